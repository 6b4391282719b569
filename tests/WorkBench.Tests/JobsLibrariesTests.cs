using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using DeviceStandIn;
using ModbusLibrary;
using Nim3DeviceUtilities;
using Xunit;

namespace WorkBench.Tests
{
	// Library jobs: the 004 update installer, file transfer and bootloader, and 003's ConnectControl,
	// against the device stand-in (tests/data/nim3.seed with its file interface) or in-memory Modbus callbacks.
	public class JobsLibrariesTests
	{
		private static string Seed([CallerFilePath] string here = "")
		{
			return Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(here)), "data", "nim3.seed");
		}

		// A ModbusDriver as a caller of the library builds it: SimpleModbusMaster on the stand-in, station 1
		// for "any slave id" (-1)
		private static ModbusDriver Driver(SimpleModbusMaster mbs)
		{
			Func<int, byte> id = s => s < 0 ? (byte)1 : (byte)s;
			return new ModbusDriver(arg => { },
				(s, reg, len, arg, t, n) => mbs.readU16Vals(id(s), reg, len),
				(s, reg, data, arg, t, n) => mbs.writeU16Vals(id(s), reg, data),
				(s, rreg, rlen, wreg, data, arg, t, n) => mbs.WriteBeforeRead(id(s), rreg, rlen, wreg, data));
		}

		private static TcpSlave StandIn(out FileInterface files, out SimpleModbusMaster mbs)
		{
			RegisterImage image = RegisterImage.Load(Seed(), 1);
			files = image.Files = new FileInterface(null);
			TcpSlave slave = new TcpSlave(image);
			int port = slave.Start(0);
			mbs = new SimpleModbusMaster { AddressMode = SimpleModbusMaster.AddressingMode.ZERO_BASED };
			mbs.ConnectTCP("127.0.0.1", port);
			return slave;
		}

		[Fact]
		public void UpdateInstaller_SendsTheMacroAndTheUpdateDocumentThroughTheFileInterface()
		{
			FileInterface files;
			SimpleModbusMaster mbs;
			TcpSlave slave = StandIn(out files, out mbs);
			string macro = Path.Combine(Path.GetTempPath(), "Custom App v1.00.cmp");
			byte[] content = Enumerable.Range(0, 450).Select(i => (byte)(i * 13)).ToArray();	// three data writes
			File.WriteAllBytes(macro, content);
			try
			{
				Nim3UpdateInstaller installer = new Nim3UpdateInstaller(Driver(mbs), false);
				List<string> steps = new List<string>();
				installer.InstallProgressChanged += (s, e) => steps.Add(e.message);
				installer.InstallUpdate(new Nim3UpdateArgs { CustomMacroFile = macro, resetBaseMacro = false }, false);

				Assert.Equal("NIM3", installer.GetTaldevanDeviceType());
				Assert.Equal(content, files.Files["/spiflash/_updt/?+1/Custom App v1.00.cmp"]);
				Assert.Equal("{\"_docFormat\":\"1.0\",\"F580_HEX\":{\"file\":\"...\"},\"BASE_MACRO\":{\"file\":\"...\"}," +
					"\"CUSTOM_MACRO\":{\"file\":\"Custom App v1.00.cmp\",\"reset\":true},\"origin\":\"Local\"}",
					Encoding.ASCII.GetString(files.Files["/spiflash/_updt/?+1/update"]));
				Assert.Equal("Update Complete", steps.Last());

				// The lock was given back: a read of what was sent takes a new one
				Assert.Equal(content, installer.ReadFile("/spiflash/_updt/?+1/Custom App v1.00.cmp"));
				Assert.Equal("OK", installer.ReadFileTransferError());
			}
			finally
			{
				File.Delete(macro);
				mbs.Disconnect();
				slave.Stop();
			}
		}

		[Fact]
		public void UpdateInstaller_AFailedInstallOrFileRead_GivesTheFileSystemLockBack()
		{
			FileInterface files;
			SimpleModbusMaster mbs;
			TcpSlave slave = StandIn(out files, out mbs);
			try
			{
				Nim3UpdateInstaller installer = new Nim3UpdateInstaller(Driver(mbs), false);
				files.Files["/spiflash/notes.txt"] = Encoding.ASCII.GetBytes("kept");

				// The macro file chosen is gone by the time it is sent
				string macro = Path.Combine(Path.GetTempPath(), "Missing App v1.00.cmp");
				var ex = Assert.Throws<ApplicationException>(() => installer.InstallUpdate(new Nim3UpdateArgs { CustomMacroFile = macro }, false));
				Assert.Contains("Download Custom Macro", ex.Message);
				Assert.Equal("kept", Encoding.ASCII.GetString(installer.ReadFile("/spiflash/notes.txt")));

				// A file the device does not hold
				Assert.ThrowsAny<Exception>(() => installer.ReadFile("/spiflash/missing.txt"));
				Assert.Equal("kept", Encoding.ASCII.GetString(installer.ReadFile("/spiflash/notes.txt")));
			}
			finally
			{
				mbs.Disconnect();
				slave.Stop();
			}
		}

		[Fact]
		public void UpdateInstaller_UserSignedMacroFeatureBits_AreWrittenAsU32LowWordFirst()
		{
			FileInterface files;
			SimpleModbusMaster mbs;
			TcpSlave slave = StandIn(out files, out mbs);
			try
			{
				Nim3UpdateInstaller installer = new Nim3UpdateInstaller(Driver(mbs), false);
				installer.EnableUserSignedBaseMacro(true);
				installer.EnableUserSignedCustomMacro(false);
				Assert.Equal(new ushort[] { 0x0000, 0x0080 }, mbs.readU16Vals(1, 0x8000 + 16513, 2));	// bit 23: enable
				Assert.Equal(new ushort[] { 0x0000, 0x0100 }, mbs.readU16Vals(1, 0x8000 + 16515, 2));	// bit 24: disable
			}
			finally
			{
				mbs.Disconnect();
				slave.Stop();
			}
		}

		private const ushort Base = 53249;

		// Data writes through in-memory callbacks. fault(n) says what befalls the n-th data write: null (nothing),
		// "lost reply" (stored, then no answer), "lost request" (not stored, no answer), "partial" (one byte
		// stored, no answer), "twice" (stored twice, answered) or "exception" (a Modbus exception reply)
		private static ModbusDriver FaultyFile(List<byte> stored, Func<int, string> fault, List<int> dataWrites)
		{
			mbsWMR_CB wmr = (slave, readReg, readLen, writeReg, tx, arg, timeout, retries) =>
			{
				ushort[] rx = new ushort[readLen];
				rx[0] = tx[1];
				if (readReg == Base + 8)	// file info: position
					rx[10] = (ushort)stored.Count;
				else if (readReg == Base + 17)	// data write: lock, handle, length, data
				{
					dataWrites.Add(tx[2]);
					string what = fault(dataWrites.Count);
					if (what == "exception") throw new ApplicationException("modbus exception 4");
					if (what == "lost request") throw new TimeoutException();
					if (what == "partial") { stored.Add(0xEE); throw new TimeoutException(); }
					for (int i = 0; i < tx[2] * (what == "twice" ? 2 : 1); i++)
						stored.Add((byte)(tx[3 + i % tx[2] / 2] >> (i % 2 == 0 ? 8 : 0)));
					if (what == "lost reply") throw new TimeoutException();
					rx[1] = (ushort)stored.Count;
				}
				return rx;
			};
			return new ModbusDriver(arg => { }, (s, r, l, a, t, n) => new ushort[l], (s, r, d, a, t, n) => { }, wmr, null, null);
		}

		[Fact]
		public void FileTransfer_WriteFile_RecoversFromALostFrame_AndStopsOnAPartialWrite()
		{
			byte[] data = Enumerable.Range(0, 450).Select(i => (byte)i).ToArray();
			var stored = new List<byte>();
			var writes = new List<int>();

			// The second chunk's reply is lost after the device took it: acknowledged, not sent again
			new Nim3FileTransfer(FaultyFile(stored, n => n == 2 ? "lost reply" : null, writes), false).WriteFile(5, 1, data);
			Assert.Equal(data, stored.ToArray());
			Assert.Equal(new[] { 200, 200, 50 }, writes);

			// The second chunk never reached the device: sent once more
			stored.Clear(); writes.Clear();
			new Nim3FileTransfer(FaultyFile(stored, n => n == 2 ? "lost request" : null, writes), false).WriteFile(5, 1, data);
			Assert.Equal(data, stored.ToArray());
			Assert.Equal(new[] { 200, 200, 200, 50 }, writes);

			// The device kept part of a chunk: the write stops
			stored.Clear(); writes.Clear();
			var ex = Assert.Throws<ApplicationException>(() =>
				new Nim3FileTransfer(FaultyFile(stored, n => n == 2 ? "partial" : null, writes), false).WriteFile(5, 1, data));
			Assert.Contains("Partial data write", ex.Message);
			Assert.Equal(2, writes.Count);

			// The device took a chunk twice: the write stops instead of going on after the repeat
			stored.Clear(); writes.Clear();
			ex = Assert.Throws<ApplicationException>(() =>
				new Nim3FileTransfer(FaultyFile(stored, n => n == 2 ? "twice" : null, writes), false).WriteFile(5, 1, data));
			Assert.Equal(2, writes.Count);

			// A Modbus exception is reported as it is, without a second try
			stored.Clear(); writes.Clear();
			ex = Assert.Throws<ApplicationException>(() =>
				new Nim3FileTransfer(FaultyFile(stored, n => "exception", writes), false).WriteFile(5, 1, data));
			Assert.Equal("modbus exception 4", ex.Message);
			Assert.Single(writes);
		}

		[Fact]
		public void Bootloader_EntersAndWritesPages_OnTheStandIn()
		{
			FileInterface files;
			SimpleModbusMaster mbs;
			TcpSlave slave = StandIn(out files, out mbs);
			string image = Path.GetTempFileName();
			File.WriteAllBytes(image, Enumerable.Range(0, 131).Select(i => (byte)i).ToArray());
			try
			{
				DefineMbsBootloader bl = new DefineMbsBootloader(Driver(mbs), 1);
				Assert.Equal(128, bl.ReadPageSize());
				Assert.Equal(448, bl.ReadPageCount());
				Assert.Equal(64, bl.ReadFirstPage());
				bl.EnterBL();
				Assert.Equal(new ushort[] { 2 }, mbs.readU16Vals(1, 32016, 1));
				bl.UnlockFlash();
				bl.SendBinaryFile(image, 64u * 128, 4);
				// The last page write: command 4, 4 address bytes + 3 data bytes padded to 4, address 0x2080, data
				Assert.Equal(new ushort[] { 4, 8, 0x2080, 0, 0x8081, 0x82FF }, mbs.readU16Vals(1, 32016, 6));
				bl.Verify(0x12345678);
				Assert.Equal(new ushort[] { 5, 4, 0x5678, 0x1234 }, mbs.readU16Vals(1, 32016, 4));
				bl.LaunchApp();
				Assert.Equal(new ushort[] { 1 }, mbs.readU16Vals(1, 32016, 1));
			}
			finally
			{
				File.Delete(image);
				mbs.Disconnect();
				slave.Stop();
			}
		}

		[Fact]
		public void Bootloader_SendBinaryFile_SplitsInto128BytePages_PadsToTheAlignment()
		{
			var sent = new List<ushort[]>();
			ModbusDriver driver = new ModbusDriver(arg => { }, (s, r, l, a, t, n) => new ushort[l],
				(s, reg, data, a, t, n) => { Assert.Equal(32016, reg); Assert.Equal(7, s); sent.Add(data); }, null);
			string image = Path.GetTempFileName();
			File.WriteAllBytes(image, Enumerable.Range(0, 301).Select(i => (byte)(i + 1)).ToArray());
			try
			{
				new DefineMbsBootloader(driver, 7).SendBinaryFile(image, 0x10000, 8);
				Assert.Equal(3, sent.Count);
				Assert.Equal(new ushort[] { 4, 132, 0x0000, 0x0001, 0x0102 }, sent[0].Take(5).ToArray());
				Assert.Equal(new ushort[] { 4, 132, 0x0080, 0x0001, 0x8182 }, sent[1].Take(5).ToArray());
				// 45 bytes left: padded with 0xFF to 48 (a multiple of 8)
				Assert.Equal(new ushort[] { 4, 52, 0x0100, 0x0001 }, sent[2].Take(4).ToArray());
				Assert.Equal(4 + 24, sent[2].Length);
				Assert.Equal(new ushort[] { 0x2B2C, 0x2DFF, 0xFFFF }, sent[2].Skip(25).ToArray());

				// No alignment: an odd tail is padded to a whole register only
				sent.Clear();
				File.WriteAllBytes(image, new byte[] { 0xA1, 0xA2, 0xA3 });
				new DefineMbsBootloader(driver, 7).SendBinaryFile(image, 0);
				Assert.Equal(new ushort[] { 4, 7, 0, 0, 0xA1A2, 0xA3FF }, sent.Single());
			}
			finally
			{
				File.Delete(image);
			}
		}

		[Fact]
		public void ConnectControl_InABareForm_ParsesTheAddressAndRaisesConnectAndDisconnect()
		{
			using (Form form = new Form())
			{
				ConnectControl connect = new ConnectControl();
				form.Controls.Add(connect);
				form.Show();
				TextBox address = (TextBox)connect.Controls.Find("ipAddr", true)[0];
				Button button = (Button)connect.Controls.Find("connectButton", true)[0];
				int connects = 0, disconnects = 0;
				connect.ConnectRequested += (s, e) => connects++;
				connect.DisconnectRequested += (s, e) => disconnects++;

				Assert.True(connect.isRTU);	// RTU until the box is cleared
				((CheckBox)connect.Controls.Find("rtuCheckBox", true)[0]).Checked = false;
				address.Text = "127.0.0.1:15061";
				Assert.True(connect.isTCP);
				Assert.Equal("127.0.0.1", connect.Hostname);
				Assert.Equal(15061, connect.Port);
				Assert.True(button.Enabled);
				button.PerformClick();
				Assert.Equal(1, connects);

				connect.Connected = true;
				Assert.Equal("Disconnect", button.Text);
				button.PerformClick();
				Assert.Equal(1, disconnects);
				connect.Connected = false;

				address.Text = "127.0.0.1:port";
				Assert.False(button.Enabled);
				address.Text = "localhost";
				Assert.Equal(502, connect.Port);
			}
		}
	}
}
