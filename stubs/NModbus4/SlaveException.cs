// Stand-in for the NModbus4 package, which no package registry here serves: a small Modbus RTU/TCP master
// with only the members 003_ModbusLibrary calls, written from those callers and the Modbus specification.
using System;

namespace Modbus
{
	/// <summary>
	/// A Modbus exception reply from a slave (function code with bit 7 set plus an exception code),
	/// or a reply the master could not accept.
	/// </summary>
	public class SlaveException : Exception
	{
		public SlaveException(string message) : base(message)
		{
		}

		internal SlaveException(byte functionCode, byte slaveExceptionCode)
			: base(string.Format("Function Code: {0}, Exception Code: {1} - {2}", functionCode, slaveExceptionCode, Describe(slaveExceptionCode)))
		{
			FunctionCode = functionCode;
			SlaveExceptionCode = slaveExceptionCode;
		}

		/// <summary>Function code of the exception reply (request code with bit 7 set).</summary>
		public byte FunctionCode { get; private set; }

		/// <summary>Modbus exception code (1 illegal function, 2 illegal data address, 3 illegal data value, 4 slave device failure, ...).</summary>
		public byte SlaveExceptionCode { get; private set; }

		private static string Describe(byte code)
		{
			switch (code)
			{
				case 1: return "Illegal function.";
				case 2: return "Illegal data address.";
				case 3: return "Illegal data value.";
				case 4: return "Slave device failure.";
				case 5: return "Acknowledge.";
				case 6: return "Slave device busy.";
				case 8: return "Memory parity error.";
				case 10: return "Gateway path unavailable.";
				case 11: return "Gateway target device failed to respond.";
				default: return "Unknown exception code.";
			}
		}
	}
}

namespace Modbus.Data
{
	// 005 imports this namespace (InputsUC.ModuleLayout.cs) but uses nothing from it; this type only makes the namespace exist.
	internal static class NamespaceMarker
	{
	}
}
