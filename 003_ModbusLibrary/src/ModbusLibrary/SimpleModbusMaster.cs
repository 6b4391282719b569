using Modbus.Device;
using Modbus.Utility;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using ModbusRegisterInfo;
using static ModbusRegisterInfo.RegisterInfo;

namespace ModbusLibrary
{
	public class SimpleModbusMaster
	{
		public enum AddressingMode { ZERO_BASED = 0, ONE_BASED = 1 };
		public byte SlaveAddress { get; set; }
		private SerialPort serial = null;
		private TcpClient tcpClient = null;
		private IModbusMaster modbusMaster = null;
		Random random = new Random(DateTime.Now.Millisecond);
		public AddressingMode AddressMode = AddressingMode.ONE_BASED;
		public SimpleModbusMaster()
		{
			this.SlaveAddress = 1;
		}

		public int Retries
		{
			get { return modbusMaster.Transport.Retries; }
			set { modbusMaster.Transport.Retries = value; }
		}

		public int WriteTimeout
		{
			get { return modbusMaster.Transport.WriteTimeout; }
			set { modbusMaster.Transport.WriteTimeout = value; }
		}

		public int readTimeout
		{
			get { return modbusMaster.Transport.ReadTimeout; }
			set { modbusMaster.Transport.ReadTimeout = value; }
		}

		public bool IsSerial
		{
			get { return serial != null && serial.IsOpen; }
		}

		public bool IsTCP
		{
			get { return tcpClient != null && tcpClient.Connected; }
		}

		public int CurrentBaudRate
		{
			get
			{
				return IsSerial ? serial.BaudRate : -1;
			}
			set
			{
				if (IsSerial && serial != null) serial.BaudRate = value;
			}
		}

		public SerialPort SerialPort
		{
			get { return serial != null ? serial : null; }
		}

		/// <summary>
		/// Only checks port is opened.
		/// </summary>
		public bool Connected
		{
			get { return ((IsSerial || IsTCP) && modbusMaster != null); }
		}

		public void Connect(string portName, int baudRate)
		{
			var port = new SerialPort(portName, baudRate, Parity.None, 8, StopBits.One);
			port.Handshake = Handshake.None;
			port.ReadTimeout = 500;
			port.WriteTimeout = 500;
			Connect(port);
		}

		public void Connect(SerialPort port)
		{
			Disconnect();
			serial = port;

			if (!serial.IsOpen)
			{
				serial.Open();
			}
			modbusMaster = ModbusSerialMaster.CreateRtu(serial);
		}

		public void ConnectTCP(string hostname, int port)
		{
			Disconnect();
			tcpClient = new TcpClient(hostname, port);
			modbusMaster = ModbusIpMaster.CreateIp(tcpClient);
			WriteTimeout = 500;
			readTimeout = 500;
		}

		public void Disconnect()
		{
			if (modbusMaster != null)
			{
				modbusMaster.Dispose();
				modbusMaster = null;
			}

			if (serial != null)
			{
				if (serial.IsOpen)
				{
					serial.Close();
				}
				serial = null;
			}

			if (tcpClient != null)
			{
				if (tcpClient.Connected)
				{
					tcpClient.Close();
				}
				tcpClient = null;
			}
		}

		public int CommsTest(ushort registerAddress, int testTime)
		{
			return CommsTest(SlaveAddress, registerAddress, testTime);
		}

		public int CommsTest(byte slaveAddress, ushort registerAddress, int testTime)
		{
			try
			{
				// This implementation had no retry feature.
				// Saving existing retries value, then setting retries to zero temporarily
				int savedRetries = modbusMaster.Transport.Retries;
				modbusMaster.Transport.Retries = 0;

				int readCount = 0;
				int timeoutCount = 0;

				ushort[] readValue;

				DateTime startTime = DateTime.Now;

				// success rate = reads / (reads + timeout)
				while (DateTime.Now.Subtract(startTime).TotalMilliseconds < testTime)
				{
					try
					{
						readValue = readU16Vals(slaveAddress, registerAddress, 1, true);
						readCount++;
					}
					catch
					{
						timeoutCount++;
					}
				}

				// Restore the retry value to whatever was before the test started.
				modbusMaster.Transport.Retries = savedRetries;

				if (readCount + timeoutCount == 0) return 0; // Avoid div by zero in edge case WriteTimeOut=0.

				return (100 * readCount / (readCount + timeoutCount));

			}
			catch
			{
				return 0;
			}
		}

		public void VerifyRegisterType(RegisterInfo register, Type dType, bool writeAccessRequired)
		{
			// check that it is OK to read this register in the csv file as the stated datatype.
			if (!register.DataType.IsAssignableFrom(dType))
			{
				throw new System.ApplicationException(
					"Register data type is not as expected. Expected type is '" +
					dType.ToString() + "', but register is of type '" + register.DataType.ToString() + "'.");
			}

			if (writeAccessRequired && register.RegisterType==RegisterInfo.RegType.InputReg)
			{
				throw new System.ApplicationException(
					"Trying to write to register " + register.Address + ", \"" + register.Name +
					"\". This register is an Input register. Write operations are only allowed on holding registers.");
			}
		}

		#region Floats
		public void writeFloats(RegisterInfo register, float[] values)
		{
			writeFloats(SlaveAddress, register, values);
		}

		public void writeFloats(ushort register, float[] values)
		{
			writeFloats(SlaveAddress, register, values);
		}

