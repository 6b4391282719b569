using System;

namespace ModbusRegisterInfo
{
    /// <summary>
    /// A device's register map together with the Modbus slave address that holds it
    /// (0 = the connection's default station).
    /// </summary>
    public class Nim3Map
    {
        public RegisterMap map;

        public byte SlaveAddress { get; }

        /// <summary>
        /// Finds a register by "GROUP.NAME" (the group may itself hold dots, e.g. "WIFI.OMMITTED.SCAN_BUSY"); null when the map lacks it.
        /// </summary>
        public RegisterInfo this[string name]
        {
            get => map.GetReg(name);
        }

        public Nim3Map(byte slaveAddress, RegisterMap map)
        {
            this.SlaveAddress = slaveAddress;
            this.map = map;
        }
    }
}
