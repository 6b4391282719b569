// Device stand-in (see RegisterImage.cs): the Modbus file interface that the 004 library's Nim3FileTransfer
// speaks. Not a model of any device's file system: it keeps the files written through it in memory by path
// (and, given a folder, saves each one there) and answers the write-then-read (FC23) transactions of
// Nim3FileTransfer.2.cs on its register block at 53249 (any station) or 20481 (station 250): file system
// lock, open/close by path, file info, data writes and data reads. The block's plain registers (interface
// version at +0, last error text at +255) come from the seed like any other register.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DeviceStandIn
{
	public class FileInterface
	{
		private const ushort DynamicBase = 53249, FixedBase = 20481;
		private const byte FixedStation = 250;

		/// <summary>The files, by the path the client opened them with.</summary>
		public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();

		private class OpenFile
		{
			public string path;
			public ushort flags;	// bit 0 read, bit 1 write, bit 2 append
			public List<byte> data;
			public int position;
		}

		private readonly Dictionary<ushort, OpenFile> open = new Dictionary<ushort, OpenFile>();
		private readonly string folder;
		private ushort fsLock, lockTime, nextLock = 1, nextHandle = 1;

		/// <param name="folder">Where written files are saved ('/' in the path becomes '_'), or null.</param>
		public FileInterface(string folder)
		{
			this.folder = folder;
		}

		/// <summary>
		/// The reply to a request this interface handles; null for any other request (the register image answers it).
		/// </summary>
		public byte[] Answer(byte station, byte[] pdu)
		{
			if (pdu.Length < 10 || pdu[0] != 23) return null;
			int readStart = Word(pdu, 1), readCount = Word(pdu, 3), writeStart = Word(pdu, 5), writeCount = Word(pdu, 7);
			int block = station == FixedStation && writeStart - FixedBase >= 0 && writeStart - FixedBase < 32 ? FixedBase : DynamicBase;
			int write = writeStart - block, read = readStart - block;
			if (pdu.Length != 10 + writeCount * 2 || readCount < 1 || readCount > 125) return null;
			ushort[] tx = new ushort[writeCount];
			for (int i = 0; i < writeCount; i++) tx[i] = (ushort)Word(pdu, 10 + i * 2);

			ushort[] rx;
			lock (this)
			{
				if (write == 2 && read == 2 && tx.Length == 2) rx = Lock(tx[0], tx[1]);
				else if (write == 2 && read == 4 && tx.Length >= 4) rx = tx[2] == 0 ? Open(tx) : Close(tx);
				else if (write == 7 && read == 8 && tx.Length == 2) rx = Info(tx);
				else if (write == 27 && read == 17 && tx.Length >= 3) rx = WriteData(tx);
				else if (write == 16 && read == 28 && tx.Length >= 2) rx = ReadData(tx, (readCount - 2) * 2);
				else return null;
			}
			if (rx == null) return new byte[] { (byte)(23 | 0x80), 4 };	// slave device failure
			byte[] reply = new byte[2 + readCount * 2];
			reply[0] = 23;
			reply[1] = (byte)(readCount * 2);
			for (int i = 0; i < readCount && i < rx.Length; i++)
			{
				reply[2 + i * 2] = (byte)(rx[i] >> 8);
				reply[3 + i * 2] = (byte)rx[i];
			}
			return reply;
		}

		// (0, time): a new lock, refused (0, time left) while another is held. (lock, 0): release, (0, 0) when done.
		private ushort[] Lock(ushort requested, ushort time)
		{
			if (requested == 0)
			{
				if (fsLock != 0) return new ushort[] { 0, lockTime };
				fsLock = nextLock++;
				if (nextLock == 0) nextLock = 1;
				lockTime = time;
				return new ushort[] { fsLock, time };
			}
			if (time != 0 || requested != fsLock) return new ushort[] { fsLock, lockTime };
			fsLock = 0;
			open.Clear();
			return new ushort[] { 0, 0 };
		}

		// (lock, time, 0, flags, path): handle, flags, path
		private ushort[] Open(ushort[] tx)
		{
			if (tx[0] != fsLock || fsLock == 0) return null;
			string path = RegsToStr(tx, 4);
			ushort flags = tx[3];
			byte[] existing;
			bool exists = Files.TryGetValue(path, out existing);
			if (path.Length == 0 || ((flags & 2) == 0 && !exists)) return null;
			OpenFile file = new OpenFile { path = path, flags = flags };
			file.data = new List<byte>((flags & 2) != 0 && (flags & 4) == 0 || !exists ? new byte[0] : existing);
			file.position = (flags & 4) != 0 ? file.data.Count : 0;
			ushort handle = nextHandle++;
			if (nextHandle == 0) nextHandle = 1;
			open[handle] = file;
			List<ushort> rx = new List<ushort> { handle, flags };
			rx.AddRange(StrToRegs(path));
			return rx.ToArray();
		}

		// (lock, time, handle, 0): a written file is kept (and saved)
		private ushort[] Close(ushort[] tx)
		{
			OpenFile file;
			if (tx[0] != fsLock || !open.TryGetValue(tx[2], out file)) return null;
			open.Remove(tx[2]);
			if ((file.flags & 2) != 0)
			{
				Files[file.path] = file.data.ToArray();
				if (folder != null) File.WriteAllBytes(Path.Combine(folder, file.path.Trim('/').Replace('/', '_')), file.data.ToArray());
			}
			return new ushort[] { tx[2], file.flags };
		}

		// (lock, handle): handle, flags, time (2), size (4), 2 reserved, position (4)
		private ushort[] Info(ushort[] tx)
		{
			OpenFile file;
			if (tx[0] != fsLock || !open.TryGetValue(tx[1], out file)) return new ushort[14];
			ushort[] rx = new ushort[14];
			rx[0] = tx[1];
			rx[1] = file.flags;
			rx[4] = (ushort)file.data.Count;
			rx[5] = (ushort)(file.data.Count >> 16);
			rx[10] = (ushort)file.position;
			rx[11] = (ushort)(file.position >> 16);
			return rx;
		}

		// (lock, handle, length, data high byte first): handle, position (2)
		private ushort[] WriteData(ushort[] tx)
		{
			OpenFile file;
			if (tx[0] != fsLock || !open.TryGetValue(tx[1], out file) || (file.flags & 2) == 0) return null;
			int length = tx[2];
			if ((length + 1) / 2 > tx.Length - 3) return null;
			for (int i = 0; i < length; i++)
			{
				byte b = (byte)(i % 2 == 0 ? tx[3 + i / 2] >> 8 : tx[3 + i / 2]);
				if (file.position < file.data.Count) file.data[file.position] = b;
				else file.data.Add(b);
				file.position++;
			}
			return new ushort[] { tx[1], (ushort)file.position, (ushort)(file.position >> 16), 0, 0 };
		}

		// (lock, handle[, position (4)]): handle, byte count, data high byte first; fewer bytes than room ends the file
		private ushort[] ReadData(ushort[] tx, int room)
		{
			OpenFile file;
			if (tx[0] != fsLock || !open.TryGetValue(tx[1], out file) || (file.flags & 1) == 0) return null;
			if (tx.Length >= 4) file.position = tx[2] | (tx[3] << 16);
			int n = Math.Max(0, Math.Min(room, file.data.Count - file.position));
			ushort[] rx = new ushort[2 + (n + 1) / 2];
			rx[0] = tx[1];
			rx[1] = (ushort)n;
			for (int i = 0; i < n; i++)
				rx[2 + i / 2] |= (ushort)(file.data[file.position + i] << (i % 2 == 0 ? 8 : 0));
			file.position += n;
			return rx;
		}

		private static int Word(byte[] b, int at)
		{
			return (b[at] << 8) | b[at + 1];
		}

		private static string RegsToStr(ushort[] regs, int start)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = start; i < regs.Length; i++)
			{
				sb.Append((char)(regs[i] >> 8));
				sb.Append((char)(regs[i] & 0xFF));
			}
			return sb.ToString().Split('\0')[0];
		}

		private static ushort[] StrToRegs(string text)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(text + "\0");
			ushort[] regs = new ushort[(bytes.Length + 1) / 2];
			for (int i = 0; i < bytes.Length; i++)
				regs[i / 2] |= (ushort)(bytes[i] << (i % 2 == 0 ? 8 : 0));
			return regs;
		}
	}
}
