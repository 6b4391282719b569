using System;
using System.Configuration;
using System.Globalization;
using System.Net;
using System.Windows.Forms;

namespace Define.Utilities
{
	/// <summary>
	/// General helpers: bit handling, numeric formatting, IP and octal strings, app-config values.
	/// A plain class of static members, so that an application class may derive from it and
	/// reach these members under its own name.
	/// </summary>
	public class Helper
	{
		/// <summary>App-config (appSettings) key holding the PC ID.</summary>
		public const string PcIdKey = "PcId";
		/// <summary>App-config (appSettings) key holding the install time.</summary>
		public const string InstallTimeKey = "InstallTime";

		#region App config
		/// <summary>
		/// The PC ID from the appSettings key "PcId"; an empty string when the key is absent.
		/// </summary>
		public static string GetPcIdFromAppConfig()
		{
			return ConfigurationManager.AppSettings[PcIdKey] ?? "";
		}

		/// <summary>
		/// The install time from the appSettings key "InstallTime"; an empty string when the key is absent.
		/// </summary>
		public static string GetInstallTimeFromAppConfig()
		{
			return ConfigurationManager.AppSettings[InstallTimeKey] ?? "";
		}
		#endregion

		#region Controls
		/// <summary>
		/// Marks the control for repaint and repaints it at once.
		/// </summary>
		public static void InvalidateAndRefreshControl(Control control)
		{
			if (control == null)
			{
				return;
			}
			control.Invalidate();
			control.Refresh();
		}

		/// <summary>
		/// Sets up a NumericUpDown for a value held as a raw integer with dp implied decimal places:
		/// min and max are raw values, so the control shows min / 10^dp to max / 10^dp in steps of 10^-dp.
		/// </summary>
		public static void SetupNumControlForDP(NumericUpDown num, int dp, long min, long max)
		{
			decimal divisor = Pow10(dp);
			decimal newMin = min / divisor;
			decimal newMax = max / divisor;

			num.DecimalPlaces = dp;
			num.Increment = 1 / divisor;
			// Widen first so that the new range can always be set without an exception.
			num.Minimum = Math.Min(num.Minimum, newMin);
			num.Maximum = Math.Max(num.Maximum, newMax);
			num.Minimum = newMin;
			num.Maximum = newMax;
		}
		#endregion

		#region Bits
		public static bool IsBitSet(long bitNumber, long value)
		{
			return ((value >> (int)bitNumber) & 1) == 1;
		}

		public static bool IsBitClear(long bitNumber, long value)
		{
			return !IsBitSet(bitNumber, value);
		}

		public static void SetBit(int bitNumber, ref int value)
		{
			value |= (1 << bitNumber);
		}

		public static void SetBit(int bitNumber, ref uint value)
		{
			value |= (1u << bitNumber);
		}

		public static void SetBit(int bitNumber, ref long value)
		{
			value |= (1L << bitNumber);
		}

		public static void SetBit(int bitNumber, ref ushort value)
		{
			value = (ushort)(value | (1 << bitNumber));
		}

		public static void SetBit(int bitNumber, ref byte value)
		{
			value = (byte)(value | (1 << bitNumber));
		}

		public static void ClearBit(int bitNumber, ref int value)
		{
			value &= ~(1 << bitNumber);
		}

		public static void ClearBit(int bitNumber, ref uint value)
		{
			value &= ~(1u << bitNumber);
		}

		public static void ClearBit(int bitNumber, ref ushort value)
		{
			value = (ushort)(value & ~(1 << bitNumber));
		}

		public static void ClearBit(int bitNumber, ref byte value)
		{
			value = (byte)(value & ~(1 << bitNumber));
		}

		public static void ToggleBit(int bitNumber, ref ushort value)
		{
			value = (ushort)(value ^ (1 << bitNumber));
		}

		public static void SetOrClearBit(bool set, int bitNumber, ref int value)
		{
			if (set) SetBit(bitNumber, ref value); else ClearBit(bitNumber, ref value);
		}

