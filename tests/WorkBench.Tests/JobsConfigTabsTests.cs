using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Define.ModbusMaster;
using Define.ProductInfo;
using DeviceStandIn;
using WorkBench.ComClasses;
using WorkBench.DataClasses;
using WorkBench.UserControls.Configurator;
using Xunit;

namespace WorkBench.Tests
{
	// Issue 14 jobs: a Zen16 read from the stand-in (tests/data/zen16.seed), a tab's LoadUI/SaveUI, then
	// ReadWriteStatus CONFIG_WRITE as the Apply button runs it; the registers it writes are logged on the way.
	// They set Solnonix.device/deviceAlt and TcpRtuWrap (static): they run in the ConfigTabsA collection.
	[Collection("ConfigTabsA")]
	public class JobsConfigTabsTests : IDisposable
	{
		private readonly TcpSlave slave;
		private readonly WriteLog log;

		public JobsConfigTabsTests()
		{
			string db = AppDomain.CurrentDomain.BaseDirectory + "WorkBench.Tests.db";
			if (!File.Exists(db)) Assert.True(DBMethods.CreateDatabase(db));
			// the tabs' images stay in the source tree
			Solnonix.filePath_WorkBench = Path.Combine(Root(), "005_WorkBench", "Img", "WorkBench") + "/";
			Solnonix.filePath_Gen = Path.Combine(Root(), "005_WorkBench", "Img", "Gen") + "/";
			slave = new TcpSlave(RegisterImage.Load(Path.Combine(Root(), "tests", "data", "zen16.seed"), 1));
			log = new WriteLog(slave.Start(0));
			Connect();
		}

		public void Dispose()
		{
			TcpRtuWrap.CloseConnections();
			log.Stop();
			slave.Stop();
			Solnonix.device = new Device();
			Solnonix.deviceAlt = new Device();
		}

		// the repository root, from this source file's path
		private static string Root([System.Runtime.CompilerServices.CallerFilePath] string source = "")
		{
			return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", ".."));
		}

		// As CONFIG_READ_WORKBENCH and the connect path do: identify, InitialRead, deviceAlt a copy
		private void Connect()
		{
			TcpRtuWrap.CloseConnections();
			TcpRtuWrap.conType = ConType.TCP360;
			TcpRtuWrap.ipAdd = "127.0.0.1";
			TcpRtuWrap.TCPport = log.port;
			TcpRtuWrap.stationID = 1;
			TcpRtuWrap.timeout = 1000;
			Assert.True(TcpRtuWrap.OpenConnections(false));
			StampProductInfo stamp = new StampProductInfo();
			Assert.True(Config_ReadWrites.TestForWorkBenchDevices(ref stamp));
			Solnonix.device = new Device(stamp);
			string err = "";
			Assert.True(Solnonix.device.InitialRead(ref err), err);
			Solnonix.deviceAlt = new Device(Solnonix.device, false, false);
		}

		// As ReadChannelInfo: names, units and decimal places, then the tab's LoadUI
		private static T Load<T>(T uc, string channel = null) where T : BaseTabClassUC
		{
			Device alt = Solnonix.deviceAlt;
			if (!Solnonix.device.allNamesHaveBeenRead) Assert.True(Solnonix.device.ReadAllNames(ref alt));
			if (!Solnonix.device.allEngUnitsHaveBeenRead) Assert.True(Solnonix.device.ReadAllEngUnits(ref alt));
			if (!Solnonix.device.allChannelDecimalsHaveBeenRead) Assert.True(Solnonix.device.ReadAllDecimalPlaces());
			if (channel != null) ((BaseChannelClassUC)(object)uc).selChannel = channel;
			string err = "";
			uc.isLoading = true;
			Assert.True(uc.LoadUI(ref err), err);
			uc.isLoading = false;
			uc.currentUIaltered = false;
			return uc;
		}

		private static void Save(BaseTabClassUC uc)
		{
			string err = "";
			Assert.True(uc.SaveUI(ref err), err);
		}

		// The Apply button's write (MainUC.ApplyChanges): returns the registers written
		private List<int> Apply()
		{
			log.Clear();
			using (ReadWriteStatus rw = new ReadWriteStatus(Solnonix.device, Solnonix.deviceAlt))
			{
				rw.ShowDialog();
				Assert.True(rw.success, rw.err);
			}
			return log.Registers();
		}

		private static T Find<T>(Control root, string name) where T : Control
		{
			return (T)root.Controls.Find(name, true)[0];
		}

		private ushort[] Read(int register, int count)
		{
			ushort[] data = null;
			Assert.True(TcpRtuWrap.ReadRegisterBlock(ref data, register, count));
			return data;
		}

		[Fact]
		public void B1_B26_Overview_NameEditedAndApplied_WritesOnlyTheNameAndReadsBack()
		{
			using (Overview_Zen16UC uc = Load(new Overview_Zen16UC()))
			{
				Assert.Equal("Example Site", Find<TextBox>(uc, "txtDevName").Text);
				Assert.Equal("OK", Find<Label>(uc, "lblStatus").Text);
				Find<TextBox>(uc, "txtDevName").Text = "Pump house";
				Save(uc);
			}
			List<int> written = Apply();
			Assert.Equal(new[] { 16822 }, written);

			Connect();
			Assert.Equal("Pump house", Solnonix.device.devName);
		}

		/// <summary>Logs the first register of every write request (FC 6, 16, 23) passed on to the stand-in.</summary>
		private sealed class WriteLog
		{
			public readonly int port;
			private readonly int target;
			private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			private readonly List<int> registers = new List<int>();

			public WriteLog(int target)
			{
				this.target = target;
				listener.Start();
				port = ((IPEndPoint)listener.LocalEndpoint).Port;
				new Thread(() =>
				{
					try { while (true) { TcpClient c = listener.AcceptTcpClient(); new Thread(() => Pass(c)) { IsBackground = true }.Start(); } }
					catch (SocketException) { }
				}) { IsBackground = true }.Start();
			}

			public void Stop() { listener.Stop(); }
			public void Clear() { lock (registers) registers.Clear(); }
			public List<int> Registers() { lock (registers) return registers.Distinct().OrderBy(r => r).ToList(); }

			private void Pass(TcpClient client)
			{
				using (client)
				using (TcpClient device = new TcpClient("127.0.0.1", target))
				{
					NetworkStream a = client.GetStream(), b = device.GetStream();
					try
					{
						while (true)
						{
							byte[] request = Frame(a);
							if (request == null) return;
							byte fc = request[7];
							if (fc == 6 || fc == 16 || fc == 23)
								lock (registers) registers.Add(fc == 23 ? (request[12] << 8) | request[13] : (request[8] << 8) | request[9]);
							b.Write(request, 0, request.Length);
							byte[] reply = Frame(b);
							if (reply == null) return;
							a.Write(reply, 0, reply.Length);
						}
					}
					catch (IOException) { }
				}
			}

			private static byte[] Frame(NetworkStream s)
			{
				byte[] head = new byte[7];
				if (!Fill(s, head, 0, 7)) return null;
				byte[] frame = new byte[6 + ((head[4] << 8) | head[5])];
				Array.Copy(head, frame, 7);
				return Fill(s, frame, 7, frame.Length - 7) ? frame : null;
			}

			private static bool Fill(NetworkStream s, byte[] buf, int at, int count)
			{
				while (count > 0) { int n = s.Read(buf, at, count); if (n <= 0) return false; at += n; count -= n; }
				return true;
			}
		}
	}
}
