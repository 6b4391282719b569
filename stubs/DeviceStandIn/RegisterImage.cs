// Device stand-in: a plain Modbus slave that lets WorkBench and its libraries run without a field device.
// It is not a model of any device: it holds the registers a seed file gives it, stores what is written and
// answers function codes 3, 4, 6, 16 and 23, with a Modbus exception for any other function or an address
// it does not hold. Besides plain registers it holds text slots: an address whose registers are one whole
// value (the program reads 15 registers of text at 16820 and at 16822, so a slot is not 15 plain registers),
// and data logs: an address whose reads answer the record a pointer register selects.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace DeviceStandIn
{
	/// <summary>
	/// The registers of each station id, as loaded from a seed file. FC3 and FC4 read the same registers.
	///
	/// Seed file, one entry a line ('#' starts a comment; numbers decimal or 0x hex; addresses are the 0-based
	/// addresses that go in the Modbus frame):
	///   [station:]address value              one register
	///   [station:]first-last value           every register of the range
	///   [station:]address "text" [count]     2 ASCII characters a register, high byte first, NUL-padded to
	///                                        count registers (default: the text plus a NUL)
	///   [station:]first[-last] slot ["text"|value]
	///                                        a text slot at each address, empty or holding the text (2 ASCII
	///                                        characters a register, high byte first) or one register's value.
	///                                        A read that starts at a slot gets its registers, NUL-padded or cut
	///                                        to the count read; a write that starts at a slot replaces them all.
	///   [station:]first[-last] slot bytes HH HH ...
	///                                        a slot holding these hex bytes (high byte of a register first,
	///                                        a last odd byte padded with 0)
	///   [station:]address log POINTER bytes HH HH ...
	///                                        one record of a data log read at address, appended to the records
	///                                        of earlier lines (the first line is record 0). A read (function 3,
	///                                        4 or 23) that starts at address gets the record whose number is
	///                                        the 32-bit value at POINTER (low word first, at POINTER; high word
	///                                        at POINTER+1), NUL-padded or cut to the count read, and zeros past
	///                                        the last record. A function 23 request writes the pointer first.
	///   include FILE                         the lines of another seed file (a path relative to this file)
	/// A line without a station belongs to the default station (given on the command line). A slot and a
	/// plain register may share an address: requests that start there use the slot.
	/// </summary>
	public class RegisterImage
	{
		private readonly Dictionary<byte, Dictionary<ushort, ushort>> stations = new Dictionary<byte, Dictionary<ushort, ushort>>();
		private readonly Dictionary<byte, Dictionary<ushort, ushort[]>> slots = new Dictionary<byte, Dictionary<ushort, ushort[]>>();
		private readonly Dictionary<byte, Dictionary<ushort, DataLog>> logs = new Dictionary<byte, Dictionary<ushort, DataLog>>();

		// The records of a data log and the register that holds the number of the record to read
		private class DataLog
		{
			public ushort pointer;
			public List<ushort[]> records = new List<ushort[]>();
		}
		private readonly object sync = new object();

		/// <summary>The file interface (FileInterface.cs), when the stand-in runs with one.</summary>
		public FileInterface Files;

		public static RegisterImage Load(string seedPath, byte defaultStation)
		{
			RegisterImage image = new RegisterImage();
			image.LoadFile(seedPath, defaultStation);
			return image;
		}

		private void LoadFile(string seedPath, byte defaultStation)
		{
			int lineNo = 0;
			foreach (string rawLine in File.ReadAllLines(seedPath))
			{
				lineNo++;
				string line = StripComment(rawLine).Trim();
				if (line.Length == 0) continue;
				try
				{
					if (line.StartsWith("include ") || line.StartsWith("include\t"))
						LoadFile(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(seedPath)), line.Substring(8).Trim()), defaultStation);
					else Seed(line, defaultStation);
				}
				catch (Exception e) when (e is FormatException || e is OverflowException || e is ArgumentException)
				{
					throw new FormatException(seedPath + ":" + lineNo + ": " + e.Message, e);
				}
			}
		}

		public bool Serves(byte station)
		{
			return stations.ContainsKey(station);
		}

		public IEnumerable<byte> Stations
		{
			get { return stations.Keys; }
		}

		/// <summary>A plain register of a station; null when the station holds none there.</summary>
		public ushort? Get(byte station, ushort address)
		{
			lock (sync)
			{
				Dictionary<ushort, ushort> regs;
				ushort value;
				return stations.TryGetValue(station, out regs) && regs.TryGetValue(address, out value) ? value : (ushort?)null;
			}
		}

		/// <summary>Sets a plain register of a station that holds it.</summary>
		public void Set(byte station, ushort address, ushort value)
		{
			lock (sync) stations[station][address] = value;
		}

		private static string StripComment(string line)
		{
			bool quoted = false;
			for (int i = 0; i < line.Length; i++)
			{
				if (line[i] == '"') quoted = !quoted;
				else if (line[i] == '#' && !quoted) return line.Substring(0, i);
			}
			return line;
		}

		private void Seed(string line, byte defaultStation)
		{
			int split = line.IndexOfAny(new[] { ' ', '\t' });
			if (split < 0) throw new FormatException("expected an address and a value");
			string where = line.Substring(0, split);
			string what = line.Substring(split).Trim();

			byte station = defaultStation;
			int colon = where.IndexOf(':');
			if (colon >= 0)
			{
				station = (byte)ParseNumber(where.Substring(0, colon), 255);
				where = where.Substring(colon + 1);
			}
			if (!stations.ContainsKey(station))
			{
				stations[station] = new Dictionary<ushort, ushort>();
				slots[station] = new Dictionary<ushort, ushort[]>();
				logs[station] = new Dictionary<ushort, DataLog>();
			}
			Dictionary<ushort, ushort> regs = stations[station];

			int dash = where.IndexOf('-');
			int first = ParseNumber(dash >= 0 ? where.Substring(0, dash) : where, 0xFFFF);
			int last = dash >= 0 ? ParseNumber(where.Substring(dash + 1), 0xFFFF) : first;
			if (last < first) throw new FormatException("range ends before it starts");

			if (what.StartsWith("log ") || what.StartsWith("log\t"))
			{
				string rest = what.Substring(4).Trim();
				int space = rest.IndexOfAny(new[] { ' ', '\t' });
				if (space < 0 || dash >= 0) throw new FormatException("expected: address log POINTER bytes HH ...");
				ushort pointer = (ushort)ParseNumber(rest.Substring(0, space), 0xFFFE);
				DataLog log;
				if (!logs[station].TryGetValue((ushort)first, out log))
					logs[station][(ushort)first] = log = new DataLog { pointer = pointer };
				else if (log.pointer != pointer) throw new FormatException("the log at " + first + " has its pointer at " + log.pointer);
				log.records.Add(SlotContent(rest.Substring(space).Trim()));
				return;
			}

			if (what == "slot" || what.StartsWith("slot ") || what.StartsWith("slot\t"))
			{
				ushort[] content = SlotContent(what.Substring(4).Trim());
				for (int a = first; a <= last; a++) slots[station][(ushort)a] = (ushort[])content.Clone();
				return;
			}

			if (what.StartsWith("\""))
			{
				int close = what.IndexOf('"', 1);
				if (close < 0) throw new FormatException("unclosed text");
				byte[] text = Encoding.ASCII.GetBytes(what.Substring(1, close - 1));
				string rest = what.Substring(close + 1).Trim();
				int count = rest.Length > 0 ? ParseNumber(rest, 0xFFFF) : text.Length / 2 + 1;
				if (text.Length > count * 2) throw new FormatException("text longer than its " + count + " registers");
				if (first + count - 1 > 0xFFFF) throw new FormatException("text runs past register 65535");
				for (int i = 0; i < count; i++)
				{
					int hi = i * 2 < text.Length ? text[i * 2] : 0;
					int lo = i * 2 + 1 < text.Length ? text[i * 2 + 1] : 0;
					regs[(ushort)(first + i)] = (ushort)((hi << 8) | lo);
				}
			}
			else
			{
				ushort value = (ushort)ParseNumber(what, 0xFFFF);
				for (int a = first; a <= last; a++) regs[(ushort)a] = value;
			}
		}

		// A slot's registers from its seed text: nothing, "text", one value or bytes HH HH ...
		private static ushort[] SlotContent(string text)
		{
			if (text.Length == 0) return new ushort[0];
			if (text.StartsWith("bytes ") || text.StartsWith("bytes\t"))
			{
				string[] hex = text.Substring(6).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				ushort[] words = new ushort[(hex.Length + 1) / 2];
				for (int i = 0; i < hex.Length; i++)
					words[i / 2] |= (ushort)(byte.Parse(hex[i], NumberStyles.HexNumber, CultureInfo.InvariantCulture) << (i % 2 == 0 ? 8 : 0));
				return words;
			}
			if (!text.StartsWith("\"")) return new[] { (ushort)ParseNumber(text, 0xFFFF) };
			if (text.Length < 2 || !text.EndsWith("\"")) throw new FormatException("unclosed text");
			byte[] bytes = Encoding.ASCII.GetBytes(text.Substring(1, text.Length - 2));
			ushort[] content = new ushort[(bytes.Length + 1) / 2];
			for (int i = 0; i < content.Length; i++)
				content[i] = (ushort)((bytes[i * 2] << 8) | (i * 2 + 1 < bytes.Length ? bytes[i * 2 + 1] : 0));
			return content;
		}

		private static int ParseNumber(string text, int max)
		{
			text = text.Trim();
			int value = text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
				? int.Parse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
				: int.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture);
			if (value < 0 || value > max) throw new FormatException(text + " is out of range 0.." + max);
			return value;
		}

		/// <summary>
		/// Answers one request PDU (function code + data) for a station: the reply PDU, or an exception reply
		/// (function code | 0x80, exception code). Null when the station is not served here (no reply).
		/// </summary>
		public byte[] Process(byte station, byte[] pdu)
		{
			byte[] reply = (Files != null && Serves(station) ? Files.Answer(station, pdu) : null) ?? Answer(station, pdu);
			// Refused requests go to stderr, so that a run shows which registers a seed lacks.
			if (reply != null && reply.Length == 2 && (reply[0] & 0x80) != 0)
				Console.Error.WriteLine("station " + station + " function " + pdu[0] + (pdu.Length >= 5 ? " address " + Word(pdu, 1) + (pdu[0] == 6 ? " value " : " count ") + Word(pdu, 3) : "") + ": exception " + reply[1]);
			return reply;
		}

		private byte[] Answer(byte station, byte[] pdu)
		{
			Dictionary<ushort, ushort> regs;
			if (!stations.TryGetValue(station, out regs)) return null;
			Dictionary<ushort, ushort[]> text = slots[station];
			Dictionary<ushort, DataLog> log = logs[station];
			if (pdu.Length < 1) return null;
			byte fc = pdu[0];
			lock (sync)
			{
				switch (fc)
				{
					case 3:
					case 4:
						{
							if (pdu.Length != 5) return Exception(fc, 3);
							int start = Word(pdu, 1), count = Word(pdu, 3);
							if (count < 1 || count > 125) return Exception(fc, 3);
							if (log.ContainsKey((ushort)start)) return SlotReply(fc, Record(regs, log[(ushort)start]), count);
							if (text.ContainsKey((ushort)start)) return SlotReply(fc, text[(ushort)start], count);
							if (!Holds(regs, start, count)) return Exception(fc, 2);
							return ReadReply(fc, regs, start, count);
						}
					case 6:
						{
							if (pdu.Length != 5) return Exception(fc, 3);
							int address = Word(pdu, 1);
							if (text.ContainsKey((ushort)address)) text[(ushort)address] = new[] { (ushort)Word(pdu, 3) };
							else if (!Holds(regs, address, 1)) return Exception(fc, 2);
							else regs[(ushort)address] = (ushort)Word(pdu, 3);
							return (byte[])pdu.Clone();
						}
					case 16:
						{
							if (pdu.Length < 6) return Exception(fc, 3);
							int start = Word(pdu, 1), count = Word(pdu, 3), bytes = pdu[5];
							if (count < 1 || count > 123 || bytes != count * 2 || pdu.Length != 6 + bytes) return Exception(fc, 3);
							if (text.ContainsKey((ushort)start)) text[(ushort)start] = Words(pdu, 6, count);
							else if (!Holds(regs, start, count)) return Exception(fc, 2);
							else Write(regs, start, count, pdu, 6);
							return new byte[] { fc, pdu[1], pdu[2], pdu[3], pdu[4] };
						}
					case 23:
						{
							if (pdu.Length < 10) return Exception(fc, 3);
							int readStart = Word(pdu, 1), readCount = Word(pdu, 3);
							int writeStart = Word(pdu, 5), writeCount = Word(pdu, 7), bytes = pdu[9];
							if (readCount < 1 || readCount > 125 || writeCount < 1 || writeCount > 121
								|| bytes != writeCount * 2 || pdu.Length != 10 + bytes) return Exception(fc, 3);
							bool readLog = log.ContainsKey((ushort)readStart);
							bool readSlot = text.ContainsKey((ushort)readStart), writeSlot = text.ContainsKey((ushort)writeStart);
							if ((!readLog && !readSlot && !Holds(regs, readStart, readCount)) || (!writeSlot && !Holds(regs, writeStart, writeCount))) return Exception(fc, 2);
							// The write is done before the read
							if (writeSlot) text[(ushort)writeStart] = Words(pdu, 10, writeCount);
							else Write(regs, writeStart, writeCount, pdu, 10);
							if (readLog) return SlotReply(fc, Record(regs, log[(ushort)readStart]), readCount);
							return readSlot ? SlotReply(fc, text[(ushort)readStart], readCount) : ReadReply(fc, regs, readStart, readCount);
						}
					default:
						return Exception(fc, 1);
				}
			}
		}

		// The record the log's pointer selects; none past the last record
		private static ushort[] Record(Dictionary<ushort, ushort> regs, DataLog log)
		{
			ushort low, high;
			regs.TryGetValue(log.pointer, out low);
			regs.TryGetValue((ushort)(log.pointer + 1), out high);
			long number = ((long)high << 16) | low;
			return number < log.records.Count ? log.records[(int)number] : new ushort[0];
		}

		private static bool Holds(Dictionary<ushort, ushort> regs, int start, int count)
		{
			if (start + count > 0x10000) return false;
			for (int a = start; a < start + count; a++)
				if (!regs.ContainsKey((ushort)a)) return false;
			return true;
		}

		private static byte[] ReadReply(byte fc, Dictionary<ushort, ushort> regs, int start, int count)
		{
			byte[] reply = new byte[2 + count * 2];
			reply[0] = fc;
			reply[1] = (byte)(count * 2);
			for (int i = 0; i < count; i++)
			{
				ushort v = regs[(ushort)(start + i)];
				reply[2 + i * 2] = (byte)(v >> 8);
				reply[3 + i * 2] = (byte)v;
			}
			return reply;
		}

		// A slot read: its registers, NUL-padded or cut to count.
		private static byte[] SlotReply(byte fc, ushort[] content, int count)
		{
			byte[] reply = new byte[2 + count * 2];
			reply[0] = fc;
			reply[1] = (byte)(count * 2);
			for (int i = 0; i < count && i < content.Length; i++)
			{
				reply[2 + i * 2] = (byte)(content[i] >> 8);
				reply[3 + i * 2] = (byte)content[i];
			}
			return reply;
		}

		private static ushort[] Words(byte[] pdu, int offset, int count)
		{
			ushort[] words = new ushort[count];
			for (int i = 0; i < count; i++) words[i] = (ushort)Word(pdu, offset + i * 2);
			return words;
		}

		private static void Write(Dictionary<ushort, ushort> regs, int start, int count, byte[] pdu, int offset)
		{
			for (int i = 0; i < count; i++)
				regs[(ushort)(start + i)] = (ushort)Word(pdu, offset + i * 2);
		}

		private static byte[] Exception(byte fc, byte code)
		{
			return new byte[] { (byte)(fc | 0x80), code };
		}

		private static int Word(byte[] data, int offset)
		{
			return (data[offset] << 8) | data[offset + 1];
		}
	}
}