		public void writeFloats(byte slaveAddress, RegisterInfo register, float[] values)
		{
			VerifyRegisterType(register, typeof(float), true);
			writeFloats(slaveAddress, register.Address, values);
		}

		public void writeFloats(byte slaveAddress, ushort register, float[] values)
		{
			List<byte> byteList = new List<byte>();
			foreach (float s in values)
			{
				byteList.AddRange(BitConverter.GetBytes((float)s));
			}
			byte[] byteArr = byteList.ToArray();

			List<ushort> wordList = new List<ushort>();
			for (int i = 0; i < (byteList.Count / 2); ++i)
			{
				wordList.Add(BitConverter.ToUInt16(byteArr, i * 2));
			}
			writeU16Vals(slaveAddress, register, wordList.ToArray());
		}

		public void writeU32s(RegisterInfo register, uint[] values)
		{
			writeU32s(SlaveAddress, register, values);
		}

		public void writeU32s(ushort register, uint[] values)
		{
			writeU32s(SlaveAddress, register, values);
		}

		public void writeU32s(byte slaveAddress, RegisterInfo register, uint[] values)
		{
			VerifyRegisterType(register, typeof(uint), true);
			writeU32s(slaveAddress, register.Address, values);
		}

		public void writeU32s(byte slaveAddress, ushort register, params uint[] values)
		{
			List<byte> byteList = new List<byte>();
			foreach (uint s in values)
			{
				byteList.AddRange(BitConverter.GetBytes((uint)s));
			}
			byte[] byteArr = byteList.ToArray();

			List<ushort> wordList = new List<ushort>();
			for (int i = 0; i < (byteList.Count / 2); ++i)
			{
				wordList.Add(BitConverter.ToUInt16(byteArr, i * 2));
			}
			writeU16Vals(slaveAddress, register, wordList.ToArray());
		}

		public void writeS32s(RegisterInfo register, Int32[] values)
		{
			writeS32s(SlaveAddress, register, values);
		}

		public void writeS32s(ushort register, int[] values)
		{
			writeS32s(SlaveAddress, register, values);
		}

		public void writeS32s(byte slaveAddress, RegisterInfo register, int[] values)
		{
			VerifyRegisterType(register, typeof(Int32), true);
			writeS32s(slaveAddress, register.Address, values);
		}

		public void writeS32s(byte slaveAddress, ushort register, int[] values)
		{
			List<byte> byteList = new List<byte>();
			foreach (int s in values)
			{
				byteList.AddRange(BitConverter.GetBytes((Int32)s));
			}
			byte[] byteArr = byteList.ToArray();

			List<ushort> wordList = new List<ushort>();
			for (int i = 0; i < (byteList.Count / 2); ++i)
			{
				wordList.Add(BitConverter.ToUInt16(byteArr, i * 2));
			}
			writeU16Vals(slaveAddress, register, wordList.ToArray());
		}

		public float[] readFloats(RegisterInfo register, ushort count)
		{
			return readFloats(SlaveAddress, register, count);
		}

		public float[] readFloats(ushort register, ushort count, bool holdingReg = true)
		{
			return readFloats(SlaveAddress, register, count, holdingReg);
		}

		public float[] readFloats(byte slaveAddress, RegisterInfo register, ushort count)
		{
			VerifyRegisterType(register, typeof(float), false);
			return readFloats(slaveAddress, register.Address, count, register.RegisterType == RegType.HoldingReg);
		}

		public float[] readFloats(byte slaveAddress, ushort register, ushort count, bool holdingReg = true)
		{
			ushort[] wordArr = readU16Vals(slaveAddress, register, (ushort)(count * 2), holdingReg);
			List<byte> byteList = new List<byte>();
			foreach (ushort s in wordArr)
			{
				byteList.AddRange(BitConverter.GetBytes(s));
			}
			byte[] byteArr = byteList.ToArray();

			List<float> floatList = new List<float>();
			for (int i = 0; i < count; i++)
			{
				floatList.Add(BitConverter.ToSingle(byteArr, i * 4));
			}
			return floatList.ToArray();
		}

		public uint[] readU32s(RegisterInfo register, ushort count)
		{
			return readU32s(SlaveAddress, register, count);
		}

		public uint[] readU32s(ushort register, ushort count, bool holdingReg = true)
		{
			return readU32s(SlaveAddress, register, count, holdingReg);
		}

		public uint[] readU32s(byte slaveAddress, RegisterInfo register, ushort count)
		{
			VerifyRegisterType(register, typeof(uint), false);
			return readU32s(slaveAddress, register.Address, count, register.RegisterType == RegType.HoldingReg);
		}

		public uint[] readU32s(byte slaveAddress, ushort register, ushort count, bool holdingReg = true)
		{
			ushort[] wordArr = readU16Vals(slaveAddress, register, (ushort)(count * 2), holdingReg);
			List<byte> byteList = new List<byte>();
			foreach (ushort s in wordArr)
			{
				byteList.AddRange(BitConverter.GetBytes(s));
			}
			byte[] byteArr = byteList.ToArray();

			List<uint> u32List = new List<uint>();
			for (int i = 0; i < count; i++)
			{
				u32List.Add(BitConverter.ToUInt32(byteArr, i * 4));
			}
			return u32List.ToArray();
		}

		public int[] readS32s(RegisterInfo register, ushort count)
		{
			return readS32s(SlaveAddress, register, count);
		}

		public int[] readS32s(ushort register, ushort count, bool holdingReg = true)
		{
			return readS32s(SlaveAddress, register, count, holdingReg);
		}

