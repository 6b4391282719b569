// Stand-in for the NModbus4 package (see SlaveException.cs).
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using Modbus.IO;

namespace Modbus.Device
{
	public interface IModbusMaster : IDisposable
	{
		ModbusTransport Transport { get; }

		ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);

		ushort[] ReadInputRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);

		void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data);

		ushort[] ReadWriteMultipleRegisters(byte slaveAddress, ushort startReadAddress, ushort numberOfPointsToRead, ushort startWriteAddress, ushort[] writeData);
	}

	/// <summary>
	/// Builds the requests of function codes 3, 4, 16 and 23 (addresses 0-based, as they go in the frame),
	/// checks the replies and raises a slave's exception reply as SlaveException.
	/// </summary>
	public abstract class ModbusMaster : IModbusMaster
	{
		private const byte ReadHolding = 3, ReadInput = 4, WriteMultiple = 16, ReadWriteMultiple = 23;

		protected ModbusMaster(ModbusTransport transport)
		{
			Transport = transport;
		}

		public ModbusTransport Transport { get; private set; }

		public ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
		{
			return ReadRegisters(ReadHolding, slaveAddress, startAddress, numberOfPoints);
		}

		public ushort[] ReadInputRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
		{
			return ReadRegisters(ReadInput, slaveAddress, startAddress, numberOfPoints);
		}

		public void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data)
		{
			CheckCount("data", data.Length, 123);
			byte[] pdu = new byte[6 + data.Length * 2];
			pdu[0] = WriteMultiple;
			Put(pdu, 1, startAddress);
			Put(pdu, 3, (ushort)data.Length);
			pdu[5] = (byte)(data.Length * 2);
			PutAll(pdu, 6, data);

			byte[] reply = Send(slaveAddress, pdu);
			if (reply.Length != 5 || Get(reply, 1) != startAddress || Get(reply, 3) != data.Length)
				throw new IOException("Write reply does not echo the start address and quantity of the request.");
		}

		public ushort[] ReadWriteMultipleRegisters(byte slaveAddress, ushort startReadAddress, ushort numberOfPointsToRead, ushort startWriteAddress, ushort[] writeData)
		{
			CheckCount("numberOfPointsToRead", numberOfPointsToRead, 125);
			CheckCount("writeData", writeData.Length, 121);
			byte[] pdu = new byte[10 + writeData.Length * 2];
			pdu[0] = ReadWriteMultiple;
			Put(pdu, 1, startReadAddress);
			Put(pdu, 3, numberOfPointsToRead);
			Put(pdu, 5, startWriteAddress);
			Put(pdu, 7, (ushort)writeData.Length);
			pdu[9] = (byte)(writeData.Length * 2);
			PutAll(pdu, 10, writeData);

			return RegistersFromReply(Send(slaveAddress, pdu), numberOfPointsToRead);
		}

		private ushort[] ReadRegisters(byte functionCode, byte slaveAddress, ushort startAddress, ushort numberOfPoints)
		{
			CheckCount("numberOfPoints", numberOfPoints, 125);
			byte[] pdu = new byte[5];
			pdu[0] = functionCode;
			Put(pdu, 1, startAddress);
			Put(pdu, 3, numberOfPoints);
			return RegistersFromReply(Send(slaveAddress, pdu), numberOfPoints);
		}

		private byte[] Send(byte slaveAddress, byte[] pdu)
		{
			byte[] reply = Transport.Request(slaveAddress, pdu);
			if (reply[0] == (pdu[0] | 0x80))
				throw new SlaveException(reply[0], reply[1]);
			if (reply[0] != pdu[0])
				throw new IOException("Reply with function code " + reply[0] + " to a request with function code " + pdu[0] + ".");
			return reply;
		}

		private static ushort[] RegistersFromReply(byte[] reply, int count)
		{
			if (reply[1] != count * 2 || reply.Length != 2 + count * 2)
				throw new IOException("Reply holds " + reply[1] + " data bytes where " + (count * 2) + " were asked for.");
			ushort[] values = new ushort[count];
			for (int i = 0; i < count; i++)
				values[i] = Get(reply, 2 + i * 2);
			return values;
		}

		private static void CheckCount(string name, int count, int max)
		{
			if (count < 1 || count > max)
				throw new ArgumentException("Quantity must be between 1 and " + max + ".", name);
		}

		private static void Put(byte[] buffer, int offset, ushort value)
		{
			buffer[offset] = (byte)(value >> 8);
			buffer[offset + 1] = (byte)value;
		}

		private static void PutAll(byte[] buffer, int offset, ushort[] values)
		{
			for (int i = 0; i < values.Length; i++)
				Put(buffer, offset + i * 2, values[i]);
		}

		private static ushort Get(byte[] buffer, int offset)
		{
			return (ushort)((buffer[offset] << 8) | buffer[offset + 1]);
		}

		/// <summary>Nothing to release: the serial port or TCP client stays with the caller, who opened it and closes it.</summary>
		public void Dispose()
		{
		}
	}

	public class ModbusSerialMaster : ModbusMaster
	{
		private ModbusSerialMaster(ModbusTransport transport) : base(transport)
		{
		}

		/// <summary>Modbus RTU master on an open serial port.</summary>
		public static ModbusSerialMaster CreateRtu(SerialPort serialPort)
		{
			return new ModbusSerialMaster(new ModbusRtuTransport(serialPort));
		}
	}

	public class ModbusIpMaster : ModbusMaster
	{
		private ModbusIpMaster(ModbusTransport transport) : base(transport)
		{
		}

		/// <summary>Modbus TCP master on a connected TCP client.</summary>
		public static ModbusIpMaster CreateIp(TcpClient tcpClient)
		{
			return new ModbusIpMaster(new ModbusIpTransport(tcpClient));
		}
	}
}
