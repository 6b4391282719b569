/*
 * Binds values to Modbus registers. DeviceProperty_Underlying keeps the raw value with its
 * register address, optional station ID and string length, and moves it through TcpRtuWrap.
 * Strings use text registers, 8- and 16-bit types one register, and int, uint and float two.
 * DeviceProperty<ValueType, UnderlyingType> wraps it and converts to a user-facing value by
 * preset: same type, a zero-based enum parsed from the raw number, or one register bit as a bool.
 * Write skips the device when value equals a comparison property's value unless forceWrite is set,
 * and helpers fill WinForms controls.
 */
using System;
using Define;
using Define.ModbusMaster;
using Define.Utilities;
using WorkBench.RegMaps;

using System.Windows.Forms;

namespace WorkBench.DataClasses
{
	/// <summary>
	/// Raw register holder. A stationId of 0 means TcpRtuWrap.defaultStationID is used on each read
	/// and write.
	/// </summary>
	public class DeviceProperty_Underlying<T> 
	{
		public T value;
		
		public int regAdd
		{
			get { return registerAddress; }
		}

		private int registerAddress = -1;	// just set to an impossible address
		
		/// <summary>
		/// In bytes; string reads request half as many registers, so 30 bytes is 15 registers.
		/// </summary>
		public int stringLength = 0;
		public byte stationId = 0;
		public DeviceProperty_Underlying(int registerAddress)
		{
			this.registerAddress = registerAddress;
		}

		public DeviceProperty_Underlying(int registerAddress, int stringLength)
		{
			this.registerAddress = registerAddress;
			this.stringLength = stringLength;
		}

		/// <summary>
		/// Takes the address, station and maximum string bytes from the register description.
		/// </summary>
		public DeviceProperty_Underlying(ModbusRegisterInfo.RegisterInfo registerInfo)
		{
			this.registerAddress = registerInfo.FrameAddress;
			this.stationId = registerInfo.StationId;
			this.stringLength = (int) registerInfo.StrMaxBytes;
		}

		/// <summary>
		/// Convert.ChangeType is checked, so a raw value outside T's range, such as 300 for a byte,
		/// throws OverflowException to the caller.
		/// </summary>
		private void SetValue(object val)
		{
			value = (T) Convert.ChangeType(val, typeof(T));
		}

		public bool ReadValue()
		{
			ushort[] buffer = null;
			// Strings fill str from stringLength / 2 registers; on failure value keeps its
			// previous content.
			if (typeof(T) == typeof(string))
			{
                string str = "";

                byte stationID = stationId == 0 ? TcpRtuWrap.defaultStationID : stationId;
                if (!TcpRtuWrap.ReadTextRegisters(registerAddress, stringLength / 2, ref str, stationID))
				{
                    return false;
				}

                SetValue(str);
			}
			else // we have an integer/short/byte/int
			{
				// 32-bit integers and float span two consecutive registers; everything else reads
				// one.
				var numRegsToRead = 1;
				if (typeof(T) == typeof(uint) || typeof(T) == typeof(int) || typeof(T) == typeof(float))
				{
					numRegsToRead = 2;
				}

				byte stationID = stationId == 0 ? TcpRtuWrap.defaultStationID : stationId;
				if (!TcpRtuWrap.ReadRegisterBlock(ref buffer, registerAddress, numRegsToRead, stationID))
				{
					return false;
				}

				if (typeof(T) == typeof(byte))
				{
					SetValue(buffer[0]);
				}
				else if (typeof(T) == typeof(sbyte))
				{
					// Only the low 8 bits of the register are kept before the signed conversion.
					SetValue(MyConvert.U8_to_S8((byte) buffer[0]));
				}
				else if (typeof(T) == typeof(ushort))
				{
					SetValue(buffer[0]);
				}
				else if (typeof(T) == typeof(short))
				{
					SetValue(MyConvert.U16_to_S16(buffer[0]));
				}
				else if (typeof(T) == typeof(uint))
				{
					// Two-register values are combined by MyConvert, which fixes the word order.
					SetValue(MyConvert.TwoU16s_to_U32(buffer));
				}
				else if (typeof(T) == typeof(int))
				{
					SetValue(MyConvert.TwoU16s_to_S32(buffer));
				}
				else if (typeof(T) == typeof(float))
				{
					SetValue(MyConvert.TwoU16s_to_Float(buffer));
				}
			}

			return true;
		}

