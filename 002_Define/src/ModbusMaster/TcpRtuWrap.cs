using System;
using System.IO.Ports;
using System.Linq;
using Define.ModbusMaster.Exceptions;
using ModbusLibrary;

namespace Define.ModbusMaster
{
	/// <summary>
	/// The one Modbus link of the program: static connection settings and register reads/writes.
	/// Serial links (programming port, RTU) run Modbus RTU over a serial port and the other links run
	/// Modbus TCP over a socket, both through ModbusLibrary.SimpleModbusMaster.
	/// Register numbers are the protocol's 0-based addresses. The plain calls return false when
	/// the link or the device fails; the _WithEx calls raise the error instead.
	/// </summary>
	public static class TcpRtuWrap
	{
		public static ConType conType = ConType.ProgPort;

		// serial link
		public static string comPort = "";
		public static int baud = 9600;
		public static Parity parity = Parity.None;
		public static StopBits stopBits = StopBits.One;
		public static int[] arrBauds = { 115200, 57600, 38400, 19200, 9600, 4800, 2400 };

		// TCP link
		public static string ipAdd = "127.0.0.1";
		public static int TCPport = 502;

		public static byte stationID = 1;
		public static byte defaultStationID = 1;
		public static int timeout = 500;		// ms

		/// <summary>
		/// The data bytes of the last raw read over a serial link (high byte of each register first).
		/// </summary>
		public static byte[] arrbyRTUdata = new byte[0];

		internal static readonly SimpleModbusMaster master = new SimpleModbusMaster() { AddressMode = SimpleModbusMaster.AddressingMode.ZERO_BASED };
		internal static readonly object commsLock = new object();
		static int retries;
		// Set by OpenConnections and cleared by CloseConnections: a link lost in between (a TCP device that went
		// away) is opened again by the next read or write, so that polling finds the device when it is back.
		static bool linkWanted;

		internal static bool IsSerial(ConType type)
		{
			return type == ConType.ProgPort || type == ConType.RTU || type == ConType.ZigBee || type == ConType.USBNim || type == ConType.USBFTDI;
		}

		/// <summary>
		/// Opens the link that conType names with the current settings.
		/// </summary>
		/// <param name="keepIfOpen">true leaves an open link as it is; false always reopens it</param>
		public static bool OpenConnections(bool keepIfOpen)
		{
			lock (commsLock)
			{
				if (keepIfOpen && master.Connected)
					return true;
				try
				{
					if (IsSerial(conType))
					{
						SerialPort port = new SerialPort(comPort, baud, parity, 8, stopBits);
						port.Handshake = Handshake.None;
						port.ReadTimeout = timeout;
						port.WriteTimeout = timeout;
						master.Connect(port);
					}
					else
					{
						master.ConnectTCP(ipAdd, TCPport);
					}
					retries = master.Retries;
					linkWanted = true;
					return true;
				}
				catch (Exception ex)
				{
					Logging.LogToFile("OpenConnections (" + conType + "): " + ex.Message);
					master.Disconnect();
					return false;
				}
			}
		}

		public static void CloseConnections()
		{
			lock (commsLock)
			{
				linkWanted = false;
				try
				{
					master.Disconnect();
				}
				catch (Exception ex)
				{
					Logging.LogToFile("CloseConnections: " + ex.Message);
				}
			}
		}

		#region Registers
		public static bool ReadRegisterBlock(ref ushort[] data, int register, int count)
		{
			return ReadRegisterBlock(ref data, register, count, stationID);
		}

		public static bool ReadRegisterBlock(ref ushort[] data, int register, int count, byte station)
		{
			ushort[] read = null;
			if (!Run("ReadRegisterBlock", register, () => read = master.readU16Vals(station, (ushort)register, (ushort)count)))
				return false;
			data = read;
			return true;
		}

		public static bool WriteRegisterBlock(int register, int count, ushort[] data)
		{
			return WriteRegisterBlock(register, count, data, stationID);
		}

		public static bool WriteRegisterBlock(int register, int count, ushort[] data, byte station)
		{
			return Run("WriteRegisterBlock", register, () => master.writeU16Vals(station, (ushort)register, data.Take(count).ToArray()));
		}

		public static bool WriteSingleRegister(int register, ushort value)
		{
			return Run("WriteSingleRegister", register, () => master.writeU16Vals(stationID, (ushort)register, new ushort[] { value }));
		}

		public static ushort[] ReadRegisterBlock_WithEx(int register, int count, byte station)
		{
			return RunWithEx(() => master.readU16Vals(station, (ushort)register, (ushort)count));
		}

		public static void WriteRegisterBlock_WithEx(int register, int count, ushort[] data, byte station)
		{
			RunWithEx(() => { master.writeU16Vals(station, (ushort)register, data.Take(count).ToArray()); return true; });
		}

