/*
 * Checks the bit, word-order, number-base, temperature, octal and IPv4 helpers of
 * Define.Utilities, and the macro version lookup of Define.MacroWriter, against fixed inputs and
 * expected outputs. Each test stands alone. Only the last one uses the file system, and it works
 * in a fresh temporary folder that it deletes in a finally block.
 */
using System.IO;
using Define.Utilities;
using Define.MacroWriter;
using Xunit;

namespace WorkBench.Tests
{
	// Define.Utilities (Helper, MyConvert) and Define.MacroWriter.
	public class DefineUtilitiesTests
	{
		[Fact]
		public void BitHelpers_SetClearToggleAndTest()
		{
			ushort u16 = 0;
			// Setting bits 15 and 0 of zero gives 0x8001. Toggling bit 0 then clears it and
			// toggling bit 3 sets it, giving 0x8008, and clearing bit 15 leaves 0x0008.
			Helper.SetBit(15, ref u16);
			Helper.SetBit(0, ref u16);
			Assert.Equal(0x8001, u16);
			Helper.ToggleBit(0, ref u16);
			Helper.ToggleBit(3, ref u16);
			Assert.Equal(0x8008, u16);
			Helper.ClearBit(15, ref u16);
			Assert.Equal(0x0008, u16);

			uint u32 = 0;
			Helper.SetOrClearBit(true, 31, ref u32);
			Assert.Equal(0x80000000u, u32);
			Helper.SetOrClearBit(false, 31, ref u32);
			Assert.Equal(0u, u32);

			// Every bit of -1 is set, so clearing bit 0 leaves ...11110, which is -2. The same
			// helpers also take int and byte by reference.
			int i32 = -1;
			Helper.ClearBit(0, ref i32);
			Assert.Equal(-2, i32);
			byte b = 0;
			Helper.SetOrClearBit(true, 7, ref b);
			Assert.Equal(0x80, b);

			Assert.True(Helper.IsBitSet(31, 0x80000000u));
			Assert.True(Helper.IsBitSet(15, (ushort)0x8000));
			Assert.True(Helper.IsBitSet(31, -1));
			Assert.False(Helper.IsBitSet(3, (byte)0xF7));
			Assert.True(Helper.IsBitClear(3, (byte)0xF7));
			Assert.True(Helper.IsBitSet((int)BitNumbers.b7, (byte)0x80));
		}

		[Fact]
		public void MyConvert_RegisterWordsAreLowWordFirst()
		{
			// Register pairs hold the low word first: -2 is 0xFFFFFFFE, so its words are 0xFFFE
			// then 0xFFFF, and 0x12345678 splits into 0x5678 then 0x1234.
			Assert.Equal(-2, MyConvert.TwoU16s_to_S32(new ushort[] { 0xFFFE, 0xFFFF }));
			Assert.Equal(new ushort[] { 0x5678, 0x1234 }, MyConvert.S32_to_TwoU16s(0x12345678));
			Assert.Equal(0x12345678u, MyConvert.TwoU16s_to_U32(MyConvert.U32_to_TwoU16s(0x12345678u)));
			// 1.5f is 0x3FC00000
			Assert.Equal(new ushort[] { 0x0000, 0x3FC0 }, MyConvert.Float_to_TwoU16s(1.5f));
			Assert.Equal(-12.25f, MyConvert.TwoU16s_to_Float(MyConvert.Float_to_TwoU16s(-12.25f)));

			Assert.Equal(-1, MyConvert.U16_to_S16(0xFFFF));
			Assert.Equal(0x8000, MyConvert.S16_to_U16(short.MinValue));
			Assert.Equal(255, MyConvert.S8_to_U8(-1));
			Assert.Equal(-128, MyConvert.U8_to_S8(0x80));

			// "ff" in base 16 is 255, and 15 in base 8 is 1×8+7, written "17". Letters count from
			// A as 1, so 26 is "Z" and 27 carries into "AA".
			Assert.Equal(255, MyConvert.Base_to_Decimal("ff", 16));
			Assert.Equal("17", MyConvert.Decimal_to_Base(15, 8));
			Assert.Equal(1, MyConvert.LetterToNumber('A'));
			Assert.Equal("Z", MyConvert.NumberToLetters(26));
			Assert.Equal("AA", MyConvert.NumberToLetters(27));

			// 100 × 9/5 + 32 gives 212. The no-offset form only scales, so 10 gives 18.
			Assert.Equal(212m, MyConvert.CelciusToFahrenheit(100m));
			Assert.Equal(18m, MyConvert.CelciusToFahrenheit_NoOffset(10m));
			Assert.Equal(100m, MyConvert.FahrenheitToCelcius(212m));
			Assert.Equal(RegType.S32, MyConvert.ParseEnum<RegType>("S32"));
		}