		/// <summary>
		/// Mirrors ReadValue: strings go through WriteTextRegisters, and numbers are split into one
		/// or two registers.
		/// </summary>
		public bool WriteValue()
		{
			var type = typeof(T);
			if (type == typeof(string))
			{
				byte stationID = stationId == 0 ? TcpRtuWrap.defaultStationID : stationId;
				if (!TcpRtuWrap.WriteTextRegisters(value.ToString(), registerAddress, stationID))
				{
					return false;
				}
			}
			else // we have an integer/short/byte/int
			{
				ushort[] registersToWrite = null;

				if (type == typeof(byte))
				{
					registersToWrite = new ushort[] {Convert.ToByte(value)};
				}
				else if (type == typeof(sbyte))
				{
					registersToWrite = new ushort[] {MyConvert.S8_to_U8(Convert.ToSByte(value))};
				}
				else if (type == typeof(ushort))
				{
					registersToWrite = new ushort[] {Convert.ToUInt16(value)};
				}
				else if (type == typeof(short))
				{
					registersToWrite = new ushort[] {MyConvert.S16_to_U16(Convert.ToInt16(value))};
				}
				else if (type == typeof(uint))
				{
					registersToWrite = MyConvert.U32_to_TwoU16s(Convert.ToUInt32(value));
				}
				else if (type == typeof(int))
				{
					registersToWrite = MyConvert.S32_to_TwoU16s(Convert.ToInt32(value));
				}
				else if (type == typeof(float))
				{
					registersToWrite = MyConvert.Float_to_TwoU16s(Convert.ToSingle(value));
				}

				// Types without a branch leave registersToWrite null, so nothing is sent and the
				// method still returns true.
				if (registersToWrite != null)
				{
				byte stationID = stationId == 0 ? TcpRtuWrap.defaultStationID : stationId;
				if (!TcpRtuWrap.WriteRegisterBlock(registerAddress, registersToWrite.Length, registersToWrite, stationID))
					{
						return false;
					}
				}
			}

			return true;
		}
	}

	// make sure to only use these values via the .value member
	public class DeviceProperty<T> : DeviceProperty<T, T>
	{
		public DeviceProperty()
		{
		}
		
		public DeviceProperty(int registerAddress, bool isReadOnly = false) : 
			base(registerAddress, isReadOnly)
		{}
		
		public DeviceProperty(ModbusRegisterInfo.RegisterInfo registerInfo, bool isReadOnly = false) : 
			base(registerInfo, isReadOnly)
		{}

		public DeviceProperty(int registerAddress, int stringLength) : 
			base(registerAddress, stringLength)
		{}

		/// <summary>
		/// Builds a property with no register, for a value that lives only in the UI.
		/// </summary>
		public DeviceProperty(T defaultValue) : base(defaultValue)
		{
			
		}
	}

	public class DeviceProperty<ValueType, UnderlyingType> : IDeviceProperty
	{
		/// <summary>
		/// Applied to string properties made with the basic constructor; a name register, for
		/// example, gets 30 bytes, read as 15 registers.
		/// </summary>
		private const int stringLength_Standard = 30;
		public const int stringLength_62 = 62;
		public const int stringLength_80 = 80;
		
		public ValueType value;

		public bool isNonReadWrite
		{
			get { return _isNonReadWrite; }
		}	// non read/write will always return true on read/write

		public bool isReadOnly
		{
			get { return _isReadOnly; }
		}

		/// <summary>
		/// Only the constructor taking a bit index sets this; FLAG reads and writes use it.
		/// </summary>
		private int bitIndex = -1;

		private DeviceProperty_Underlying<UnderlyingType> underlyingProp;

		/// <summary>
		/// Properties built without a register have no underlyingProp. In that case the getter's
		/// catch yields the default value and the setter does nothing.
		/// </summary>
		public UnderlyingType underlyingValue
		{
			get
			{
				try
				{
					return underlyingProp.value;
				}
				catch (Exception)
				{
					return default(UnderlyingType);
				}
			}
			set
			{
				if (underlyingProp != null)
				{
					underlyingProp.value = value;
				}
			}
		}