		/// <summary>
		/// Function 23: writes writeValues and reads readLength registers in one exchange.
		/// </summary>
		public static ushort[] WriteBeforeRead_WithEx(ushort readRegister, ushort readLength, ushort writeRegister, ushort[] writeValues, byte station)
		{
			return RunWithEx(() => master.WriteBeforeRead(station, readRegister, readLength, writeRegister, writeValues));
		}
		#endregion

		#region Raw bytes
		/// <summary>
		/// Reads count registers and keeps their data bytes unconverted in arrbyRTUdata (serial)
		/// and TCPfunctions.GetLastReceivedData() (TCP).
		/// </summary>
		public static bool ReadRegistersAndReturnRawBytesIncludingHeaders(int register, int count)
		{
			ushort[] read = null;
			if (!Run("ReadRegistersAndReturnRawBytesIncludingHeaders", register, () => read = master.readU16Vals(stationID, (ushort)register, (ushort)count)))
				return false;
			KeepRawBytes(read);
			return true;
		}

		/// <summary>
		/// Function 23: writes writeData at writeRegister, then reads readLength registers from
		/// readRegister; their bytes are kept as by ReadRegistersAndReturnRawBytesIncludingHeaders.
		/// </summary>
		public static bool ReadWriteCombo(ushort readRegister, int readLength, int writeRegister, ushort[] writeData)
		{
			ushort[] read = null;
			if (!Run("ReadWriteCombo", readRegister, () => read = master.WriteBeforeRead(stationID, readRegister, (ushort)readLength, (ushort)writeRegister, writeData)))
				return false;
			KeepRawBytes(read);
			return true;
		}

		static void KeepRawBytes(ushort[] registers)
		{
			byte[] bytes = new byte[registers.Length * 2];
			for (int i = 0; i < registers.Length; i++)
			{
				bytes[i * 2] = (byte)(registers[i] >> 8);
				bytes[i * 2 + 1] = (byte)registers[i];
			}
			arrbyRTUdata = bytes;
			TCPfunctions.lastReceivedData = bytes;
		}
		#endregion

		#region Text
		/// <summary>
		/// Reads count registers as ASCII, 2 characters a register, high byte first; trailing NULs are dropped.
		/// </summary>
		public static bool ReadTextRegisters(int register, int count, ref string text)
		{
			return ReadTextRegisters(register, count, ref text, stationID);
		}

		public static bool ReadTextRegisters(int register, int count, ref string text, byte station)
		{
			string read = null;
			if (!Run("ReadTextRegisters", register, () => read = master.ReadString(station, (ushort)register, (uint)count)))
				return false;
			text = read;
			return true;
		}

		/// <summary>
		/// Writes text as ASCII, 2 characters a register, high byte first; an odd length is padded with one NUL.
		/// </summary>
		public static bool WriteTextRegisters(string text, int register)
		{
			return WriteTextRegisters(text, register, stationID);
		}

		public static bool WriteTextRegisters(string text, int register, byte station)
		{
			uint regs = (uint)Math.Max(1, (text.Length + 1) / 2);
			return Run("WriteTextRegisters", register, () => master.WriteString(station, (ushort)register, text, regs));
		}
		#endregion

		static void Prepare()
		{
			if (!master.Connected && !(linkWanted && OpenConnections(true)))
				throw new InvalidOperationException("No connection is open.");
			master.readTimeout = timeout;
			master.WriteTimeout = timeout;
			master.Retries = RTUfunctions.returnOnExc ? 0 : retries;
		}

		static bool Run(string name, int register, Action op)
		{
			lock (commsLock)
			{
				try
				{
					Prepare();
					op();
					return true;
				}
				catch (Exception ex)
				{
					Logging.LogToFile(name + " " + register + ": " + ex.Message);
					DropFailedTcpLink(ex);
					return false;
				}
			}
		}

		static T RunWithEx<T>(Func<T> op)
		{
			lock (commsLock)
			{
				try
				{
					Prepare();
					return op();
				}
				catch (ApplicationException ex) when (ex.InnerException is global::Modbus.SlaveException)
				{
					throw new ModbusDeviceException(ex.Message, ex.InnerException);
				}
				catch (Exception ex)
				{
					DropFailedTcpLink(ex);
					throw;
				}
			}
		}

		// A TCP exchange that failed other than by a device's exception reply leaves the socket unusable: it is closed
		// here and opened again by the next call (see linkWanted). A serial port stays open.
		static void DropFailedTcpLink(Exception ex)
		{
			if (!IsSerial(conType) && !(ex.InnerException is global::Modbus.SlaveException) && !(ex is global::Modbus.SlaveException))
				master.Disconnect();
		}
	}
}
