using System;
using System.Collections.Generic;
using System.Linq;
using Nim3DeviceUtilities;
using Xunit;

namespace WorkBench.Tests
{
	public class Nim3FileTransferTests
	{
		private const ushort Base = 53249;	// file interface block at a dynamic slave id (20481 at fixed id 250)

		private class Call
		{
			public int slave; public ushort readReg, readLen, writeReg; public ushort[] tx;
		}

		// ModbusDriver over in-memory delegates: every write-read is recorded and answered by 'reply'.
		private static ModbusDriver Driver(List<Call> calls, Func<Call, ushort[]> reply)
		{
			mbsWMR_CB wmr = (slave, readReg, readLen, writeReg, tx, arg, timeout, retries) =>
			{
				Call c = new Call { slave = slave, readReg = readReg, readLen = readLen, writeReg = writeReg, tx = tx };
				calls.Add(c);
				return reply(c);
			};
			return new ModbusDriver(arg => { }, (s, r, l, a, t, n) => new ushort[l], (s, r, d, a, t, n) => { }, wmr, null, null);
		}

		[Fact]
		public void FsLock_ObtainRelease_AndRegisterBlocks()
		{
			var calls = new List<Call>();
			ushort[] next = { 0x1234, 1000 };
			var ft = new Nim3FileTransfer(Driver(calls, c => next), false);

			Assert.Equal(0x1234, ft.ObtainFsLock(50));
			Assert.Equal(-1, calls[0].slave);
			Assert.Equal(Base + 2, calls[0].writeReg);
			Assert.Equal(Base + 2, calls[0].readReg);
			Assert.Equal(new ushort[] { 0, 100 }, calls[0].tx);	// a new lock, at least 100 ms

			next = new ushort[] { 0, 2500 };
			var ex = Assert.Throws<ApplicationException>(() => ft.ObtainFsLock(1000));
			Assert.Contains("2.5", ex.Message);

			next = new ushort[] { 0, 0 };
			ft.ReleaseFsLock(0x1234);
			Assert.Equal(new ushort[] { 0x1234, 0 }, calls.Last().tx);
			next = new ushort[] { 0, 300 };
			Assert.Throws<ApplicationException>(() => ft.ReleaseFsLock(0x1234));

			// Fixed slave id: the block at 20481 on slave 250
			calls.Clear();
			next = new ushort[] { 7, 0 };
			new Nim3FileTransfer(Driver(calls, c => next), true).ObtainFsLock(500);
			Assert.Equal(250, calls[0].slave);
			Assert.Equal(20481 + 2, calls[0].writeReg);

			// No lock, no file operation, and nothing is sent
			calls.Clear();
			Assert.Throws<ApplicationException>(() => ft.OpenFile(0, "/uca/data", true, true, false));
			Assert.Throws<ApplicationException>(() => ft.ReadFileInfo(0, 1));
			Assert.Empty(calls);
		}

		[Fact]
		public void OpenFile_AndReadFileInfo()
		{
			var calls = new List<Call>();
			ushort[] next = { 0x22, 3 };
			var ft = new Nim3FileTransfer(Driver(calls, c => next), false);

			Assert.Equal(0x22, ft.OpenFile(9, "/uca/data", true, true, false));
			Call open = calls[0];
			Assert.Equal(Base + 2, open.writeReg);
			Assert.Equal(Base + 4, open.readReg);
			Assert.Equal(new ushort[] { 9, 1000, 0, 3 }, open.tx.Take(4).ToArray());	// read|write
			Assert.Equal(ModbusDriver.StrToRegs("/uca/data"), open.tx.Skip(4).ToArray());
			ft.OpenFile(9, "/a", true, false, true);
			Assert.Equal(6, calls[1].tx[3]);	// write|append

			// time in 2 registers, size and position in 4 registers each, low word first
			next = new ushort[] { 0x22, 3, 0x8C00, 0x6760, 0x5678, 0x1234, 0x0001, 0, 0, 0, 100, 0, 0, 0 };
			FileInfo info = ft.ReadFileInfo(9, 0x22);
			Assert.Equal(Base + 8, calls.Last().readReg);
			Assert.Equal(Base + 7, calls.Last().writeReg);
			Assert.Equal(0x22, info.handle);
			Assert.Equal(3, info.flags.value);
			Assert.Equal(0x67608C00L, info.time);
			Assert.Equal(0x0001_1234_5678L, info.size);
			Assert.Equal(100L, info.position);

			Assert.Throws<ApplicationException>(() => ft.ReadFileInfo(9, 0x23));	// handle mismatch
		}

