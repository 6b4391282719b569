// Device stand-in (see RegisterImage.cs): the Modbus TCP and Modbus RTU links.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DeviceStandIn
{
	/// <summary>Modbus TCP slave on 127.0.0.1: MBAP header (transaction id, protocol 0, length, unit id) + PDU.</summary>
	public class TcpSlave
	{
		private readonly RegisterImage image;
		private TcpListener listener;
		private volatile bool running;

		public TcpSlave(RegisterImage image)
		{
			this.image = image;
		}

		/// <summary>Starts listening on address (any 127.x is on loopback); port 0 takes a free port. Returns the port.</summary>
		public int Start(int port, string address = "127.0.0.1")
		{
			listener = new TcpListener(IPAddress.Parse(address), port);
			listener.Start();
			running = true;
			new Thread(AcceptLoop) { IsBackground = true, Name = "modbus-tcp" }.Start();
			return ((IPEndPoint)listener.LocalEndpoint).Port;
		}

		public void Stop()
		{
			running = false;
			listener?.Stop();
		}

		private void AcceptLoop()
		{
			while (running)
			{
				TcpClient client;
				try
				{
					client = listener.AcceptTcpClient();
				}
				catch (Exception)
				{
					return;	// listener stopped
				}
				new Thread(() => Serve(client)) { IsBackground = true, Name = "modbus-tcp-client" }.Start();
			}
		}

		private void Serve(TcpClient client)
		{
			using (client)
			using (NetworkStream stream = client.GetStream())
			{
				try
				{
					while (running)
					{
						byte[] header = new byte[7];
						if (!ReadExactly(stream, header)) return;
						int length = (header[4] << 8) | header[5];
						if (length < 2 || length > 254) return;	// not Modbus TCP: drop the connection
						byte[] pdu = new byte[length - 1];
						if (!ReadExactly(stream, pdu)) return;
						if (header[2] != 0 || header[3] != 0) continue;	// protocol id other than Modbus

						byte[] reply = image.Process(header[6], pdu);
						if (reply == null) reply = new byte[] { (byte)(pdu[0] | 0x80), 0x0B };	// no such unit: gateway target failed to respond
						byte[] frame = new byte[7 + reply.Length];
						Array.Copy(header, frame, 4);
						frame[4] = (byte)((reply.Length + 1) >> 8);
						frame[5] = (byte)(reply.Length + 1);
						frame[6] = header[6];
						Array.Copy(reply, 0, frame, 7, reply.Length);
						stream.Write(frame, 0, frame.Length);
					}
				}
				catch (IOException)
				{
				}
			}
		}

		private static bool ReadExactly(Stream stream, byte[] buffer)
		{
			int got = 0;
			while (got < buffer.Length)
			{
				int n = stream.Read(buffer, got, buffer.Length - got);
				if (n <= 0) return false;
				got += n;
			}
			return true;
		}
	}

	/// <summary>
	/// Modbus RTU slave on a serial device (one end of a socat pty pair, made raw by socat): address + PDU + CRC16,
	/// low byte first. Frames for other stations and frames with a bad CRC get no reply, as on a real bus.
	/// The device is read as a file: Mono's SerialPort cannot open a pty (its modem-line ioctl fails there).
	/// While the registers bridge port 1 to port 3, the line's bytes go to XPort (XPortMenu.cs) instead.
	/// </summary>
	public class RtuSlave
	{
		private const int FrameGapMs = 50;	// silence this long ends a frame
		private readonly RegisterImage image;
		private readonly BlockingCollection<byte[]> received = new BlockingCollection<byte[]>();
		private FileStream line;
		private volatile bool running;

		/// <summary>The adapter's set-up menu on port 1, reached through the port 1 to port 3 bridge.</summary>
		public readonly XPortMenu XPort = new XPortMenu();

		public RtuSlave(RegisterImage image)
		{
			this.image = image;
		}

		public void Start(string device)
		{
			line = new FileStream(device, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
			running = true;
			new Thread(ReadLoop) { IsBackground = true, Name = "modbus-rtu-read" }.Start();
			new Thread(FrameLoop) { IsBackground = true, Name = "modbus-rtu" }.Start();
		}

		public void Stop()
		{
			running = false;
			received.CompleteAdding();
			try { line?.Close(); } catch (IOException) { }
		}

		private void ReadLoop()
		{
			byte[] buffer = new byte[512];
			while (running)
			{
				int n;
				try
				{
					n = line.Read(buffer, 0, buffer.Length);
				}
				catch (Exception)
				{
					return;
				}
				if (n <= 0)
				{
					Thread.Sleep(FrameGapMs);	// the other end is closed for now
					continue;
				}
				byte[] chunk = new byte[n];
				Array.Copy(buffer, chunk, n);
				try
				{
					received.Add(chunk);
				}
				catch (InvalidOperationException)
				{
					return;	// stopped while this chunk was read
				}
			}
		}

		private void FrameLoop()
		{
			List<byte> frame = new List<byte>();
			while (running)
			{
				byte[] chunk;
				if (!received.TryTake(out chunk, FrameGapMs))
				{
					// Silence: whatever has come is one frame.
					if (frame.Count > 0) Answer(frame.ToArray());
					frame.Clear();
					continue;
				}
				if (XPort.Bridged)
				{
					Send(XPort.Receive(chunk));
					continue;
				}
				frame.AddRange(chunk);

				// A complete request of a known function code is answered without waiting for the gap.
				int expected = RequestLength(frame);
				if (expected > 0 && frame.Count >= expected)
				{
					Answer(frame.GetRange(0, expected).ToArray());
					frame.RemoveRange(0, expected);
				}
			}
		}

		// Length of an RTU request (address, PDU, CRC) once enough of it has come; 0 while unknown.
		private static int RequestLength(List<byte> frame)
		{
			if (frame.Count < 2) return 0;
			switch (frame[1])
			{
				case 3:
				case 4:
				case 6: return 8;
				case 16: return frame.Count >= 7 ? 9 + frame[6] : 0;
				case 23: return frame.Count >= 11 ? 13 + frame[10] : 0;
				default: return 0;
			}
		}

		private void Answer(byte[] frame)
		{
			if (frame.Length < 4) return;
			byte[] crc = Crc(frame, frame.Length);
			if (crc[0] != 0 || crc[1] != 0) return;

			byte[] pdu = new byte[frame.Length - 3];
			Array.Copy(frame, 1, pdu, 0, pdu.Length);
			byte[] reply = image.Process(frame[0], pdu);
			if (reply == null) return;

			byte[] output = new byte[reply.Length + 3];
			output[0] = frame[0];
			Array.Copy(reply, 0, output, 1, reply.Length);
			byte[] outCrc = Crc(output, output.Length - 2);
			output[output.Length - 2] = outCrc[0];
			output[output.Length - 1] = outCrc[1];
			Send(output);
			XPort.AfterModbus(image, frame[0]);
		}

		private void Send(byte[] output)
		{
			try
			{
				line.Write(output, 0, output.Length);
				line.Flush();
			}
			catch (Exception) when (!running)
			{
				// stopped: the line is closed
			}
		}

		// CRC-16/MODBUS, low byte first; over a frame with its CRC it is {0, 0}.
		private static byte[] Crc(byte[] data, int length)
		{
			ushort crc = 0xFFFF;
			for (int i = 0; i < length; i++)
			{
				crc ^= data[i];
				for (int bit = 0; bit < 8; bit++)
					crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
			}
			return new byte[] { (byte)crc, (byte)(crc >> 8) };
		}
	}
}
