using System;
using System.IO;
using DeviceStandIn;
using ModbusLibrary;
using Xunit;

namespace WorkBench.Tests
{
	public class SimpleModbusMasterTests
	{
		// Registers 0-99 and a text at 100 on station 1 (0-based frame addresses; the master is 1-based by default)
		private static TcpSlave StartDevice(out int port)
		{
			string seed = Path.GetTempFileName();
			File.WriteAllText(seed, "0-99 0\n100 \"WB-TEST\" 8\n");
			RegisterImage image = RegisterImage.Load(seed, 1);
			File.Delete(seed);
			TcpSlave device = new TcpSlave(image);
			port = device.Start(0);
			return device;
		}

		[Fact]
		public void Tcp_ReadsAndWritesRegisters()
		{
			int port;
			TcpSlave device = StartDevice(out port);
			SimpleModbusMaster mbs = new SimpleModbusMaster();
			try
			{
				mbs.ConnectTCP("127.0.0.1", port);
				Assert.True(mbs.Connected);

				Assert.Equal("WB-TEST", mbs.ReadString(101, 8));

				mbs.writeU16Vals(1, 11, (ushort)0xBEEF);
				Assert.Equal(new ushort[] { 0xBEEF }, mbs.readU16Vals(11, 1));
				Assert.Equal(new ushort[] { 0xBEEF }, mbs.readU16Vals(11, 1, false));	// FC4

				mbs.writeU32s(1, 21, 0x12345678u);
				Assert.Equal(new ushort[] { 0x5678, 0x1234 }, mbs.readU16Vals(21, 2));	// low word first
				Assert.Equal(0x12345678u, mbs.readU32s(21, 1)[0]);

				mbs.writeFloats(31, new[] { -2.75f, 1e6f });
				Assert.Equal(new[] { -2.75f, 1e6f }, mbs.readFloats(31, 2));

				mbs.WriteString(61, "Hi", 4);
				Assert.Equal("Hi", mbs.ReadString(61, 4));

				// FC23: written first, then read back in one transaction
				Assert.Equal(new ushort[] { 7, 8, 0 }, mbs.WriteBeforeRead(51, 3, 51, new ushort[] { 7, 8 }));

				Assert.Equal(100, mbs.CommsTest(1, 200));

				mbs.AddressMode = SimpleModbusMaster.AddressingMode.ZERO_BASED;
				Assert.Equal(new ushort[] { 0xBEEF }, mbs.readU16Vals(10, 1));
			}
			finally
			{
				mbs.Disconnect();
				device.Stop();
			}
			Assert.False(mbs.Connected);
		}

		[Fact]
		public void Tcp_SlaveExceptionsAreReported()
		{
			int port;
			TcpSlave device = StartDevice(out port);
			SimpleModbusMaster mbs = new SimpleModbusMaster();
			try
			{
				mbs.ConnectTCP("127.0.0.1", port);

				// An address the device does not hold, for read and for a write that runs past the last register
				var ex = Assert.Throws<ApplicationException>(() => mbs.readU16Vals(200, 1));
				Assert.Contains("Illegal Data Address", ex.Message);
				Assert.Equal(2, ((Modbus.SlaveException)ex.InnerException).SlaveExceptionCode);
				ex = Assert.Throws<ApplicationException>(() => mbs.writeU16Vals(1, 108, new ushort[] { 1, 2, 3 }));
				Assert.Contains("Illegal Data Address", ex.Message);

				// A station the device does not serve
				ex = Assert.Throws<ApplicationException>(() => mbs.readU16Vals(9, 1, 1));
				Assert.Equal(0x83, ((Modbus.SlaveException)ex.InnerException).FunctionCode);

				// The connection still works afterwards, and the failed write changed nothing
				Assert.Equal(new ushort[] { 0 }, mbs.readU16Vals(108, 1));
			}
			finally
			{
				mbs.Disconnect();
				device.Stop();
			}
		}
	}
}
