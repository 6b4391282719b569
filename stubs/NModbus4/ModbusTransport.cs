// Stand-in for the NModbus4 package (see SlaveException.cs).
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using Modbus.Utility;

namespace Modbus.IO
{
	/// <summary>
	/// Carries a request PDU to a slave and brings back its reply PDU. ReadTimeout and WriteTimeout are the
	/// underlying stream's timeouts (milliseconds); Retries is how many more times a request is sent after an
	/// I/O failure or timeout.
	/// </summary>
	public abstract class ModbusTransport
	{
		public int Retries { get; set; } = 3;

		public abstract int ReadTimeout { get; set; }

		public abstract int WriteTimeout { get; set; }

		/// <summary>Sends the PDU (function code + data) to the slave and returns the reply PDU.</summary>
		internal byte[] Request(byte slaveAddress, byte[] pdu)
		{
			int attemptsLeft = Math.Max(0, Retries);
			while (true)
			{
				try
				{
					return Exchange(slaveAddress, pdu);
				}
				catch (Exception e) when ((e is IOException || e is TimeoutException || e is SocketException) && attemptsLeft-- > 0)
				{
				}
			}
		}

		protected abstract byte[] Exchange(byte slaveAddress, byte[] pdu);

		/// <summary>Length of the reply PDU after its first two bytes (function code, first data byte) are known.</summary>
		protected static int ReplyPduLength(byte functionCode, byte firstDataByte)
		{
			if ((functionCode & 0x80) != 0) return 2;                 // exception: code + exception code
			switch (functionCode)
			{
				case 3:
				case 4:
				case 23: return 2 + firstDataByte;                   // code + byte count + data
				case 6:
				case 16: return 5;                                   // code + address + value/quantity
				default: throw new IOException("Reply with unsupported function code " + functionCode + ".");
			}
		}

		protected static void ReadExactly(Func<byte[], int, int, int> read, byte[] buffer, int offset, int count)
		{
			while (count > 0)
			{
				int n = read(buffer, offset, count);
				if (n <= 0) throw new IOException("Connection closed while reading the reply.");
				offset += n;
				count -= n;
			}
		}
	}

	/// <summary>Modbus RTU over a serial port: address + PDU + CRC16 (low byte first).</summary>
	internal class ModbusRtuTransport : ModbusTransport
	{
		private readonly SerialPort port;

		internal ModbusRtuTransport(SerialPort port)
		{
			this.port = port;
		}

		public override int ReadTimeout
		{
			get { return port.ReadTimeout; }
			set { port.ReadTimeout = value; }
		}

		public override int WriteTimeout
		{
			get { return port.WriteTimeout; }
			set { port.WriteTimeout = value; }
		}

		protected override byte[] Exchange(byte slaveAddress, byte[] pdu)
		{
			byte[] body = new byte[pdu.Length + 1];
			body[0] = slaveAddress;
			Array.Copy(pdu, 0, body, 1, pdu.Length);
			byte[] crc = ModbusUtility.CalculateCrc(body);
			byte[] frame = new byte[body.Length + 2];
			Array.Copy(body, frame, body.Length);
			frame[body.Length] = crc[0];
			frame[body.Length + 1] = crc[1];

			port.DiscardInBuffer();
			port.Write(frame, 0, frame.Length);

			// address, function code, first data byte
			byte[] head = new byte[3];
			ReadExactly(port.Read, head, 0, 3);
			int pduLength = ReplyPduLength(head[1], head[2]);
			byte[] reply = new byte[1 + pduLength + 2];
			Array.Copy(head, reply, 3);
			ReadExactly(port.Read, reply, 3, reply.Length - 3);

			byte[] check = ModbusUtility.CalculateCrc(reply);
			if (check[0] != 0 || check[1] != 0) throw new IOException("Reply failed its CRC check.");
			if (reply[0] != slaveAddress) throw new IOException("Reply from slave " + reply[0] + " to a request for slave " + slaveAddress + ".");

			byte[] replyPdu = new byte[pduLength];
			Array.Copy(reply, 1, replyPdu, 0, pduLength);
			return replyPdu;
		}
	}

	/// <summary>Modbus TCP: MBAP header (transaction id, protocol 0, length, unit id) + PDU.</summary>
	internal class ModbusIpTransport : ModbusTransport
	{
		private readonly TcpClient client;
		private ushort transactionId;

		internal ModbusIpTransport(TcpClient client)
		{
			this.client = client;
		}

		public override int ReadTimeout
		{
			get { return client.GetStream().ReadTimeout; }
			set { client.GetStream().ReadTimeout = value; }
		}

		public override int WriteTimeout
		{
			get { return client.GetStream().WriteTimeout; }
			set { client.GetStream().WriteTimeout = value; }
		}

		protected override byte[] Exchange(byte slaveAddress, byte[] pdu)
		{
			NetworkStream stream = client.GetStream();
			ushort id = ++transactionId;

			byte[] frame = new byte[7 + pdu.Length];
			frame[0] = (byte)(id >> 8);
			frame[1] = (byte)id;
			frame[4] = (byte)((pdu.Length + 1) >> 8);
			frame[5] = (byte)(pdu.Length + 1);
			frame[6] = slaveAddress;
			Array.Copy(pdu, 0, frame, 7, pdu.Length);
			stream.Write(frame, 0, frame.Length);

			while (true)
			{
				byte[] header = new byte[7];
				ReadExactly(stream.Read, header, 0, 7);
				int length = (header[4] << 8) | header[5];
				if (length < 2) throw new IOException("Reply with an invalid MBAP length " + length + ".");
				byte[] replyPdu = new byte[length - 1];
				ReadExactly(stream.Read, replyPdu, 0, replyPdu.Length);

				// A late reply to an earlier (timed out) request is dropped.
				if (((header[0] << 8) | header[1]) != id) continue;
				if (header[2] != 0 || header[3] != 0) throw new IOException("Reply with a protocol id other than Modbus.");
				return replyPdu;
			}
		}
	}
}