		[Fact]
		public void ReadFile_AndWriteFile_InChunks()
		{
			byte[] content = Enumerable.Range(0, 601).Select(i => (byte)(i * 7)).ToArray();
			var stored = new List<byte>();
			long readPos = 0;
			long reportedSize = content.Length;
			var calls = new List<Call>();
			Func<Call, ushort[]> device = c =>
			{
				ushort[] rx = new ushort[c.readLen];
				rx[0] = c.tx[1];
				if (c.readReg == Base + 28)	// data read: handle, byte count, data (high byte first)
				{
					int n = (int)Math.Min(240, content.Length - readPos);
					rx[1] = (ushort)n;
					for (int i = 0; i < n; i++)
						rx[2 + i / 2] |= (ushort)(content[readPos + i] << (i % 2 == 0 ? 8 : 0));
					readPos += n;
				}
				else if (c.readReg == Base + 8)	// file info
				{
					long size = stored.Count > 0 ? stored.Count : reportedSize;
					long pos = stored.Count > 0 ? stored.Count : readPos;
					rx[4] = (ushort)size; rx[5] = (ushort)(size >> 16);
					rx[10] = (ushort)pos; rx[11] = (ushort)(pos >> 16);
				}
				else if (c.readReg == Base + 17)	// data write: lock, handle, length, data; reply handle, position
				{
					int len = c.tx[2];
					for (int i = 0; i < len; i++)
						stored.Add((byte)(c.tx[3 + i / 2] >> (i % 2 == 0 ? 8 : 0)));
					rx[1] = (ushort)stored.Count; rx[2] = (ushort)(stored.Count >> 16);
				}
				return rx;
			};
			var ft = new Nim3FileTransfer(Driver(calls, device), false);

			Assert.Equal(content, ft.ReadFile(5, 0x22));
			Assert.Equal(3, calls.Count(c => c.readReg == Base + 28));

			// A size that does not match what was read fails the read
			readPos = 0;
			reportedSize = 999;
			Assert.Throws<ApplicationException>(() => ft.ReadFile(5, 0x22));

			readPos = 0;
			byte[] toWrite = content.Take(451).ToArray();
			ft.WriteFile(5, 0x22, toWrite);
			Assert.Equal(toWrite, stored.ToArray());
			Assert.Equal(3, calls.Count(c => c.readReg == Base + 17));	// 200 + 200 + 51 bytes
		}

		// A device file system behind the file interface registers: lock, open by path, read in chunks, info, close.
		private static Func<Call, ushort[]> FileSystem(Dictionary<string, byte[]> files)
		{
			byte[] open = null;
			int pos = 0;
			return c =>
			{
				ushort[] rx = new ushort[c.readLen];
				if (c.readReg == Base + 2)	// obtain (0, timeout) or release (lock, 0)
					rx[0] = (ushort)(c.tx[0] == 0 ? 1 : 0);
				else if (c.readReg == Base + 4)	// open (lock, time, 0, flags, path) or close (lock, time, handle, 0)
				{
					if (c.tx[2] == 0)
					{
						string path = ModbusDriver.RegsToStr(c.tx, 4);
						if (!files.TryGetValue(path, out open)) throw new ApplicationException("No such file " + path);
						pos = 0;
						rx[0] = 1;
					}
				}
				else if (c.readReg == Base + 28)	// read: handle, byte count, data
				{
					int n = Math.Min(240, open.Length - pos);
					rx[0] = 1;
					rx[1] = (ushort)n;
					for (int i = 0; i < n; i++)
						rx[2 + i / 2] |= (ushort)(open[pos + i] << (i % 2 == 0 ? 8 : 0));
					pos += n;
				}
				else if (c.readReg == Base + 8)	// info: handle, flags, time, size, position
				{
					rx[0] = 1;
					rx[4] = (ushort)open.Length;
					rx[10] = (ushort)pos;
				}
				return rx;
			};
		}

		private static string Ud1(Nim3ud1FileType type, string key)
		{
			string path = System.IO.Path.GetTempFileName();
			var bytes = new List<byte>(BitConverter.GetBytes((uint)type));
			bytes.AddRange(BitConverter.GetBytes((ushort)key.Length));
			bytes.AddRange(System.Text.Encoding.ASCII.GetBytes(key));
			bytes.AddRange(new byte[] { 0xDE, 0xAD });	// package contents
			System.IO.File.WriteAllBytes(path, bytes.ToArray());
			return path;
		}

		[Fact]
		public void MacroKeyIsInstalled_ComparesThePackageKeyWithTheDevicesKey()
		{
			var files = new Dictionary<string, byte[]>
			{
				{ "/virtual/ota/keys/baseMacro", System.Text.Encoding.ASCII.GetBytes("KEY-B\0\0") },
				{ "/virtual/ota/keys/custMacro", System.Text.Encoding.ASCII.GetBytes("KEY-C\0") },
			};
			var installer = new Nim3UpdateInstaller(Driver(new List<Call>(), FileSystem(files)), false);

			string baseOk = Ud1(Nim3ud1FileType.BaseMacro, "KEY-B");
			string baseOther = Ud1(Nim3ud1FileType.BaseMacro, "KEY-C");
			string customOk = Ud1(Nim3ud1FileType.CustomMacro, "KEY-C");
			string unknownType = Ud1((Nim3ud1FileType)7, "KEY-B");
			string truncated = System.IO.Path.GetTempFileName();
			System.IO.File.WriteAllBytes(truncated, new byte[] { 0, 0, 0, 0, 9, 0, (byte)'K' });
			try
			{
				Assert.True(installer.MacroKeyIsInstalled(baseOk));
				Assert.False(installer.MacroKeyIsInstalled(baseOther));
				Assert.True(installer.MacroKeyIsInstalled(customOk));
				Assert.False(installer.MacroKeyIsInstalled(unknownType));
				// No key is known as the maker's own here, so no package counts as signed by it
				Assert.False(installer.MacroIsSignedByOEMKey(baseOk));
				Assert.Throws<System.IO.InvalidDataException>(() => installer.MacroIsSignedByOEMKey(truncated));

				// The device's key cannot be read: not installed
				files.Remove("/virtual/ota/keys/baseMacro");
				Assert.False(installer.MacroKeyIsInstalled(baseOk));
			}
			finally
			{
				foreach (string f in new[] { baseOk, baseOther, customOk, unknownType, truncated })
					System.IO.File.Delete(f);
			}
		}
	}
}