		public int[] readS32s(byte slaveAddress, RegisterInfo register, ushort count)
		{
			VerifyRegisterType(register, typeof(int), false);
			return readS32s(slaveAddress, register.Address, count, register.RegisterType == RegType.HoldingReg);
		}

		public int[] readS32s(byte slaveAddress, ushort register, ushort count, bool holdingReg = true)
		{
			ushort[] wordArr = readU16Vals(slaveAddress, register, (ushort)(count * 2), holdingReg);
			List<byte> byteList = new List<byte>();
			foreach (ushort s in wordArr)
			{
				byteList.AddRange(BitConverter.GetBytes(s));
			}
			byte[] byteArr = byteList.ToArray();

			List<int> s32List = new List<int>();
			for (int i = 0; i < count; i++)
			{
				s32List.Add(BitConverter.ToInt32(byteArr, i * 4));
			}
			return s32List.ToArray();
		}
		#endregion

		#region Strings

		public void WriteString(RegisterInfo register, string str)
		{
			WriteString(SlaveAddress, register, str);
		}

		public void WriteString(ushort register, string str, uint maxRegs)
		{
			WriteString(SlaveAddress, register, str, maxRegs);
		}

		public void WriteString(byte slaveAddress, RegisterInfo register, string str)
		{
			VerifyRegisterType(register, typeof(string), true);
			WriteString(slaveAddress, register.Address, str, register.StrMaxRegs);
		}

		public void WriteString(byte slaveAddress, ushort register, string str, uint maxRegs)
		{
			List<byte> asciiStr = new List<byte>();
			asciiStr.AddRange(System.Text.Encoding.ASCII.GetBytes(str));

			if ((asciiStr.Count & 1) > 0)
			{
				// Pad with NULL so it's an even number (2 chars per reg)
				asciiStr.Add(0);
			}
			else
			{
				// add two more null chars.
				asciiStr.AddRange(new byte[2]);
			}

			// Convert to UInt16
			List<UInt16> registerArray = new List<UInt16>();
			int counter = 0;
			while (counter < maxRegs * 2 && counter < asciiStr.Count)
			{
				byte[] splitByte = { asciiStr[counter + 1], asciiStr[counter] };
				registerArray.Add(BitConverter.ToUInt16(splitByte, 0));
				counter = counter + 2;
			}

			// Write String
			writeU16Vals(slaveAddress, register, registerArray.ToArray());
		}

		public string ReadString(RegisterInfo register)
		{
			return ReadString(SlaveAddress, register);
		}

		public string ReadString(ushort register, uint maxRegs, bool holdingReg = true)
		{
			return ReadString(SlaveAddress, register, maxRegs, holdingReg);
		}

		public string ReadString(byte slaveAddress, RegisterInfo register)
		{
			VerifyRegisterType(register, typeof(string), false);
			return ReadString(slaveAddress, register.Address, register.StrMaxRegs, register.RegisterType == RegType.HoldingReg);
		}

		public string ReadString(byte slaveAddress, ushort register, uint maxRegs, bool holdingReg = true)
		{
			List<byte> charList = new List<byte>();
			ushort[] readStr = readU16Vals(slaveAddress, register, (ushort)maxRegs, holdingReg);
			foreach (ushort word in readStr)
			{
				charList.AddRange(BitConverter.GetBytes(word).Reverse());
			}

			return Encoding.ASCII.GetString(charList.ToArray()).TrimEnd('\0');
		}
		#endregion

		#region signed16
		public void writeS16Vals(RegisterInfo register, short[] values)
		{
			writeS16Vals(SlaveAddress, register, values);
		}

		public void writeS16Vals(ushort register, short[] values)
		{
			writeS16Vals(SlaveAddress, register, values);
		}

		public void writeS16Vals(byte slaveAddress, RegisterInfo register, short[] values)
		{
			VerifyRegisterType(register, typeof(short), true);
			writeS16Vals(slaveAddress, register.Address, values);
		}

		public void writeS16Vals(byte slaveAddress, ushort register, short[] values)
		{
			List<byte> byteList = new List<byte>();
			foreach (short s in values)
			{
				byteList.AddRange(BitConverter.GetBytes((short)s));
			}
			byte[] byteArr = byteList.ToArray();

			List<ushort> wordList = new List<ushort>();
			for (int i = 0; i < (byteList.Count / 2); ++i)
			{
				wordList.Add(BitConverter.ToUInt16(byteArr, i * 2));
			}
			writeU16Vals(slaveAddress, register, wordList.ToArray());
		}

		public short[] readS16Vals(RegisterInfo register, ushort count)
		{
			return readS16Vals(SlaveAddress, register, count);
		}

		public short[] readS16Vals(byte slaveAddress, RegisterInfo register, ushort count)
		{
			VerifyRegisterType(register, typeof(short), false);
			return readS16Vals(slaveAddress, register.Address, count, register.RegisterType == RegType.HoldingReg);
		}

		public short[] readS16Vals(ushort register, ushort count, bool holdingReg = true)
		{
			return readS16Vals(SlaveAddress, register, count, holdingReg);
		}