		/// <summary>
		/// Throws for properties without a register, since underlyingProp is then null.
		/// </summary>
		public int stringLength
		{
			get { return underlyingProp.stringLength; }
		}

		private bool _isNonReadWrite = false;

		private bool _isReadOnly = false;

		/// <summary>
		/// Makes Write send value even when it equals the comparison value; it stays set until
		/// ClearForceWriteFlag.
		/// </summary>
		public bool forceWrite = false;

		private DevicePropertyPreset preset = DevicePropertyPreset.NONE;

		public DeviceProperty()
		{
		}

		// non read/write (only ever used in the UI!)
		public DeviceProperty(ValueType defaultValue)
		{
			_isNonReadWrite = true;
			value = defaultValue;
		}
		
		// basic constructor for vanilla types
		public DeviceProperty(int registerAddress, bool isReadOnly = false)
		{
			_isReadOnly = isReadOnly;

			// String properties get the standard 30-byte length; other types carry no length.
			if (typeof(UnderlyingType) == typeof(string))
			{
				underlyingProp = new DeviceProperty_Underlying<UnderlyingType>(registerAddress, stringLength_Standard);
			}
			else
			{
				underlyingProp = new DeviceProperty_Underlying<UnderlyingType>(registerAddress);
			}
		}

		/// <summary>
		/// isReadOnly stays false with this constructor.
		/// </summary>
		public DeviceProperty(int registerAddress, int stringLength)
		{
			underlyingProp = new DeviceProperty_Underlying<UnderlyingType>(registerAddress, stringLength);
		}

		public DeviceProperty(ModbusRegisterInfo.RegisterInfo registerInfo, bool readOnly)
		{
			_isReadOnly = readOnly;
			underlyingProp = new DeviceProperty_Underlying<UnderlyingType>(registerInfo);
		}
		
		// Presets
		public DeviceProperty(ModbusRegisterInfo.RegisterInfo registerInfo, DevicePropertyPreset preset, bool readOnly = false)
		{
			_isReadOnly = readOnly;
			this.preset = preset;
			underlyingProp = new DeviceProperty_Underlying<UnderlyingType>(registerInfo);
		}
		
		public DeviceProperty(int registerAddress, DevicePropertyPreset preset)
		{
			this.preset = preset;
			underlyingProp = new DeviceProperty_Underlying<UnderlyingType>(registerAddress);
		}

		public DeviceProperty(int registerAddress, DevicePropertyPreset preset, int bitIndex)
		{
			this.preset = preset;
			this.bitIndex = bitIndex;
			underlyingProp = new DeviceProperty_Underlying<UnderlyingType>(registerAddress);
		}

		// interface functions
		public bool ReadValue()
		{
			// Properties without a register report success and keep their value.
			if (_isNonReadWrite)
				return true;

			if (!underlyingProp.ReadValue())
				return false;

			// Enum.Parse on the raw number's text gives the member with that numeric value; for
			// example, raw 2 parses "2". ValueType must be an enum or this throws.
			if (preset == DevicePropertyPreset.ZERO_BASED_ENUM)
			{
				value = (ValueType) Enum.Parse(typeof(ValueType), underlyingValue.ToString());
			}
			else if (preset == DevicePropertyPreset.FLAG)
			{
				// The raw value is widened to uint, and the bit at bitIndex becomes the bool
				// value.
				var uintVal = (uint) Convert.ChangeType(underlyingProp.value, typeof(uint));
				var boolResult = Helper.IsBitSet(bitIndex, uintVal);

				value = (ValueType) Convert.ChangeType(boolResult, typeof(ValueType));									// the user interactive version of the underlying results
			}
			else // normal, where UnderlyingType == ValueType
			{
				// With no preset and differing types, a successful read leaves value as it was.
				if (typeof(ValueType) == typeof(UnderlyingType))
				{
					value = (ValueType) Convert.ChangeType(underlyingProp.value, typeof(ValueType));
				}
			}

			return true;
		}

