using System.IO;
using Define.ModbusMaster;
using Define.ModbusMaster.Exceptions;
using DeviceStandIn;
using Xunit;

namespace WorkBench.Tests
{
	// Define.ModbusMaster.TcpRtuWrap over Modbus TCP, against the device stand-in run in-process.
	// TcpRtuWrap is static, so every test of it stays in this one class (xunit runs a class's tests one at a time).
	public class DefineModbusMasterTests
	{
		// Registers 0-99 on station 1 (0-based frame addresses, as TcpRtuWrap uses them)
		private static TcpSlave StartDeviceAndConnect()
		{
			string seed = Path.GetTempFileName();
			File.WriteAllText(seed, "0-99 0\n");
			RegisterImage image = RegisterImage.Load(seed, 1);
			File.Delete(seed);
			TcpSlave device = new TcpSlave(image);
			int port = device.Start(0);

			TcpRtuWrap.conType = ConType.TCP360;
			TcpRtuWrap.ipAdd = "127.0.0.1";
			TcpRtuWrap.TCPport = port;
			TcpRtuWrap.stationID = 1;
			TcpRtuWrap.timeout = 1000;
			Assert.True(TcpRtuWrap.OpenConnections(false));
			return device;
		}

		[Fact]
		public void Tcp_RegisterBlockRoundTrip()
		{
			TcpSlave device = StartDeviceAndConnect();
			try
			{
				// count decides how many of the values are written
				Assert.True(TcpRtuWrap.WriteRegisterBlock(10, 3, new ushort[] { 1, 2, 0xBEEF, 4 }));
				ushort[] data = null;
				Assert.True(TcpRtuWrap.ReadRegisterBlock(ref data, 10, 4));
				Assert.Equal(new ushort[] { 1, 2, 0xBEEF, 0 }, data);

				Assert.True(TcpRtuWrap.WriteSingleRegister(13, 7));
				Assert.True(TcpRtuWrap.ReadRegisterBlock(ref data, 13, 1, 1));
				Assert.Equal(new ushort[] { 7 }, data);
			}
			finally
			{
				TcpRtuWrap.CloseConnections();
				device.Stop();
			}
		}

		[Fact]
		public void Tcp_TextIsTwoCharactersARegisterHighByteFirst()
		{
			TcpSlave device = StartDeviceAndConnect();
			try
			{
				Assert.True(TcpRtuWrap.WriteTextRegisters("Hello", 20));
				ushort[] data = null;
				Assert.True(TcpRtuWrap.ReadRegisterBlock(ref data, 20, 4));
				Assert.Equal(new ushort[] { 0x4865, 0x6C6C, 0x6F00, 0 }, data);	// odd length: one NUL pad, nothing further written

				string text = null;
				Assert.True(TcpRtuWrap.ReadTextRegisters(20, 4, ref text));
				Assert.Equal("Hello", text);
			}
			finally
			{
				TcpRtuWrap.CloseConnections();
				device.Stop();
			}
		}

		[Fact]
		public void Tcp_ReadWriteCombo_KeepsTheRawBytesRead()
		{
			TcpSlave device = StartDeviceAndConnect();
			try
			{
				Assert.True(TcpRtuWrap.WriteRegisterBlock(40, 2, new ushort[] { 0x0102, 0x0304 }));

				// writes the position at 50, then reads 2 registers at 40 (function 23)
				Assert.True(TcpRtuWrap.ReadWriteCombo(40, 2, 50, new ushort[] { 0x0009 }));
				Assert.Equal(new byte[] { 1, 2, 3, 4 }, TCPfunctions.GetLastReceivedData());

				ushort[] data = null;
				Assert.True(TcpRtuWrap.ReadRegisterBlock(ref data, 50, 1));
				Assert.Equal(new ushort[] { 9 }, data);
			}
			finally
			{
				TcpRtuWrap.CloseConnections();
				device.Stop();
			}
		}

		[Fact]
		public void Tcp_DeviceExceptionIsFalseOrRaisedByWithEx_AndClosedLinkIsFalse()
		{
			TcpSlave device = StartDeviceAndConnect();
			try
			{
				ushort[] data = null;
				Assert.False(TcpRtuWrap.ReadRegisterBlock(ref data, 200, 1));	// an address the device does not hold
				Assert.Null(data);
				Assert.Throws<ModbusDeviceException>(() => TcpRtuWrap.ReadRegisterBlock_WithEx(200, 1, 1));
				Assert.Equal(new ushort[] { 0 }, TcpRtuWrap.ReadRegisterBlock_WithEx(0, 1, 1));

				TcpRtuWrap.CloseConnections();
				Assert.False(TcpRtuWrap.WriteSingleRegister(0, 1));
			}
			finally
			{
				TcpRtuWrap.CloseConnections();
				device.Stop();
			}
		}
	}
}