		public short[] readS16Vals(byte slaveAddress, ushort register, ushort count, bool holdingReg = true)
		{
			ushort[] wordArr = readU16Vals(slaveAddress, register, count, holdingReg);
			List<byte> byteList = new List<byte>();
			foreach (ushort s in wordArr)
			{
				byteList.AddRange(BitConverter.GetBytes(s));
			}
			byte[] byteArr = byteList.ToArray();

			List<short> short16List = new List<short>();
			for (int i = 0; i < count; i++)
			{
				short16List.Add(BitConverter.ToInt16(byteArr, i * 2));
			}
			return short16List.ToArray();
		}
		#endregion

		#region unsigned16
		public void writeU16Vals(RegisterInfo register, UInt16[] values)
		{
			writeU16Vals(SlaveAddress, register, values);
		}

		public void writeU16Vals(byte slaveAddress, RegisterInfo register, UInt16[] values)
		{
			VerifyRegisterType(register, typeof(UInt16), true);
			writeU16Vals(slaveAddress, register.Address, values);
		}

		public void ModifyU16Vals(RegisterInfo register, UInt16 mask, UInt16 value)
		{
			ModifyU16Vals(SlaveAddress, register, mask, value);
		}

		public void ModifyU16Vals(byte slaveAddress, RegisterInfo register, UInt16 mask, UInt16 value)
		{
			VerifyRegisterType(register, typeof(UInt16), true);
			// Read the value
			UInt16[] currentValue = readU16Vals(slaveAddress, register.Address, 1);
			// Clear the bits that we are going to modify
			currentValue[0] &= (UInt16)~mask;
			// Replace them with the new value, keeping the bits outside the mask untouched
			currentValue[0] |= (UInt16)(value & mask);
			// Write everything back again
			writeU16Vals(slaveAddress, register.Address, currentValue);
		}

		public UInt16[] readU16Vals(RegisterInfo register, ushort count)
		{
			return readU16Vals(SlaveAddress, register, count);
		}

		public UInt16[] readU16Vals(byte slaveAddress, RegisterInfo register, ushort count)
		{
			VerifyRegisterType(register, typeof(UInt16), false);
			return readU16Vals(slaveAddress, register.Address, count, register.RegisterType == RegType.HoldingReg);
		}
		#endregion

		#region Average
		/// <summary>
		/// Reads a mean/average value from a float value.
		/// </summary>
		/// <param name="register">Register address of value. (Note, this is presented as the address displayed in the registers list.
		/// It is immediately converted to the 0-based form in the next function call, which is used from here on).</param>
		/// <param name="averageCount">Number of samples to average together.</param>
		/// <returns>Average value of register.</returns>
		public float ReadAverageFloat(RegisterInfo register, ushort averageCount, ushort sampleDelay = 200)
		{
			VerifyRegisterType(register, typeof(float), false);
			return ReadAverageFloat(register.Address, averageCount, sampleDelay, register.RegisterType == RegType.HoldingReg);
		}

		/// <summary>
		/// Reads a mean/average value from a float value.
		/// </summary>
		/// <param name="register">Register address of value. (Note, this is presented as the address displayed in the registers list.
		/// It is immediately converted to the 0-based form in the next function call, which is used from here on).</param>
		/// <param name="averageCount">Number of samples to average together.</param>
		/// <returns>Average value of register.</returns>
		public float ReadAverageFloat(ushort register, ushort averageCount, ushort sampleDelay = 200, bool holdingReg = true)
		{
			float[] sample;
			double averageTotal = 0;

			// Loop for number of samples required:
			for (int samples = 0; samples < averageCount; samples++)
			{
				// Read a sample and accumulate in our total:
				sample = readFloats(register, 1, holdingReg);
				averageTotal += sample[0];

				// Wait before taking the next sample:
				System.Threading.Thread.Sleep(sampleDelay);
			}

			// Calculate average:
			averageTotal /= averageCount;

			return (float)averageTotal;
		}

		/// <summary>
		/// Reads a mean/average value from a Int16 value.
		/// </summary>
		/// <param name="register">Register address of value. (Note, this is presented as the address displayed in the registers list.
		/// It is immediately converted to the 0-based form in the next function call, which is used from here on).</param>
		/// <param name="averageCount">Number of samples to average together.</param>
		/// <returns>Average value of register.</returns>
		public short ReadAverageS16(RegisterInfo register, ushort averageCount)
		{
			VerifyRegisterType(register, typeof(Int16), false);
			return ReadAverageS16(register.Address, averageCount, register.RegisterType == RegType.HoldingReg);
		}

		/// <summary>
		/// Reads a mean/average value from a Int16 value.
		/// </summary>
		/// <param name="register">Register address of value. (Note, this is presented as the address displayed in the registers list.
		/// It is immediately converted to the 0-based form in the next function call, which is used from here on).</param>
		/// <param name="averageCount">Number of samples to average together.</param>
		/// <returns>Average value of register.</returns>
		public short ReadAverageS16(ushort register, ushort averageCount, bool holdingReg = true)
		{
			short[] sample;
			double averageTotal = 0;

			// Loop for number of samples required:
			for (int samples = 0; samples < averageCount; samples++)
			{
				// Read a sample and accumulate in our total:
				sample = readS16Vals(register, 1, holdingReg);

				averageTotal += sample[0];
				// Wait before taking the next sample, unless we're about to end the loop:
				if ((samples + 1) < averageCount)
				{
					System.Threading.Thread.Sleep(200);
				}
			}

			// Calculate average:
			averageTotal /= averageCount;

			return (short)Math.Round(averageTotal);
		}

