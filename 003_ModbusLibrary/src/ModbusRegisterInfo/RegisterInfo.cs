using System;

namespace ModbusRegisterInfo
{
    /// <summary>
    /// Holds information about a register on a Modbus device such as its name, address, datatype and number of registers
    /// </summary>
    public class RegisterInfo
    {
        public enum RegType
        {
            HoldingReg,
            InputReg,
            // The name the legacy register map uses for read/write (holding) registers
            READ_WRITE = HoldingReg
        };

        private string name;
        private UInt16 address;
        private Type dataType;
        private UInt32 strMaxRegs;
        private RegType regType;
        private byte stationId;

        #region Properties
        public String Name
        {
            get => this.name;
        }

        public String TableName
        {
            get => Name + "__RN" + Address;
        }

        public UInt16 Address
        {
            get => this.address;
        }

        public Type DataType
        {
            get => this.dataType;
        }

        public UInt32 StrMaxRegs
        {
            get => this.strMaxRegs;
        }

        public UInt32 StrMaxBytes
        {
            get => this.strMaxRegs * 2;
        }

        public RegType RegisterType
        {
            get => this.regType;
        }

        /// <summary>
        /// Register address as it goes in the Modbus frame.
        /// </summary>
        public UInt16 FrameAddress
        {
            get => this.address;
        }

        /// <summary>
        /// Modbus station (slave) id that holds the register; 0 means the connection's default station.
        /// </summary>
        public byte StationId
        {
            get => this.stationId;
        }
        #endregion

        public RegisterInfo(string name, UInt16 address, Type dataType, UInt32 maxRegs = 1, RegType regType = RegType.HoldingReg)
        {
            this.name = name;
            this.address = address;
            this.dataType = dataType;
            this.strMaxRegs = maxRegs;
            this.regType = regType;
        }

        /// <summary>
        /// A register known only by its address, register count and station id (0 = default station).
        /// </summary>
        public RegisterInfo(int address, int regCount, int stationId)
            : this("", (UInt16)address, typeof(object), (UInt32)regCount)
        {
            this.stationId = (byte)stationId;
        }

        /// <summary>
        /// A copy of a map's register, held by the given station (the map's slave address; 0 = default station).
        /// </summary>
        public RegisterInfo(RegisterInfo src, byte slaveAddress)
            : this(src.name, src.address, src.dataType, src.strMaxRegs, src.regType)
        {
            this.stationId = slaveAddress;
        }
    }
}
