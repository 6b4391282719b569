using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;

namespace Define.ModbusMaster
{
	/// <summary>
	/// Serial-port helpers around TcpRtuWrap's link.
	/// </summary>
	public static class RTUfunctions
	{
		/// <summary>
		/// While true, a failed exchange returns at once instead of being retried (e.g. a command that resets the device).
		/// </summary>
		public static bool returnOnExc = false;

		/// <summary>
		/// The open serial port of the link (null when the link is not serial or not open).
		/// </summary>
		public static SerialPort sp
		{
			get { return TcpRtuWrap.master.SerialPort; }
		}

		/// <summary>
		/// Opens the serial link at baud and reads one register. On success TcpRtuWrap.baud keeps
		/// that rate and the link stays open unless closeAfter; on failure the link is closed and the
		/// previous rate is restored.
		/// </summary>
		public static bool CheckBaud(int baud, int register, bool isWorkBench, bool closeAfter)
		{
			int previousBaud = TcpRtuWrap.baud;
			TcpRtuWrap.baud = baud;

			ushort[] data = null;
			bool ok = TcpRtuWrap.OpenConnections(false) && TcpRtuWrap.ReadRegisterBlock(ref data, register, 1);
			if (!ok)
			{
				TcpRtuWrap.baud = previousBaud;
				TcpRtuWrap.CloseConnections();
			}
			else if (closeAfter)
			{
				TcpRtuWrap.CloseConnections();
			}
			return ok;
		}

		/// <summary>
		/// Checks that the port (serial) or the address (TCP) of the given link can be opened, and
		/// leaves it closed. Throws when it cannot.
		/// </summary>
		public static void TestConnection(ConType type)
		{
			TcpRtuWrap.CloseConnections();
			if (TcpRtuWrap.IsSerial(type))
			{
				using (SerialPort port = new SerialPort(TcpRtuWrap.comPort, TcpRtuWrap.baud, TcpRtuWrap.parity, 8, TcpRtuWrap.stopBits))
				{
					port.Open();
					port.Close();
				}
			}
			else
			{
				using (TcpClient client = new TcpClient())
				{
					if (!client.ConnectAsync(TcpRtuWrap.ipAdd, TcpRtuWrap.TCPport).Wait(TcpRtuWrap.timeout))
						throw new IOException("No answer from " + TcpRtuWrap.ipAdd + ":" + TcpRtuWrap.TCPport);
				}
			}
		}

		/// <summary>
		/// The serial ports of this PC, with any non-alphanumeric characters removed from the port's
		/// own name (the driver can leave some behind); the directory of a device path (/dev/) is kept.
		/// </summary>
		public static List<ComPort> GetSerialPortsStrippedOfNonAlphanumerics()
		{
			List<ComPort> ports = new List<ComPort>();
			foreach (string name in SerialPort.GetPortNames())
			{
				int dir = name.LastIndexOf('/') + 1;
				string stripped = name.Substring(0, dir) + new string(name.Substring(dir).Where(char.IsLetterOrDigit).ToArray());
				if (stripped.Length == dir || ports.Exists(p => p.portName == stripped))
					continue;
				ports.Add(new ComPort(stripped, IsCP210x(stripped)));
			}
			return ports;
		}

		static bool IsCP210x(string portName)
		{
			try
			{
				// appSettings "ProgPorts" ("name;name") names ports to take as the cable where its driver can't be seen (a run's pty)
				string progPorts = System.Configuration.ConfigurationManager.AppSettings["ProgPorts"];
				if (progPorts != null && progPorts.Split(';').Contains(portName))
					return true;
				if (portName.StartsWith("/dev/"))
				{
					// Linux: the cp210x usb-serial driver lists the ttyUSBn ports bound to it
					return Directory.Exists("/sys/bus/usb-serial/drivers/cp210x/" + Path.GetFileName(portName));
				}

				// Windows: the CP210x driver names its devices \Device\SilabserN
				using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"HARDWARE\DEVICEMAP\SERIALCOMM"))
				{
					if (key == null)
						return false;
					foreach (string device in key.GetValueNames())
					{
						if (device.IndexOf("Silabser", StringComparison.OrdinalIgnoreCase) >= 0 &&
							string.Equals(key.GetValue(device) as string, portName, StringComparison.OrdinalIgnoreCase))
							return true;
					}
				}
			}
			catch (Exception ex)
			{
				Logging.LogToFile("IsCP210x " + portName + ": " + ex.Message);
			}
			return false;
		}

		/// <summary>
		/// Sends bytes as they are on the open serial port (outside Modbus framing).
		/// </summary>
		public static void WriteRawASCII(byte[] data)
		{
			lock (TcpRtuWrap.commsLock)
			{
				sp.Write(data, 0, data.Length);
			}
		}

		public static void WriteRawASCII(string text)
		{
			lock (TcpRtuWrap.commsLock)
			{
				sp.Write(text);
			}
		}
	}
}