		enum RegType { U16, S32 }

		[Fact]
		public void OctalAndIpStrings()
		{
			// logging mode "\160" is octal 160
			Assert.Equal(112, Helper.DecodeOctalString("\\160"));
			// Octal 160 is 1×64 + 6×8 = 112. Encoding pads to three digits, so 8 becomes "\010"
			// and 255 becomes "\377".
			Assert.Equal(3, Helper.DecodeOctalString("\\003"));
			Assert.Equal("\\010", Helper.EncodeOctalString(8));
			Assert.Equal("\\377", Helper.EncodeOctalString(255));

			// Each byte of the value, from the top, is one field: 0xC0, 0xA8, 0x01, 0x02 read as
			// 192.168.1.2. The helper also works as an extension on uint.
			Assert.Equal("192.168.1.2", Helper.GetStringFromIp(0xC0A80102));
			Assert.Equal("10.0.0.1", 0x0A000001u.GetStringFromIp());

			ushort[] words = null;
			// The last argument picks the word order. True gives the low word first, so
			// TwoU16s_to_U32 rebuilds 0xC0A80102, while false gives 0xC0A8 then 0x0102.
			Assert.True(MyConvert.IPv4StringToTwoU16s("192.168.1.2", ref words, true));
			Assert.Equal(0xC0A80102u, MyConvert.TwoU16s_to_U32(words));
			Assert.Equal("192.168.1.2", MyConvert.TwoU16sToIPv4String(words, true));
			Assert.True(MyConvert.IPv4StringToTwoU16s("192.168.1.2", ref words, false));
			Assert.Equal(new ushort[] { 0xC0A8, 0x0102 }, words);
			Assert.Equal("192.168.1.2", MyConvert.TwoU16sToIPv4String(words));

			// An octet above 255 or fewer than four octets is refused, and a refusal leaves the
			// words null.
			Assert.False(MyConvert.IPv4StringToTwoU16s("256.1.1.1", ref words, true));
			Assert.Null(words);
			Assert.False(MyConvert.IPv4StringToTwoU16s("1.2.3", ref words, true));

			// The CIDR length counts the set bits of the mask, so three 255 octets give 24; an
			// empty string gives 0.
			Assert.Equal(24, Helper.MaskToCIDR("255.255.255.0"));
			Assert.Equal(0, Helper.MaskToCIDR(""));
		}

		[Fact]
		public void MacroWriter_VersionParsingAndNewestFile()
		{
			decimal v = 0;
			// The number after the v is read as a decimal, which keeps its written scale, so
			// "2.05" prints back unchanged. Text without a version returns false.
			Assert.True(MacroWriter.ExtractVersionFromMacroString("Wifi Define IoT v2.05", ref v));
			Assert.Equal(2.05m, v);
			Assert.Equal("2.05", v.ToString(System.Globalization.CultureInfo.InvariantCulture));
			Assert.False(MacroWriter.ExtractVersionFromMacroString("undefined", ref v));
			Assert.False(MacroWriter.ExtractVersionFromMacroString("", ref v));

			string dir = Path.Combine(Path.GetTempPath(), "macros_" + System.Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			try
			{
				// Only .cmp files whose name begins with the macro name count, so the .txt file
				// with the higher version and the other macro's file are passed over. Of v1.05 and
				// v1.10 the higher wins, returned as its name without extension plus its full
				// path.
				File.WriteAllText(Path.Combine(dir, "RTU_MB_Master v1.05.cmp"), "");
				File.WriteAllText(Path.Combine(dir, "RTU_MB_Master v1.10.cmp"), "");
				File.WriteAllText(Path.Combine(dir, "IAQ Sensor App v9.99.cmp"), "");
				File.WriteAllText(Path.Combine(dir, "RTU_MB_Master v7.00.txt"), "");

				string file = "", path = "";
				Assert.True(MacroWriter.GetLatestVersionOfMacro(dir, "RTU_MB_Master", ref file, ref path, false));
				Assert.Equal("RTU_MB_Master v1.10", file);
				Assert.Equal(Path.Combine(dir, "RTU_MB_Master v1.10.cmp"), path);

				file = path = "";
				// A macro with no file returns false and leaves the path empty.
				Assert.False(MacroWriter.GetLatestVersionOfMacro(dir, "Telit Boot Loader", ref file, ref path, false));
				Assert.Equal("", path);
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}
	}
}
