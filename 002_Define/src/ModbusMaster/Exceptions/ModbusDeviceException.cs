using System;

namespace Define.ModbusMaster.Exceptions
{
	/// <summary>
	/// A Modbus exception reply from the device, raised by the TcpRtuWrap *_WithEx calls.
	/// The inner exception is the master's SlaveException, which holds the function and exception codes.
	/// </summary>
	public class ModbusDeviceException : Exception
	{
		public ModbusDeviceException(string message, Exception inner)
			: base(message, inner)
		{
		}
	}
}
