using System;

namespace Define.Utilities
{
	/// <summary>
	/// Conversions between register words and numbers. A 32-bit value spread over two 16-bit
	/// registers is held low word first: [0] = low word, [1] = high word.
	/// </summary>
	public static class MyConvert
	{
		#region Signed / unsigned
		public static ushort S16_to_U16(short value)
		{
			return unchecked((ushort)value);
		}

		public static short U16_to_S16(ushort value)
		{
			return unchecked((short)value);
		}

		public static byte S8_to_U8(sbyte value)
		{
			return unchecked((byte)value);
		}

		public static sbyte U8_to_S8(byte value)
		{
			return unchecked((sbyte)value);
		}
		#endregion

		#region 32-bit values in two registers
		public static ushort[] U32_to_TwoU16s(uint value)
		{
			return new ushort[] { (ushort)(value & 0xFFFF), (ushort)(value >> 16) };
		}

		public static uint TwoU16s_to_U32(ushort[] words)
		{
			return ((uint)words[1] << 16) | words[0];
		}

		public static ushort[] S32_to_TwoU16s(int value)
		{
			return U32_to_TwoU16s(unchecked((uint)value));
		}

		public static int TwoU16s_to_S32(ushort[] words)
		{
			return unchecked((int)TwoU16s_to_U32(words));
		}

		/// <summary>IEEE 754 single, low word first.</summary>
		public static ushort[] Float_to_TwoU16s(float value)
		{
			return U32_to_TwoU16s(BitConverter.ToUInt32(BitConverter.GetBytes(value), 0));
		}

		public static float TwoU16s_to_Float(ushort[] words)
		{
			return BitConverter.ToSingle(BitConverter.GetBytes(TwoU16s_to_U32(words)), 0);
		}
		#endregion

		#region IPv4 in two registers
		/// <summary>
		/// Parses dotted IPv4 text into two registers. lowWordFirst false: [0] holds the first two
		/// octets (as the address is written); true: [0] holds the last two octets, so that
		/// TwoU16s_to_U32 gives the address most significant octet first. Invalid text gives
		/// false and a null array.
		/// </summary>
		public static bool IPv4StringToTwoU16s(string ip, ref ushort[] words, bool lowWordFirst)
		{
			words = null;
			if (ip == null)
			{
				return false;
			}
			string[] parts = ip.Trim().Split('.');
			if (parts.Length != 4)
			{
				return false;
			}
			byte[] octets = new byte[4];
			for (int i = 0; i < 4; i++)
			{
				if (parts[i].Length == 0 || parts[i].Length > 3)
				{
					return false;
				}
				foreach (char c in parts[i])
				{
					if (c < '0' || c > '9')
					{
						return false;
					}
				}
				int octet = int.Parse(parts[i]);
				if (octet > 255)
				{
					return false;
				}
				octets[i] = (byte)octet;
			}
			ushort high = (ushort)((octets[0] << 8) | octets[1]);
			ushort low = (ushort)((octets[2] << 8) | octets[3]);
			words = lowWordFirst ? new ushort[] { low, high } : new ushort[] { high, low };
			return true;
		}

		public static string TwoU16sToIPv4String(ushort[] words)
		{
			return TwoU16sToIPv4String(words, false);
		}

		/// <summary>The reverse of IPv4StringToTwoU16s with the same word order.</summary>
		public static string TwoU16sToIPv4String(ushort[] words, bool lowWordFirst)
		{
			ushort high = lowWordFirst ? words[1] : words[0];
			ushort low = lowWordFirst ? words[0] : words[1];
			return (high >> 8) + "." + (high & 0xFF) + "." + (low >> 8) + "." + (low & 0xFF);
		}
		#endregion

		#region Temperature
		public static decimal CelciusToFahrenheit(decimal celcius)
		{
			return celcius * 9 / 5 + 32;
		}

		/// <summary>For temperature differences: scale only.</summary>
		public static decimal CelciusToFahrenheit_NoOffset(decimal celcius)
		{
			return celcius * 9 / 5;
		}

		public static decimal FahrenheitToCelcius(decimal fahrenheit)
		{
			return (fahrenheit - 32) * 5 / 9;
		}

		/// <summary>For temperature differences: scale only.</summary>
		public static decimal FahrenheitToCelcius_NoOffset(decimal fahrenheit)
		{
			return fahrenheit * 5 / 9;
		}
		#endregion

		#region Bases and letters
		const string digits = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

		/// <summary>Parses text written in the given base (2 to 36).</summary>
		public static int Base_to_Decimal(string text, int numberBase)
		{
			if (numberBase < 2 || numberBase > 36)
			{
				throw new ArgumentOutOfRangeException("numberBase");
			}
			string s = text.Trim().ToUpperInvariant();
			bool negative = s.StartsWith("-");
			if (negative)
			{
				s = s.Substring(1);
			}
			if (s.Length == 0)
			{
				throw new FormatException("No digits: " + text);
			}
			long result = 0;
			foreach (char c in s)
			{
				int d = digits.IndexOf(c);
				if (d < 0 || d >= numberBase)
				{
					throw new FormatException("Invalid digit '" + c + "' for base " + numberBase);
				}
				result = checked(result * numberBase + d);
			}
			return checked((int)(negative ? -result : result));
		}

		/// <summary>Writes the value in the given base (2 to 36), without leading zeros.</summary>
		public static string Decimal_to_Base(int value, int numberBase)
		{
			if (numberBase < 2 || numberBase > 36)
			{
				throw new ArgumentOutOfRangeException("numberBase");
			}
			if (value == 0)
			{
				return "0";
			}
			long v = Math.Abs((long)value);
			string result = "";
			while (v > 0)
			{
				result = digits[(int)(v % numberBase)] + result;
				v /= numberBase;
			}
			return value < 0 ? "-" + result : result;
		}

		/// <summary>Channel letter to number: 'A' (or 'a') gives 1, 'B' 2 ...</summary>
		public static int LetterToNumber(char letter)
		{
			return char.ToUpperInvariant(letter) - 'A' + 1;
		}

		/// <summary>Number to channel letters: 1 gives "A", 26 "Z", 27 "AA".</summary>
		public static string NumberToLetters(int number)
		{
			string result = "";
			while (number > 0)
			{
				int rem = (number - 1) % 26;
				result = (char)('A' + rem) + result;
				number = (number - 1) / 26;
			}
			return result;
		}
		#endregion

		public static T ParseEnum<T>(string value)
		{
			return (T)Enum.Parse(typeof(T), value);
		}
	}
}
