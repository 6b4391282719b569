using System;

namespace Nim3DeviceUtilities
{
    public delegate void mbsConn_CB( object userArg );

    // Generic MODBUS Interface Read Block.
    public delegate UInt16[] mbsRD_CB( int slaveId, UInt16 readRegister, UInt16 readLength, object userArg, int timeout_ms, int retries );

    // Generic MODBUS Interface Write Read Block
    // Read/write of Multiple Registers is supported by aggregating writes and
    // reads into a single transaction, as well as refitting data to MBS with
    // 8-bit instead of 16-bit registers.
    public delegate UInt16[] mbsWMR_CB( int slaveId, UInt16 readRegister, UInt16 readLength, UInt16 writeRegister, UInt16[] writeValues, object userArg, int timeout_ms, int retries );

    // Generic MODBUS Write interface Block
    public delegate void mbsWR_CB( int slaveId, UInt16 writeRegister, UInt16[] writeData, object userArg, int timeout_ms, int retries );
}
