using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Define.ModbusMaster;
using Define.ProductInfo;
using DeviceStandIn;
using WorkBench.ComClasses;
using WorkBench.UI.UserControls_Gen;
using Xunit;

namespace WorkBench.Tests
{
	[Collection("Solnonix")]
	public class JobsConnectTests
	{
		// tests/data/ beside this source file (the tests are built into a scratch folder)
		static string SeedPath(string name, [CallerFilePath] string source = "")
		{
			return Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(source)), "data", name);
		}

		// The images are copied beside the tests, but the runner gives the folder without its last '/'
		public JobsConnectTests()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
			Solnonix.filePath_WorkBench = dir + "Img/WorkBench/";
			Solnonix.filePath_Gen = dir + "Img/Gen/";
		}

		static void EnsureDatabase()
		{
			string path = AppDomain.CurrentDomain.BaseDirectory + "WorkBench.Tests.db";
			if (!File.Exists(path)) Assert.True(DBMethods.CreateDatabase(path));
			if (!DBMethods.Does_tbConSett_Exist()) Assert.True(DBMethods.CreateSettingsTables());
			if (DBMethods.GetNumRowsInTable("tbConSett") == 0) DBMethods.AddDefaultSettings();
		}

		// A socat pty pair: the stand-in serves RTU on one end, the program opens the other. Mono opens a pty as a
		// serial port only with the stand-in's libptymodem.so preloaded (see JOBS.md); the test says so when it is not.
		sealed class PtyLink : IDisposable
		{
			public readonly string devicePort, programPort;
			readonly Process socat;
			readonly RtuSlave slave;

			public PtyLink(string seed, byte station)
			{
				Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("libptymodem"),
					"RTU tests need LD_PRELOAD=<DeviceStandIn build>/libptymodem.so");
				string stem = Path.Combine(Path.GetTempPath(), "wbtest-" + Guid.NewGuid().ToString("N").Substring(0, 8));
				devicePort = stem + "-dev";
				programPort = stem + "-wb";
				socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + devicePort + " pty,raw,echo=0,link=" + programPort) { UseShellExecute = false });
				for (int i = 0; i < 50 && !(File.Exists(devicePort) && File.Exists(programPort)); i++) Thread.Sleep(50);
				slave = new RtuSlave(RegisterImage.Load(seed, station));
				slave.Start(devicePort);
			}

			public void Dispose()
			{
				TcpRtuWrap.CloseConnections();
				slave.Stop();
				if (!socat.HasExited) socat.Kill();
				socat.WaitForExit();
			}
		}

		// The RTU panel lists the ports Mono finds (/dev/ttyS*, ttyUSB*, ttyACM*): the pty is added as a found port.
		static void ChooseRtuPort(Connect_WorkBenchUC uc, string port, int station)
		{
			foreach (Control c in uc.Controls)
			{
				if (c is WorkBench.UI.Connection.Connect_RTU rtu)
				{
					rtu.cmbCOM.Items.Add(port);
					rtu.cmbCOM.SelectedItem = port;
					rtu.numStationId.Value = station;
				}
			}
		}

		static bool ConnectAndRead(out string err)
		{
			RTUfunctions.TestConnection(TcpRtuWrap.conType);
			using (ReadWriteStatus rws = new ReadWriteStatus(ConTask.CONFIG_READ_WORKBENCH))
			{
				rws.ShowDialog();
				err = rws.err;
				return rws.success;
			}
		}

		[Fact]
		public void A2_Rtu_ChosenStationConnectsAtTheSavedBaudAndKeepsIt()
		{
			EnsureDatabase();
			using (PtyLink link = new PtyLink(SeedPath("zen16.seed"), 7))
			{
				Assert.True(DBMethods.SaveConSett(new ConSettClass { conType = ConType.RTU, statID_RTU = 7 }));
				DBMethods.GenericUpdate("tbConSett", "LastBaud", "19200");
				using (Connect_WorkBenchUC uc = new Connect_WorkBenchUC())
				{
					Assert.Equal(ConType.RTU, uc.selectedConType);
					Assert.Equal(19200, TcpRtuWrap.baud);
					ChooseRtuPort(uc, link.programPort, 7);
					uc.SaveConSett();
					string err;
					Assert.True(ConnectAndRead(out err), err);
				}
				Assert.Equal(7, TcpRtuWrap.stationID);
				Assert.Equal(DeviceType.Zen16, Solnonix.device.deviceType);
				Assert.Equal("123456", Solnonix.device.serial);
				Assert.Equal(7, DBMethods.ReadConSett().statID_RTU);
				Assert.Equal(19200, DBMethods.ReadConSett().lastBaudRate);
			}
		}

		[Fact]
		public void A3_Tcp_ConnectsToTheStandInAsAZen16()
		{
			EnsureDatabase();
			TcpSlave slave = new TcpSlave(RegisterImage.Load(SeedPath("zen16.seed"), 1));
			int port = slave.Start(0);
			try
			{
				Assert.True(DBMethods.SaveConSett(new ConSettClass { conType = ConType.TCP360, IP_TCP = "127.0.0.1", port_TCP = port, statID_TCP = 1, timeout_TCP = 1000 }));
				using (Connect_WorkBenchUC uc = new Connect_WorkBenchUC())
				{
					Assert.Equal(ConType.TCP360, uc.selectedConType);
					Assert.True(uc.SaveConSett());
					RTUfunctions.TestConnection(TcpRtuWrap.conType);
					using (ReadWriteStatus rws = new ReadWriteStatus(ConTask.CONFIG_READ_WORKBENCH))
					{
						rws.ShowDialog();
						Assert.True(rws.success, rws.err);
					}
					Assert.Equal(DeviceType.Zen16, Solnonix.device.deviceType);
					Assert.Equal("123456", Solnonix.device.serial);
				}
			}
			finally
			{
				TcpRtuWrap.CloseConnections();
				slave.Stop();
			}
		}
	}
}