		/// <summary>
		/// More precise ReadAverageS16 which returns an average as a double.
		/// </summary>
		public double ReadAverageS16Precise(RegisterInfo register, ushort averageCount, int sampleDelay = 200)
		{
			List<short> sampleList = new List<short>();
			short[] sample;
			double averageTotal = 0;

			// Loop for number of samples required:
			for (int samplesLeft = averageCount; samplesLeft > 0; samplesLeft--)
			{
				// Read a sample and accumulate in our total:
				sample = readS16Vals(register, 1);

				sampleList.Add((short)sample[0]);

				// Wait before taking the next sample, unless we're about to end the loop:
				if (samplesLeft > 1)
				{
					System.Threading.Thread.Sleep(sampleDelay);
				}

				averageTotal += sample[0];
			}

			return (averageTotal / averageCount);
		}

		public double ReadAverageS32Precise(RegisterInfo register, ushort averageCount, int sampleDelay = 200)
		{
			List<int> sampleList = new List<int>();
			int[] sample;
			double averageTotal = 0;

			// Loop for number of samples required:
			for (int samplesLeft = averageCount; samplesLeft > 0; samplesLeft--)
			{
				// Read a sample and accumulate in our total:
				sample = readS32s(register, 1);

				sampleList.Add(sample[0]);

				// Wait before taking the next sample, unless we're about to end the loop:
				if (samplesLeft > 1)
				{
					System.Threading.Thread.Sleep(sampleDelay);
				}

				averageTotal += sample[0];
			}

			return (averageTotal / averageCount);
		}


		#endregion

		#region Extended Modbus Funcs
		/// <summary>
		/// Verify and call WriteBeforeRead function
		/// </summary>
		public ushort[] WriteBeforeRead(RegisterInfo readRegister, ushort readLength, RegisterInfo writeRegister, ushort[] writeValues)
		{
			VerifyRegisterType(readRegister, typeof(UInt16), true);
			VerifyRegisterType(writeRegister, typeof(UInt16), true);
			return WriteBeforeRead(readRegister.Address, readLength, writeRegister.Address, writeValues);
		}

		/// <summary>
		/// WriteBeforeRead allows user to ride the output regigisters, and read the input registers in a single comms packet.
		/// </summary>
		public ushort[] WriteBeforeRead(ushort readRegister, ushort readLength, ushort writeRegister, ushort[] writeValues)
		{
			return WriteBeforeRead(SlaveAddress, readRegister, readLength, writeRegister, writeValues);
		}

		/// <summary>
		/// Function 23 allows user to ride the output regigisters, and read the input registers in a single comms packet.
		/// Function 23 is defined in the modbus spec, but some manufacturers seem to have hardware support issues.
		/// (or maybe it's flawed in the spec?)
		/// </summary>
		public ushort[] WriteBeforeRead(byte slaveAddress, ushort readRegister, ushort readLength, ushort writeRegister, ushort[] writeValues)
		{
			if (!Connected) throw new ApplicationException("Not connected to slave. Serial port is not open. ");

			// Adjust for 0-based, 1-based modbus addressing mode
			if (AddressMode == AddressingMode.ONE_BASED)
			{
				readRegister--;
				writeRegister--;
			}

			try
			{
				if (IsSerial)
				{
					// Serial uses this class's 'SendRawPDU', everything else is handled by modbusMaster.
					List<byte> pdu = new List<byte>();
					pdu.Add(slaveAddress);
					pdu.Add((byte)0x17);
					pdu.AddRange(BitConverter.GetBytes(readRegister).Reverse());
					pdu.AddRange(BitConverter.GetBytes(readLength).Reverse());
					pdu.AddRange(BitConverter.GetBytes(writeRegister).Reverse());
					pdu.AddRange(BitConverter.GetBytes((ushort)writeValues.Length).Reverse());
					pdu.Add((byte)(writeValues.Length * 2));
					foreach (ushort val in writeValues)
					{
						pdu.AddRange(BitConverter.GetBytes(val).Reverse());
					}
					byte[] response = SendRawPDU(pdu.ToArray(), 3 + (readLength * 2));

					// Validate response
					if (response.Length > 0)
					{
						// Validate the slave address & function code:
						if (response[0] != slaveAddress) throw new System.ApplicationException("Modbus reply from unrecognised slave address.");
						if ((response[1] & 0x7f) != 0x17) throw new System.ApplicationException("Modbus reply with bad function code.");

						// Check if everything is OK
						if ((response[1] & 0x80) != 0) // MSB of function code is set - exception
						{
							throw new Modbus.SlaveException("Slave returned modbus exception code: " + response[2] + ".");
						}
						else
						{
							// Check length is as expected:
							if (response[2] != (readLength * 2)) { throw new Modbus.SlaveException("Reply has unexpected payload length."); }

							List<ushort> returnList = new List<ushort>();
							for (int i = 0; i < readLength; i++)
							{
								returnList.Add((ushort)((response[(i * 2) + 3] << 8) + response[(i * 2) + 4]));
							}

							// Convert Byte[] into List<ushort>
							return returnList.ToArray();
						}
					}
					else
					{
						throw new System.ApplicationException("Manual modbus Func 23 failed.");
					}
				}
				else
				{
					// NModbus looks after everything else.
					return modbusMaster.ReadWriteMultipleRegisters(slaveAddress, readRegister, readLength, writeRegister, writeValues);
				}
			}
			catch (Modbus.SlaveException e)
			{
				throw interpretModbusException(e);
			}
		}