		/// <summary>
		/// currentProperty supplies the comparison value. For primitives and strings, Equals needs
		/// matching boxed types, so a value of another type counts as changed. A null value is
		/// treated as nothing to write, and any exception turns into false.
		/// </summary>
		public bool Write(IDeviceProperty currentProperty)
		{
			try
			{
				if (_isNonReadWrite)
					return true;

				if (value == null)
					return true;

				if (!forceWrite && value.Equals(currentProperty.GetValue())) // no change, early-exit and success
					return true;

				return WriteValue();
			}
			catch (Exception)
			{
				return false;
			}
		}

		// stops you duplicating reading, writing and reading in IM finalise data :)
		public bool WriteValue(ValueType newValue)
		{
			// Sets value and writes at once, bypassing forceWrite and the equality check in Write.
			if (_isNonReadWrite) 
				return true;

			value = newValue;
			return WriteValue();
		}

		private bool WriteValue()
		{
			// Read-modify-write: the register is read first so its other bits survive, and if that
			// read fails nothing is written.
			if (preset == DevicePropertyPreset.FLAG)
			{
				if (!underlyingProp.ReadValue())
				{
					return false;
				}

				var uintVal = (uint) Convert.ChangeType(underlyingProp.value, typeof(uint));
				var boolVal = (bool) Convert.ChangeType(value, typeof(bool));

				if (boolVal)
				{
					Helper.SetBit(bitIndex, ref uintVal);
				}
				else
				{
					Helper.ClearBit(bitIndex, ref uintVal);
				}

				underlyingProp.value = (UnderlyingType) Convert.ChangeType(uintVal, typeof(UnderlyingType));
			}
			else if (typeof(ValueType) == typeof(UnderlyingType) ||
					 preset == DevicePropertyPreset.ZERO_BASED_ENUM)
			{
				// Enum presets convert the enum to the integer raw type here. With no preset and
				// differing types, underlyingProp keeps its last raw value, and that value is what
				// gets written.
				underlyingProp.value = (UnderlyingType) Convert.ChangeType(value, typeof(UnderlyingType));
			}

			return underlyingProp.WriteValue();
		}

		public object GetValue()
		{
			return value;
		}

		public void SetupTextBoxValueAndMaxLength(TextBox txt)
		{
			// MaxLength comes from underlyingProp, so this needs a property with a register.
			txt.Text = (string) Convert.ChangeType(value, typeof(string));
			txt.MaxLength = stringLength;
		}

		public void SetupNumericWithValueAndDefaultLimits(NumericUpDown num)
		{
			// Limits follow the raw type; float and string leave the control's current limits
			// unchanged.
			var type = typeof(UnderlyingType);

			if (type == typeof(byte))
			{
				num.Minimum = decimal.Zero;
				num.Maximum = 255;
			}
			else if (type == typeof(sbyte))
			{
				num.Minimum = -128;
				num.Maximum = 127;
			}
			else if (type == typeof(ushort))
			{
				num.Minimum = decimal.Zero;
				num.Maximum = 65535;
			}
			else if (type == typeof(short))
			{
				num.Minimum = -32768;
				num.Maximum = 32767;
			}
			else if (type == typeof(uint))
			{
				num.Minimum = decimal.Zero;
				num.Maximum = uint.MaxValue;
			}
			else if (type == typeof(int))
			{
				num.Minimum = int.MinValue;
				num.Maximum = int.MaxValue;
			}

			// NumericUpDown throws if value lies outside the limits just set; DecimalPlaces 0
			// shows whole numbers only.
			num.Value = (decimal) Convert.ChangeType(value, typeof(decimal));
			num.DecimalPlaces = 0;
			num.Increment = decimal.One;
		}

		public void SaveValueFromNumBox(NumericUpDown num)
		{
			// Converts the box's decimal through SetValue, so a number outside ValueType's range
			// throws.
			SetValue(num.Value);
		}

		public void SetValue(object newValue)
		{
			value = (ValueType) Convert.ChangeType(newValue, typeof(ValueType));
		}

		public void ClearForceWriteFlag()
		{
			forceWrite = false;
		}

		public bool GetIsReadOnly()
		{
			return isReadOnly;
		}
	}
}
