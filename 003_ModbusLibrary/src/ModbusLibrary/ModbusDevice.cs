/*
 * Groups a SimpleModbusMaster and its register map as two public fields.
 */
using Modbus.Device;
using System.IO.Ports;
using System.Net.Sockets;


namespace ModbusLibrary
{
    public class ModbusDevice
    {
        public SimpleModbusMaster Mbs;
        public ModbusRegisterInfo.RegisterMap RegMap;
    }

}