		public Byte[] SendRawPDU(Byte[] frame, int expectedReplyLen)
		{
			List<byte> frameToSend = new List<byte>();

			if (IsTCP)
			{
				// NModbus strips away and ignores the modbus TCP specific header for incoming and outgoing TCP packets, so we must make another frame:
				frameToSend.AddRange(BitConverter.GetBytes((ushort)random.Next())); // Transaction ID
				frameToSend.Add(0); // Protocol ID
				frameToSend.Add(0); // Protocol ID
				frameToSend.AddRange(BitConverter.GetBytes((ushort)frame.Length).Reverse()); // Length
			}

			frameToSend.AddRange(frame);

			int receiveFrameMaxLen = IsSerial ? (expectedReplyLen + 2) : (expectedReplyLen + 6); // Includes 2 byte CRC (if RTU) or modbus TCP header (if TCP)
			byte[] receiveFrame = new byte[receiveFrameMaxLen];
			int receiveFrameLen = 0;

			if (IsSerial)
			{

				// Serial port is managed by this class, and CRC must be added.
				frameToSend.AddRange(ModbusUtility.CalculateCrc(frameToSend.ToArray()));

				// Clear Input Buffer before write
				serial.DiscardInBuffer();

				serial.Write(frameToSend.ToArray(), 0, frameToSend.Count);

				serial.ReadTimeout = modbusMaster.Transport.ReadTimeout;

				Stopwatch duration = new Stopwatch();
				// Start timer here before the receive loop
				duration.Restart();

				try
				{
					while (receiveFrameLen < receiveFrameMaxLen)
					{
						receiveFrameLen += serial.Read(receiveFrame, receiveFrameLen, receiveFrameMaxLen - receiveFrameLen);

						// Once we have enough bytes to check for errors, we can insta-fail
						if (receiveFrameLen >= 5)
						{
							// Modbus exception, let's search for the end sooner.
							if ((receiveFrame[1] & 0x80) != 0)
							{
								receiveFrameMaxLen = IsSerial ? 5 : 9;
							}
						}
					}
				}
				catch (System.TimeoutException ex)
				{
					// If we did not receive enough bytes, and we did not get a timeout in the process (if we managed to read one or more byte)
					if (receiveFrameLen == 0)
					{
						throw ex;
					}
					// At least we managed to read a whole bunch of bytes and are now going to check the CRC...
				}
				duration.Stop();

				byte[] crc = ModbusUtility.CalculateCrc(receiveFrame.Take(receiveFrameLen).ToArray());
				if (crc[0] != 0 || crc[1] != 0)
				{
					throw new Modbus.SlaveException("CRC Failure.");
				}

				// Get rid of the CRC
				receiveFrame = receiveFrame.Take(expectedReplyLen).ToArray();
			}

			if (IsTCP)
			{
				Byte[] buf;
				while (tcpClient.Client.Available > 0)
				{
					int walk = tcpClient.Client.Available;
					buf = new Byte[walk];
					tcpClient.Client.Receive(buf, walk, SocketFlags.None);
				}
				tcpClient.Client.Send(frameToSend.ToArray());
				while (receiveFrameLen < receiveFrameMaxLen)
				{
					int received = tcpClient.Client.Receive(receiveFrame, receiveFrameLen, receiveFrameMaxLen - receiveFrameLen, SocketFlags.None);
					if (received == 0) break;
					receiveFrameLen += received;

					// Modbus exception, the reply is shorter.
					if (receiveFrameLen >= 8 && (receiveFrame[7] & 0x80) != 0)
					{
						receiveFrameMaxLen = 9;
					}
				}

				// Get rid of the TCP header
				receiveFrame = receiveFrame.Skip(6).ToArray();
			}


			return receiveFrame;
		}

		/// <summary>
		/// WriteBeforeRead allows user to ride the output regigisters, and read the input registers in a single comms packet.
		/// </summary>
		public ushort[] ExtendedWriteBeforeRead(ushort readRegister, ushort readLength, ushort writeRegister, ushort[] writeValues)
		{
			return ExtendedWriteBeforeRead(SlaveAddress, readRegister, readLength, writeRegister, writeValues);
		}