		public static void SetOrClearBit(bool set, int bitNumber, ref uint value)
		{
			if (set) SetBit(bitNumber, ref value); else ClearBit(bitNumber, ref value);
		}

		public static void SetOrClearBit(bool set, int bitNumber, ref ushort value)
		{
			if (set) SetBit(bitNumber, ref value); else ClearBit(bitNumber, ref value);
		}

		public static void SetOrClearBit(bool set, int bitNumber, ref byte value)
		{
			if (set) SetBit(bitNumber, ref value); else ClearBit(bitNumber, ref value);
		}
		#endregion

		#region Numbers
		/// <summary>
		/// Formats a raw integer value string with dp implied decimal places, e.g. ("12345", 2) gives "123.45".
		/// A string that is not a number is returned as it is.
		/// </summary>
		public static string FormatValStringWithDP(string value, int dp)
		{
			decimal raw;
			if (!decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out raw))
			{
				return value;
			}
			return (raw / Pow10(dp)).ToString(GetFormatString(dp), CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// A numeric format string with dp decimal places: 0 gives "0", 2 gives "0.00".
		/// </summary>
		public static string GetFormatString(int dp)
		{
			return dp > 0 ? "0." + new string('0', dp) : "0";
		}

		/// <summary>
		/// The smallest and largest of the values.
		/// </summary>
		public static void GetMinMax(int[] values, ref int min, ref int max)
		{
			if (values == null || values.Length == 0)
			{
				return;
			}
			min = values[0];
			max = values[0];
			foreach (int v in values)
			{
				if (v < min) min = v;
				if (v > max) max = v;
			}
		}

		/// <summary>
		/// Limits the value to the signed 16-bit range.
		/// </summary>
		public static void LimitToS16(ref int value)
		{
			if (value > short.MaxValue) value = short.MaxValue;
			if (value < short.MinValue) value = short.MinValue;
		}

		static decimal Pow10(int dp)
		{
			decimal result = 1;
			for (int i = 0; i < dp; i++)
			{
				result *= 10;
			}
			return result;
		}
		#endregion

		#region Strings
		/// <summary>
		/// Dotted IPv4 text of a 32-bit address held most significant octet first: 0xC0A80001 gives "192.168.0.1".
		/// </summary>
		public static string GetStringFromIp(uint ip)
		{
			return ((ip >> 24) & 0xFF) + "." + ((ip >> 16) & 0xFF) + "." + ((ip >> 8) & 0xFF) + "." + (ip & 0xFF);
		}

		/// <summary>
		/// The prefix length of a dotted subnet mask ("255.255.255.0" gives 24); 0 when the text is no IPv4 address.
		/// </summary>
		public static int MaskToCIDR(string mask)
		{
			IPAddress address;
			if (string.IsNullOrEmpty(mask) || !IPAddress.TryParse(mask, out address) ||
				address.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
			{
				return 0;
			}
			int count = 0;
			foreach (byte b in address.GetAddressBytes())
			{
				for (int i = 0; i < 8; i++)
				{
					if ((b & (1 << i)) != 0) count++;
				}
			}
			return count;
		}

		/// <summary>
		/// Reads an octal escape string such as "\160" (backslash, then up to three octal digits) as a byte.
		/// </summary>
		public static byte DecodeOctalString(string octal)
		{
			string digits = octal.TrimStart('\\');
			return Convert.ToByte(digits, 8);
		}

		/// <summary>
		/// Writes a byte as an octal escape string: a backslash and three octal digits, e.g. 112 gives "\160".
		/// </summary>
		public static string EncodeOctalString(byte value)
		{
			return "\\" + Convert.ToString(value, 8).PadLeft(3, '0');
		}

		public static bool StringStartsWithLetter(string text)
		{
			return !string.IsNullOrEmpty(text) && char.IsLetter(text[0]);
		}
		#endregion
	}
}