		/// <summary>
		/// This is a device-specific version of Function 23, with function code 87.
		/// Being device-specific, it supports reading holding registers too (whereas modbus 23 only supports reading input registers).
		/// See modbus spec for more information on 23: https://modbus.org/docs/Modbus_Application_Protocol_V1_1b3.pdf
		/// Slave exceptions are translated with interpretModbusException.
		/// </summary>
		public ushort[] ExtendedWriteBeforeRead(byte slaveAddress, ushort readRegister, ushort readLength, ushort writeRegister, ushort[] writeValues)
		{
			if (!Connected) throw new ApplicationException("Not connected to slave. Serial port is not open. ");

			// Adjust for 0-based, 1-based modbus addressing mode
			if (AddressMode == AddressingMode.ONE_BASED)
			{
				readRegister--;
				writeRegister--;
			}

			int retriesRemaining = Retries;
			while (true)
			{
				try
				{
					// Frames are sent with this class's 'SendRawPDU'.
					List<byte> pdu = new List<byte>();
					pdu.Add(slaveAddress);
					pdu.Add((byte)0x57);
					pdu.AddRange(BitConverter.GetBytes(readRegister).Reverse());
					pdu.AddRange(BitConverter.GetBytes(readLength).Reverse());
					pdu.AddRange(BitConverter.GetBytes(writeRegister).Reverse());
					pdu.AddRange(BitConverter.GetBytes((ushort)writeValues.Length).Reverse());
					pdu.AddRange(BitConverter.GetBytes((ushort)(writeValues.Length * 2)).Reverse());
					foreach (ushort val in writeValues)
					{
						pdu.AddRange(BitConverter.GetBytes(val).Reverse());
					}
					int replyLen = readLength * 2 + 4;
					byte[] response = SendRawPDU(pdu.ToArray(), replyLen);

					// Validate response
					if (response.Length > 0)
					{
						// Validate the slave address & function code:
						if (response[0] != slaveAddress) throw new System.ApplicationException("Modbus reply from unrecognised slave address.");
						if ((response[1] & 0x7f) != 0x57) throw new System.ApplicationException("Modbus reply with bad function code.");

						// Check if everything is OK
						if ((response[1] & 0x80) != 0) // MSB of function code is set - exception
						{
							throw new Modbus.SlaveException("Slave returned modbus exception code: " + response[2] + ".");
						}
						else
						{
							// Check length is as expected:
							if (((response[2] << 8) + response[3]) != (readLength * 2)) { throw new Modbus.SlaveException("Reply has unexpected payload length."); }

							List<ushort> returnList = new List<ushort>();
							for (int i = 0; i < readLength; i++)
							{
								returnList.Add((ushort)((response[(i * 2) + 4] << 8) + response[(i * 2) + 5]));
							}

							// Convert Byte[] into List<ushort>
							return returnList.ToArray();
						}
					}
					else
					{
						throw new System.ApplicationException("Manual modbus Func 87 (Extended FUNC 23) failed.");
					}
				}
				catch (Modbus.SlaveException e)
				{
					if (retriesRemaining-- <= 0) // Not really a 'slave exception' - is triggered by a comms failure or a formatting error which we can't automatically retry. Should throw.
					{
						throw interpretModbusException(e); 
					}
				}
				catch(Exception e)
				{
					if (retriesRemaining-- <= 0)
					{
						throw new System.ApplicationException("Modbus error. " + e.Message, e);
					}
				}
			}
					
		}

		/// <summary>
		/// Call ExtendedWriteU16 function
		/// </summary>
		public void ExtendedWriteU16(ushort writeRegister, ushort[] writeValues)
		{
			ExtendedWriteU16(SlaveAddress, writeRegister, writeValues);
		}

		/// <summary>
		/// This is a device-specific version of Function 16, with function code 80.
		/// See modbus spec for more information on 16: https://modbus.org/docs/Modbus_Application_Protocol_V1_1b3.pdf
		/// Slave exceptions are translated with interpretModbusException.
		/// </summary>
		public void ExtendedWriteU16(byte slaveAddress, ushort writeRegister, ushort[] writeValues)
		{
			if (!Connected) throw new ApplicationException("Not connected to slave. Serial port is not open. ");

			// Adjust for 0-based, 1-based modbus addressing mode
			if (AddressMode == AddressingMode.ONE_BASED)
			{
				writeRegister--;
			}

			int retriesRemaining = Retries;
			while (true) 
			{ 
				try
				{
					// Frames are sent with this class's 'SendRawPDU'.
					List<byte> pdu = new List<byte>();
					byte code = (byte)0x50;
					pdu.Add(slaveAddress);
					pdu.Add(code);
					pdu.AddRange(BitConverter.GetBytes(writeRegister).Reverse());
					pdu.AddRange(BitConverter.GetBytes((ushort)writeValues.Length).Reverse());
					pdu.AddRange(BitConverter.GetBytes((ushort)(writeValues.Length * 2)).Reverse());
					foreach (ushort val in writeValues)
					{
						pdu.AddRange(BitConverter.GetBytes(val).Reverse());
					}
					int replyLen = 6;
					byte[] response = SendRawPDU(pdu.ToArray(), replyLen);

					// Validate response
					if (response.Length > 0)
					{
						// Validate the slave address & function code:
						if (response[0] != slaveAddress) throw new System.ApplicationException("Modbus reply from unrecognised slave address.");
						if ((response[1] & 0x7f) != code) throw new System.ApplicationException("Modbus reply with bad function code.");

						// Check if everything is OK
						if ((response[1] & 0x80) != 0) // MSB of function code is set - exception
						{
							throw new Modbus.SlaveException("Slave returned modbus exception code: " + response[2] + ".");
						}
						else
						{
							// Check reply's write register and write length is as expected:
							if (((response[2] << 8) + response[3]) != writeRegister) { throw new Modbus.SlaveException("Reply frame register doesn't match register in request."); }
							if (((response[4] << 8) + response[5]) != writeValues.Length) { throw new Modbus.SlaveException("Reply frame length doesn't match length in request."); }

							// No need to check data, hopefully it's OK!
							return;
						}
					}
					else
					{
						throw new System.ApplicationException("Manual modbus Func 80 (Extended FUNC 16) failed.");
					}
				}
				catch (Modbus.SlaveException e)
				{
					if (retriesRemaining-- <= 0) // Not really a 'slave exception' - is triggered by a comms failure or a formatting error which we can't automatically retry. Should throw.
					{
						throw interpretModbusException(e);
					}
				}
				catch (Exception e)
				{
					if (retriesRemaining-- <= 0)
					{
						throw new System.ApplicationException("Modbus error. " + e.Message, e);
					}
				}
				// else, will go around again, perform all the comms functions again.
			}
		}

		/// <summary>
		/// Call ExtendedReadU16 function
		/// </summary>
		public ushort[] ExtendedReadU16(ushort readRegister, ushort count, bool holdingReg = true)
		{
			return ExtendedReadU16(SlaveAddress, readRegister, count, holdingReg);
		}

		/// <summary>
		/// This is a device-specific version of Function 04 and 03, with function code 68 and 67.
		/// See modbus spec for more information on 03 and 04: https://modbus.org/docs/Modbus_Application_Protocol_V1_1b3.pdf
		/// Slave exceptions are translated with interpretModbusException.
		/// </summary>
		public ushort[] ExtendedReadU16(byte slaveAddress, ushort readRegister, ushort count, bool holdingReg = true)
		{
			if (!Connected) throw new ApplicationException("Not connected to slave. Serial port is not open. ");

			// Adjust for 0-based, 1-based modbus addressing mode
			if (AddressMode == AddressingMode.ONE_BASED)
			{
				readRegister--;
			}

			int retriesRemaining = Retries;
			while (true)
			{
				try
				{
					// Frames are sent with this class's 'SendRawPDU'.
					List<byte> pdu = new List<byte>();
					byte code = (holdingReg) ? (byte)0x43 : (byte)0x044;
					pdu.Add(slaveAddress);
					pdu.Add(code); 
					pdu.AddRange(BitConverter.GetBytes(readRegister).Reverse());
					pdu.AddRange(BitConverter.GetBytes(count).Reverse());
					int replyLen = count * 2 + 4;
					byte[] response = SendRawPDU(pdu.ToArray(), replyLen);

					// Validate response
					if (response.Length > 0)
					{
						// Validate the slave address & function code:
						if (response[0] != slaveAddress) throw new System.ApplicationException("Modbus reply from unrecognised slave address.");
						if ((response[1] & 0x7f) != code) throw new System.ApplicationException("Modbus reply with bad function code.");

						// Check if everything is OK
						if ((response[1] & 0x80) != 0) // MSB of function code is set - exception
						{
							throw new Modbus.SlaveException("Slave returned modbus exception code: " + response[2] + ".");
						}
						else
						{
							// Check length is as expected:
							if (((response[2] << 8) + response[3]) != (count * 2)) { throw new Modbus.SlaveException("Reply has unexpected payload length."); }

							List<ushort> returnList = new List<ushort>();
							for (int i = 0; i < count; i++)
							{
								returnList.Add((ushort)((response[(i * 2) + 4] << 8) + response[(i * 2) + 5]));
							}

							// Convert Byte[] into List<ushort>
							return returnList.ToArray();
						}
					}
					else
					{
						throw new System.ApplicationException("Manual modbus Func 67 (Extended FUNC 03) failed.");
					}
				}
				catch (Modbus.SlaveException e)
				{
					if (retriesRemaining-- <= 0) // Not really a 'slave exception' - is triggered by a comms failure or a formatting error which we can't automatically retry. Should throw.
					{
						throw interpretModbusException(e);
					}
				}
				catch (Exception e)
				{
					if (retriesRemaining-- <= 0)
					{
						throw new System.ApplicationException("Modbus error. " + e.Message, e);
					}
				}
				// else, will go around again, perform all the comms functions again.
			}
		}
		#endregion

		public void writeU16Vals(ushort register, UInt16[] values)
		{
			writeU16Vals(SlaveAddress, register, values);
		}

		public void writeU16Vals(byte slaveAddress, ushort register, params UInt16[] values)
		{
			if (!Connected) throw new ApplicationException("Not connected to slave. Serial port is not open. ");

			if (AddressMode == AddressingMode.ONE_BASED) register--; // 1-Based addressing mode, so Address 1 is removed to match modbus spec (Address 0 is modbus's address 1)

			try
			{
				modbusMaster.WriteMultipleRegisters(slaveAddress, register, values);
			}
			catch (Modbus.SlaveException e)
			{
				throw interpretModbusException(e);
			}
		}

		public UInt16[] readU16Vals(ushort register, ushort count, bool holdingReg = true)
		{
			return readU16Vals(SlaveAddress, register, count, holdingReg);
		}

		public UInt16[] readU16Vals(byte slaveAddress, ushort register, ushort count, bool holdingReg = true)
		{
			if (!Connected) throw new ApplicationException("Not connected to slave. Serial port is not open. ");

			if (AddressMode == AddressingMode.ONE_BASED) register--; // 1-Based addressing mode, so Address 1 is removed to match modbus spec (Address 0 is modbus's address 1)

			try
			{
				if (holdingReg)
				{
					return modbusMaster.ReadHoldingRegisters(slaveAddress, register, count);
				}
				else
				{
					return modbusMaster.ReadInputRegisters(slaveAddress, register, count);
				}
			}
			catch (Modbus.SlaveException e)
			{
				throw interpretModbusException(e);
			}
		}

		private Exception interpretModbusException(Modbus.SlaveException ex)
		{
			string message = "Modbus Slave Exception. ";
			switch(ex.SlaveExceptionCode)
			{
				case 1:
					// Function code not supported. Return a meaningful error message rather than the 'unknown'.
					message += "Illegal Function Code. Trying to use function code " + (ex.FunctionCode & 0x7f) + ".";
					break;
				case 2:
					message += "Illegal Data Address. ";
					break;
				case 3:
					message += "Illegal Data Value. ";
					break;
				case 4:
					message += "Slave Device Failure. ";
					break;
				default:
					message = ex.Message;
					break;
			}

			return new ApplicationException(message, ex);
		}
	}
}
