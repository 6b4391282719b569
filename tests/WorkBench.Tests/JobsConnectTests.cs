/*
 * Runs the program's connect, identify, unlock, reconnect, disconnect, discovery and simulator
 * code against in-process Modbus slaves loaded from the Zen16 seed: a TcpSlave on loopback, or an
 * RtuSlave behind a socat pty pair. Each test saves connection settings to the database and builds
 * a MainUC or Connect_WorkBenchUC. It then checks the static state left in Solnonix, TcpRtuWrap
 * and the saved tables. Modal dialogs are answered by timers queued with Answer before the call
 * that would block, and private handlers and fields are reached by reflection through Call and
 * Field. Because that state is static, Dispose resets it after every test, and slaves are stopped
 * in finally blocks so a failed assert still frees the port.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Define.ModbusMaster;
using Define.ProductInfo;
using Define.UICommon;
using DeviceStandIn;
using WorkBench.ComClasses;
using WorkBench.Comm;
using WorkBench.Forms;
using WorkBench.Net;
using WorkBench.UI.Connection;
using WorkBench.UI.UserControls_Gen;
using WorkBench.UserControls;
using Xunit;

namespace WorkBench.Tests
{
	// Connect, discover, unlock, reconnect, disconnect, view-mode auto-connect and the simulator, against the
	// device stand-in seeded as a Zen16 (tests/data/zen16.seed: serial 123456, station name "Example Site", not locked).
	// They set TcpRtuWrap, Solnonix and the database: one collection, run alone.
	[CollectionDefinition("Solnonix", DisableParallelization = true)]
	public class SolnonixCollection { }

	[Collection("Solnonix")]
	public class JobsConnectTests : IDisposable
	{
		/// <summary>
		/// xUnit makes a new instance for each test and calls this after it, so every test starts
		/// disconnected, outside simulator and view mode, and with no lock password, whatever the
		/// previous test left.
		/// </summary>
		public void Dispose()
		{
			// Closes whatever link the test left open, including one left by a test that failed
			// halfway through a connect.
			TcpRtuWrap.CloseConnections();
			Solnonix.isSimMode = false;
			Solnonix.isViewMode = false;
			Solnonix.lockPass = "";
			Solnonix.appState = APPSTATE.DISCONNECTED;
			// an answer no dialog took would take a later test's dialog
			foreach (System.Windows.Forms.Timer timer in answers) timer.Dispose();
			// The list is static: clearing it keeps disposed timers from piling up across tests.
			answers.Clear();
			// the saved connection (a stand-in's port, closed now) and device passwords back to the first start's: a later
			// MainUC sets TcpRtuWrap from them
			DBMethods.ClearTable("tbConSett");
			DBMethods.ClearTable("tbMeterLock");
			ProgramState.Database();
		}

		#region helpers
		// tests/data/ beside this source file (the tests are built into a scratch folder)
		static string DataPath(string name, [CallerFilePath] string source = "")
		{
			// CallerFilePath fills source with the path of this file at compile time, so the
			// lookup works from the scratch output folder; from
			// .../tests/WorkBench.Tests/JobsConnectTests.cs the two GetDirectoryName calls reach
			// .../tests, and then data/name is added.
			return Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(source)), "data", name);
		}

		// The Zen16 seed with some registers set otherwise (later seed lines win)
		static string Seed(params string[] lines)
		{
			// The base seed comes first and the extra lines are appended after it, so an appended
			// line for a register already in the base file overrides it; Seed("540 0xE241")
			// changes only the serial, as A9 uses.
			string seed = Path.GetTempFileName();
			File.WriteAllText(seed, File.ReadAllText(DataPath("zen16.seed")) + "\n" + string.Join("\n", lines) + "\n");
			return seed;
		}

		static TcpSlave StartTcp(string seed, byte station, int port, out int boundPort)
		{
			// The tests pass 0 to get a port chosen by the slave, returned through boundPort; A9
			// and A11 pass an earlier port back so the saved settings still point at the new
			// slave.
			TcpSlave slave = new TcpSlave(RegisterImage.Load(seed, station));
			boundPort = slave.Start(port);
			return slave;
		}

		static void EnsureDatabase()
		{
			ProgramState.Database();
			// LastBaud -1 means no remembered rate; A2 shows the baud search then starts at
			// 115200, and A1 checks that a programming-port connect leaves it at -1.
			DBMethods.GenericUpdate("tbConSett", "LastBaud", "-1");
		}

		static void SaveTcpSettings(int port, int station)
		{
			EnsureDatabase();
			// Must run before MainUC or Connect_WorkBenchUC is built: the Station test shows
			// TcpRtuWrap.stationID already holds the saved value straight after construction.
			Assert.True(DBMethods.SaveConSett(new ConSettClass { conType = ConType.TCP360, IP_TCP = "127.0.0.1", port_TCP = port, statID_TCP = station, timeout_TCP = 1000 }));
		}

		// The main screen as the program builds it, with its update check (a web request) switched off
		static MainUC NewMainUC()
		{
			MainUC main = new MainUC();
			// Stopped straight after construction and before any message loop runs, so the timer
			// never ticks during a test.
			Field<System.Windows.Forms.Timer>(main, "timerUpdates").Stop();
			return main;
		}

		static T Field<T>(object o, string name)
		{
			// Looks the name up on the runtime type, public or not; a name with no matching field
			// gives a null FieldInfo, and the test fails with a NullReferenceException.
			return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
		}

		static object Call(object o, string method, params object[] args)
		{
			// The lookup is by name only, so a name shared by overloads throws
			// AmbiguousMatchException.
			return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
		}

		static void ConnectClicked(MainUC main)
		{
			// Raises the handler as the connect panel's event would, with main as the sender. The
			// whole connect runs synchronously inside this call, including any modal dialog, so
			// answers must be queued before it.
			Call(main, "connectWorkBenchUC_ConnectClicked", main, EventArgs.Empty);
			Field<System.Windows.Forms.Timer>(main, "timerPoll").Stop();	// the tests poll by hand
		}

		static List<Tab> Tabs(MainUC main)
		{
			// Each entry's first element is its Tab, and list order is kept, so tests can check
			// tabs[0] and the exact sequence.
			return Field<List<object[]>>(main, "tabClickCoords").Select(t => (Tab)t[0]).ToList();
		}

		static void Click(Control root, string name)
		{
			// Searches all descendants and takes the first match; a missing name throws from the
			// [0] index.
			Control c = root.Controls.Find(name, true)[0];
			// OnClick is protected, so it is invoked by reflection to raise Click on a control
			// that need not be shown or reachable by a mouse.
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
		}

		// Answers the next modal dialog of type T from inside its own message loop (until the test ends)
		static readonly List<System.Windows.Forms.Timer> answers = new List<System.Windows.Forms.Timer>();
		static void Answer<T>(Action<T> answer) where T : Form
		{
			// A Windows Forms timer ticks from the thread's message loop, which ShowDialog keeps
			// running, so the tick fires while the caller is blocked inside the dialog.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
			answers.Add(timer);
			timer.Tick += (s, e) =>
			{
				// Hidden forms are skipped, and the timer keeps ticking every 100 ms until a
				// visible form of type T appears.
				T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
				if (form == null) return;
				// Stopped before the answer runs, so each Answer handles exactly one dialog even
				// if answering pumps messages.
				timer.Stop();
				answer(form);
			};
			timer.Start();
		}

		// The unlock dialog (in a FormContainer): type the password and press Unlock, or Cancel when null
		static void AnswerPassword(string password)
		{
			Answer<FormContainer>(fc =>
			{
				if (password == null) { Click(fc, "btnCancel"); return; }
				fc.Controls.Find("txtPassword", true)[0].Text = password;
				Click(fc, "btnUnlock");
			});
		}

		// The online Data Viewer reads the device's log in the background and reports a read that fails (as when the
		// stand-in is gone) in a message box: the test disconnects (which ends that read) while the stand-in still runs,
		// and closes any box, so that nothing opens in a later test.
		static void EndDataViewer(MainUC main)
		{
			// Queued before Disconnect, so a box raised during or after the disconnect is closed
			// too.
			Answer<MyMessageBoxInstance>(box => { box.DialogResult = DialogResult.OK; box.Close(); });
			main.Disconnect(true);
			// Pumps messages for 1.5 s in 20 ms steps, so the background read's failure box and
			// the answer timer both run before main is disposed.
			for (DateTime end = DateTime.Now.AddSeconds(1.5); DateTime.Now < end; Thread.Sleep(20))
				Application.DoEvents();
		}

		static bool IsLinkOpen()
		{
			ushort[] data = null;
			// Reads one register, 540, the one A9 reseeds to change the serial; a false result
			// means no open link, and A10 relies on this read not reopening one.
			return TcpRtuWrap.ReadRegisterBlock(ref data, 540, 1);
		}
		#endregion

		#region A3 TCP, A10 disconnect, station and identification rules
		[Fact]
		public void A3_Tcp_ConnectFromTheSavedSettings_ReadsTheZen16AndShowsItsTabs()
		{
			int port;
			// Port 0: the bound port is what the saved settings then use.
			TcpSlave slave = StartTcp(DataPath("zen16.seed"), 1, 0, out port);
			try
			{
				SaveTcpSettings(port, 1);
				using (MainUC main = NewMainUC())
				{
					ConnectClicked(main);

					Assert.Equal(APPSTATE.CONNECTED, Solnonix.appState);
					Assert.Equal(DeviceType.Zen16, Solnonix.device.deviceType);
					Assert.Equal("123456", Solnonix.device.serial);
					Assert.Equal("Example Site", Solnonix.device.devName);
					List<Tab> tabs = Tabs(main);
					Assert.Equal(Tab.OVERVIEW, tabs[0]);
					Assert.Contains(Tab.INPUTS, tabs);
					Assert.DoesNotContain(Tab.CONNECT, tabs);
					Assert.Equal(Tab.OVERVIEW, main.currTab);
				}
				// Checked after main is disposed: the connect wrote the TCP settings it used back
				// to tbConSett.
				ConSettClass saved = DBMethods.ReadConSett();
				Assert.Equal(ConType.TCP360, saved.conType);
				Assert.Equal("127.0.0.1", saved.IP_TCP);
				Assert.Equal(port, saved.port_TCP);
			}
			finally
			{
				slave.Stop();
			}
		}

		[Fact]
		public void A10_Disconnect_ReturnsToTheNotConnectedTabsAndClosesTheLink()
		{
			int port;
			TcpSlave slave = StartTcp(DataPath("zen16.seed"), 1, 0, out port);
			try
			{
				SaveTcpSettings(port, 1);
				using (MainUC main = NewMainUC())
				{
					ConnectClicked(main);
					Assert.True(IsLinkOpen());

					// Handler called directly, with main as the sender, as the disconnect panel's
					// click would.
					Call(main, "pnlDisconnect_Click", main, EventArgs.Empty);

					Assert.Equal(APPSTATE.DISCONNECTED, Solnonix.appState);
					// While disconnected, exactly these four tabs are shown, in this order.
					Assert.Equal(new[] { Tab.CONNECT, Tab.SIMULATOR, Tab.DATAVIEWER, Tab.ABOUT }, Tabs(main).ToArray());
					Assert.Equal(Tab.CONNECT, main.currTab);
					Assert.False(IsLinkOpen());		// closed, and not reopened by the next read
				}
			}
			finally
			{
				slave.Stop();
			}
		}

		[Fact]
		public void Station_ADeviceThatDoesNotAnswerTheChosenStationIsNotConnected()
		{
			int port;
			TcpSlave slave = StartTcp(DataPath("zen16.seed"), 1, 0, out port);
			try
			{
				// The slave answers station 1 only; saving station 2 lets the TCP link open while
				// the identification read gets no reply.
				SaveTcpSettings(port, 2);
				using (Connect_WorkBenchUC uc = new Connect_WorkBenchUC())
				{
					Assert.Equal(2, TcpRtuWrap.stationID);
					string err;
					Assert.False(ConnectAndRead(uc, out err));
					Assert.Contains("Unrecognised device", err);		// the link opens, the identification read gets no answer
				}
			}
			finally
			{
				slave.Stop();
			}
		}

		[Theory]
		[InlineData("Zen16 v3", "", DeviceType.Zen16)]
		[InlineData("A16", "Undefined", DeviceType.Zen16)]
		[InlineData("Zen Mini", "", DeviceType.Zen_Mini)]
		[InlineData("Zen IoT G3", "", DeviceType.Nimbus3)]
		[InlineData("Nimbus3", "", DeviceType.Nimbus3)]
		[InlineData("Nimbus", "", DeviceType.Nimbus)]
		[InlineData("IoT Bridge", "", DeviceType.Nimbus_IoT_Bridge)]
		[InlineData("Zen RTU G3", "", DeviceType.Zen_RTU_G3)]
		[InlineData("WQSM", "", DeviceType.WQ_Sampler)]
		[InlineData("G3 RIO", "", DeviceType.G3_Enclosed_RIO)]
		public void Identification_FirmwareDescriptionGivesTheDeviceType(string firmwareText, string productText, DeviceType expected)
		{
			int port;
			// Sets the text slots at 16800 (firmware description) and 16802 (product); for example
			// "A16" with "Undefined" still identifies as Zen16.
			TcpSlave slave = StartTcp(Seed("16800 slot \"" + firmwareText + "\"", "16802 slot \"" + productText + "\""), 1, 0, out port);
			try
			{
				// Opens the link directly with no UI, so TestForWorkBenchDevices runs on its own.
				OpenTcp(port);
				StampProductInfo stamp = new StampProductInfo();
				Assert.True(Config_ReadWrites.TestForWorkBenchDevices(ref stamp));
				Assert.Equal(expected, stamp.deviceType);
				// None of these seeds gives a stamped product, so the type comes from the firmware
				// text alone.
				Assert.False(stamp.isStamped);
			}
			finally
			{
				slave.Stop();
			}
		}

		[Fact]
		public void Identification_UnknownDescriptionIsRefusedAndAStampedProductStringIsParsed()
		{
			int port;
			TcpSlave slave = StartTcp(Seed("16800 slot \"Other box\""), 1, 0, out port);
			try
			{
				OpenTcp(port);
				StampProductInfo stamp = new StampProductInfo();
				// "Other box" matches no known description, so identification is refused.
				Assert.False(Config_ReadWrites.TestForWorkBenchDevices(ref stamp));

				// Writes "Zen16" into 16800 over the open link; the second identification then
				// succeeds and also reads the seed's stamped product string.
				Assert.True(TcpRtuWrap.WriteTextRegisters("Zen16", 16800));
				Assert.True(Config_ReadWrites.TestForWorkBenchDevices(ref stamp));
				Assert.True(stamp.isStamped);		// the seed's "1:ZEN-16:Standard:RS232"
				Assert.Equal(DeviceType.Zen16, stamp.deviceType);
				Assert.Equal(PowerSupplyType.Standard, stamp.powerSupply);
			}
			finally
			{
				slave.Stop();
			}
		}

		static void OpenTcp(int port)
		{
			// These statics are what OpenConnections reads; the station is fixed at 1 to match the
			// slaves these tests start.
			TcpRtuWrap.conType = ConType.TCP360;
			TcpRtuWrap.ipAdd = "127.0.0.1";
			TcpRtuWrap.TCPport = port;
			TcpRtuWrap.stationID = 1;
			TcpRtuWrap.timeout = 1000;
			Assert.True(TcpRtuWrap.OpenConnections(false));
		}

		// What WorkBench_AttemptConection does after SaveConSett: check the port, then the connect dialog
		static bool ConnectAndRead(Connect_WorkBenchUC uc, out string err)
		{
			// Copies the panel's choices into the saved settings; A1 checks the chosen port
			// reaches tbConSett.
			uc.SaveConSett();
			RTUfunctions.TestConnection(TcpRtuWrap.conType);
			using (ReadWriteStatus rws = new ReadWriteStatus(ConTask.CONFIG_READ_WORKBENCH))
			{
				// ShowDialog returns once the read has finished; success and err are read only
				// after it.
				rws.ShowDialog();
				err = rws.err;
				return rws.success;
			}
		}
		#endregion

		#region A1/A2 serial links and the baud search
		// A socat pty pair: the stand-in serves RTU on one end, the program opens the other. Mono opens a pty as a
		// serial port only with the stand-in's libptymodem.so preloaded (see JOBS.md): these tests say so when it is not.
		sealed class PtyLink : IDisposable
		{
			public readonly string programPort;
			readonly Process socat;
			readonly RtuSlave slave;

			public PtyLink(string seed, byte station)
			{
				// Fails the test with this message when LD_PRELOAD lacks the library, not later
				// with an unclear serial error.
				Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("libptymodem"),
					"the serial-link tests need LD_PRELOAD=<DeviceStandIn build>/libptymodem.so");
				// Eight hex characters of a new Guid give each link its own pair of paths.
				string stem = Path.Combine(Path.GetTempPath(), "wbtest-" + Guid.NewGuid().ToString("N").Substring(0, 8));
				string devicePort = stem + "-dev";
				programPort = stem + "-wb";
				// socat makes two linked ptys in raw mode with echo off and puts symlinks at the
				// two paths, so bytes pass unchanged between the slave and the program.
				socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + devicePort + " pty,raw,echo=0,link=" + programPort) { UseShellExecute = false });
				// Waits up to 50 × 50 ms = 2.5 s for both symlinks; if they are still missing,
				// slave.Start is left to fail.
				for (int i = 0; i < 50 && !(File.Exists(devicePort) && File.Exists(programPort)); i++) Thread.Sleep(50);
				slave = new RtuSlave(RegisterImage.Load(seed, station));
				slave.Start(devicePort);
			}

			public void Dispose()
			{
				// The program's side is closed first, then the slave is stopped, then socat.
				TcpRtuWrap.CloseConnections();
				slave.Stop();
				if (!socat.HasExited) socat.Kill();
				socat.WaitForExit();
			}
		}

		// Mono lists /dev/ttyS*, ttyUSB* and ttyACM* only: the pty is added to the panel's list as a found port
		static void ChoosePort(Connect_WorkBenchUC uc, string port, int station)
		{
			// Only the panel's direct children are checked; each matching panel gets the pty added
			// and selected.
			foreach (Control c in uc.Controls)
			{
				if (c is Connect_Prog prog)
				{
					prog.cmbCOM.Items.Add(port);
					prog.cmbCOM.SelectedItem = port;
				}
				if (c is Connect_RTU rtu)
				{
					rtu.cmbCOM.Items.Add(port);
					rtu.cmbCOM.SelectedItem = port;
					// Only the RTU panel takes a station; A1 shows the programming port ignores
					// one.
					rtu.numStationId.Value = station;
				}
			}
		}

		[Fact]
		public void A1_ProgrammingPort_ConnectsOnStation1AtTheCurrentRateWithoutABaudSearch()
		{
			EnsureDatabase();
			using (PtyLink link = new PtyLink(DataPath("zen16.seed"), 1))
			{
				// Station 7 is saved and chosen, yet the link must use station 1, as asserted
				// below.
				Assert.True(DBMethods.SaveConSett(new ConSettClass { conType = ConType.ProgPort, statID_RTU = 7 }));
				using (Connect_WorkBenchUC uc = new Connect_WorkBenchUC())
				{
					Assert.Equal(ConType.ProgPort, uc.selectedConType);
					ChoosePort(uc, link.programPort, 7);
					string err;
					Assert.True(ConnectAndRead(uc, out err), err);
				}
				Assert.Equal(1, TcpRtuWrap.stationID);
				// The programming port sets a 500 ms timeout, not the saved TCP value.
				Assert.Equal(500, TcpRtuWrap.timeout);
				Assert.Equal(link.programPort, DBMethods.ReadConSett().comPort_Prog);
				// Still -1 from EnsureDatabase: no baud search ran and none was saved.
				Assert.Equal(-1, DBMethods.ReadConSett().lastBaudRate);
				Assert.Equal(DeviceType.Zen16, Solnonix.device.deviceType);
				Assert.Equal("123456", Solnonix.device.serial);
			}
		}

		// The search tries the saved rate first when it is one of TcpRtuWrap.arrBauds, else starts at 115200, and
		// saves the rate that answered.
		[Theory]
		[InlineData(19200, 19200)]
		[InlineData(300, 115200)]
		[InlineData(-1, 115200)]
		public void A2_Rtu_ChosenStationConnectsAndTheBaudSearchSavesTheRate(int savedBaud, int expectedBaud)
		{
			EnsureDatabase();
			// The slave sits on station 7, so only the chosen station answers.
			using (PtyLink link = new PtyLink(DataPath("zen16.seed"), 7))
			{
				Assert.True(DBMethods.SaveConSett(new ConSettClass { conType = ConType.RTU, statID_RTU = 7 }));
				// Traced: 19200 is in arrBauds and answers first, so it is kept; 300 is not, and
				// neither is -1, so the search starts at 115200, which answers.
				DBMethods.GenericUpdate("tbConSett", "LastBaud", savedBaud.ToString());
				// Resetting the rate keeps a rate left by an earlier test from passing for the
				// search's result.
				TcpRtuWrap.baud = 9600;		// as at the program's start
				using (Connect_WorkBenchUC uc = new Connect_WorkBenchUC())
				{
					Assert.Equal(ConType.RTU, uc.selectedConType);
					ChoosePort(uc, link.programPort, 7);
					string err;
					Assert.True(ConnectAndRead(uc, out err), err);
				}
				Assert.Equal(7, TcpRtuWrap.stationID);
				Assert.Equal(expectedBaud, TcpRtuWrap.baud);
				Assert.Equal(expectedBaud, DBMethods.ReadConSett().lastBaudRate);
				Assert.Equal(7, DBMethods.ReadConSett().statID_RTU);
				Assert.Equal(DeviceType.Zen16, Solnonix.device.deviceType);
			}
		}
		#endregion

		#region A7 device lock, A8 second PC
		[Fact]
		public void A7_LockedDevice_AsksForThePasswordAndTheRightOneConnects()
		{
			int port;
			// The seed makes the device locked with the password "secret" that the dialog answer
			// types.
			TcpSlave slave = StartTcp(Seed("16818 slot \"1-secret\""), 1, 0, out port);
			try
			{
				SaveTcpSettings(port, 1);
				// No stored password for the serial, so the connect must prompt.
				DBMethods.GenericNonQuery("DELETE FROM tbMeterLock");
				using (MainUC main = NewMainUC())
				{
					// Queued before the connect, whose prompt would otherwise block.
					AnswerPassword("secret");
					ConnectClicked(main);

					Assert.True(Solnonix.device.isLocked);
					Assert.Equal("secret", Solnonix.device.lockString);
					Assert.Equal(APPSTATE.CONNECTED, Solnonix.appState);
				}
			}
			finally
			{
				slave.Stop();
			}
		}

		[Fact]
		public void LockCheck_APasswordStoredForTheSerialSkipsThePromptAndACancelledPromptClosesTheLink()
		{
			int port;
			TcpSlave slave = StartTcp(Seed("16818 slot \"1-secret\""), 1, 0, out port);
			try
			{
				SaveTcpSettings(port, 1);
				DBMethods.GenericNonQuery("DELETE FROM tbMeterLock");
				// A wrong stored password still leads to the prompt, which is answered with
				// Cancel.
				Assert.True(DBMethods.InsertDeviceLockPassword("123456", "old"));
				using (MainUC main = NewMainUC())
				{
					AnswerPassword(null);
					ConnectClicked(main);
					// A cancelled prompt leaves the program unconnected, with the link closed and
					// the Connect tab shown.
					Assert.NotEqual(APPSTATE.CONNECTED, Solnonix.appState);
					Assert.False(IsLinkOpen());
					Assert.Contains(Tab.CONNECT, Tabs(main));
				}

				DBMethods.GenericNonQuery("DELETE FROM tbMeterLock");
				// With the right password stored for serial 123456, the connect goes through
				// without a prompt.
				Assert.True(DBMethods.InsertDeviceLockPassword("123456", "secret"));
				using (MainUC main = NewMainUC())
				{
					ConnectClicked(main);		// no dialog is answered: a prompt would not return
					Assert.Equal(APPSTATE.CONNECTED, Solnonix.appState);
				}
			}
			finally
			{
				DBMethods.GenericNonQuery("DELETE FROM tbMeterLock");
				slave.Stop();
			}
		}

		[Fact]
		public void A8_SecondPc_LeavesTheDataViewerAsTheOnlyChoice()
		{
			int port;
			// The seed makes the device report another PC, as in the test name; the second-PC
			// dialog appears on connect.
			TcpSlave slave = StartTcp(Seed("16812 slot \"OTHER PC\"", "8438 20"), 1, 0, out port);
			try
			{
				SaveTcpSettings(port, 1);
				using (MainUC main = NewMainUC())
				{
					// Picks the Data Viewer, the only way on besides Cancel.
					Answer<DataViewerOrCancel_Dialog>(d => Click(d, "btnDataViewer"));
					ConnectClicked(main);

					Assert.Equal(Tab.DATAVIEWER, main.currTab);
					Assert.True(IsLinkOpen());
					// Ends the background log read while the slave still runs, before main is
					// disposed.
					EndDataViewer(main);
				}
			}
			finally
			{
				slave.Stop();
			}
		}

		[Fact]
		public void SecondPcCheck_CancelClosesTheLinkAndAnIdleLockTimerLetsTheConfiguratorIn()
		{
			int port;
			TcpSlave slave = StartTcp(Seed("16812 slot \"OTHER PC\"", "8438 20"), 1, 0, out port);
			try
			{
				SaveTcpSettings(port, 1);
				using (MainUC main = NewMainUC())
				{
					Answer<DataViewerOrCancel_Dialog>(d => Click(d, "btnCancel"));
					ConnectClicked(main);
					Assert.False(IsLinkOpen());
					Assert.Equal(Tab.CONNECT, main.currTab);

					// A separate link writes 0 to 8438 and is closed again before the next
					// connect, which opens its own link and then finds no second-PC hold.
					Assert.True(TcpRtuWrap.OpenConnections(false));
					Assert.True(TcpRtuWrap.WriteSingleRegister(8438, 0));
					TcpRtuWrap.CloseConnections();
					ConnectClicked(main);		// no dialog is answered: one would not return
					Assert.Equal(Tab.OVERVIEW, main.currTab);
				}
			}
			finally
			{
				slave.Stop();
			}
		}
		#endregion

		#region A9 lost connection and reconnect
		[Fact]
		public void A9_LostDevice_IsSearchedForAndADeviceWithANewSerialIsReadAsNew()
		{
			int port;
			TcpSlave slave = StartTcp(DataPath("zen16.seed"), 1, 0, out port);
			try
			{
				SaveTcpSettings(port, 1);
				using (MainUC main = NewMainUC())
				{
					ConnectClicked(main);
					// The same ConfigPolling the timer would drive, called here by hand.
					ConfigPolling polling = Field<ConfigPolling>(main, "polling");

					slave.Stop();
					// With the slave stopped, the check fails and sets the state to SEARCHING.
					Assert.False((bool)Call(polling, "ConnectionIsValid"));
					Assert.Equal(APPSTATE.SEARCHING, Solnonix.appState);

					// Same port, so the saved settings still reach it; slave is reassigned so the
					// finally block stops the new one.
					slave = StartTcp(Seed("540 0xE241"), 1, port, out port);		// serial 123457
					Assert.True((bool)Call(polling, "ConnectionIsValid"));
					Assert.True(polling.newDeviceDiscovered);
					Assert.Equal("123457", Solnonix.device.serial);

					string shown = null;
					Answer<MyMessageBoxInstance>(box => { shown = string.Join(" ", box.Controls.Find("lblMessage1", true).Select(c => c.Text)); box.DialogResult = DialogResult.OK; box.Close(); });
					// Processing the change shows the message box whose text the answer records.
					Assert.True((bool)Call(main, "ProcessConnectionChange"));
					// Stopped again after processing, as after ConnectClicked.
					Field<System.Windows.Forms.Timer>(main, "timerPoll").Stop();
					Assert.Equal("New device detected!", shown);
					// devSerial takes the new serial only once the change is processed.
					Assert.Equal("123457", Solnonix.devSerial);
					Assert.Equal(APPSTATE.CONNECTED, Solnonix.appState);
				}
			}
			finally
			{
				slave.Stop();
			}
		}
		#endregion

		#region A11 view-mode auto-connect
		[Fact]
		public void A11_ViewMode_FailedAutoConnectOffersRetryAndRepair()
		{
			int port;
			// Binding and stopping at once yields a port with nothing listening, which
			// SaveTcpSettings stores.
			TcpSlave probe = StartTcp(DataPath("zen16.seed"), 1, 0, out port);
			probe.Stop();		// a free port, nothing listening yet
			SaveTcpSettings(port, 1);
			// Must come before NewMainUC, which reads view mode and its password at start.
			Assert.True(DBMethods.UpdateViewModeStateAndPass(true, "view1"));		// read back by MainUC at its start
			TcpSlave slave = null;
			try
			{
				using (MainUC main = NewMainUC())
				{
					Assert.True(Solnonix.isViewMode);
					// Nothing listens, so the auto-connect fails and shows the retry/repair panel.
					Call(main, "AutoConnectViewMode");
					AutoConnectFailed failed = Field<AutoConnectFailed>(main, "autoConnectFailed");
					Assert.True(failed.Visible);
					Assert.NotEqual(APPSTATE.CONNECTED, Solnonix.appState);

					// Repair asks for the view-mode password saved above.
					AnswerPassword("view1");
					Call(main, "autoConnectFailed_RepairClicked", main, EventArgs.Empty);
					Assert.Equal(Tab.CONNECT, main.currTab);
					Assert.True(Field<Connect_WorkBenchUC>(main, "connectWorkBenchUC").isRepair);

					// Now a slave listens on the saved port, so Retry succeeds.
					slave = StartTcp(DataPath("zen16.seed"), 1, port, out port);
					Call(main, "autoConnectFailed_RetryClicked", main, EventArgs.Empty);
					Field<System.Windows.Forms.Timer>(main, "timerPoll").Stop();
					Assert.True(Solnonix.appStateIsConnOrPausedConn);		// the online Data Viewer pauses polling
					Assert.Equal(Tab.DATAVIEWER, main.currTab);
					Assert.Equal("123456", Solnonix.device.serial);
					EndDataViewer(main);
				}
			}
			finally
			{
				// The view-mode row is not reset by Dispose, so it is reset here.
				DBMethods.UpdateViewModeStateAndPass(false, "");
				if (slave != null) slave.Stop();
			}
		}
		#endregion

		#region A4/A5 discovery
		// The scan as Connect_TCP starts it (on the UI thread, the networks from TcpScanNetworks): NetworkScanTool's 25 workers
		// probe 127.0.0.0-255 on one port. A G3 on station 3 and one on station 1 are listed; a Zen16 (no discovery type string)
		// is passed over. The workers are pool threads that wait on their probes: a probe that itself needs a pool thread
		// (as BeginConnect does under Mono) times out while they hold them all.
		[Fact]
		public void A4_TcpScan_ListsTheG3sOnTwoHostsAndPassesOverAZen16()
		{
			TcpSlave g3 = new TcpSlave(RegisterImage.Load(Seed("16564 slot \"Zen IoT G3 LV\""), 3));
			int port = g3.Start(0);
			TcpSlave second = new TcpSlave(RegisterImage.Load(Seed("16564 slot \"Zen IoT G3 LV\"", "540 0xE241", "16822 slot \"Pump house\""), 1));
			second.Start(port, "127.0.0.2");
			TcpSlave zen16 = new TcpSlave(RegisterImage.Load(DataPath("zen16.seed"), 1));
			zen16.Start(port, "127.0.0.3");
			DeviceDiscoveryTool scan = new DeviceDiscoveryTool();
			try
			{
				bool done = false;
				scan.SlowScanComplete += (s, e) => done = true;
				// Scan events post to this context; the DoEvents loop below then runs them on this
				// thread, as on the UI thread.
				SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
				// GetScanNetworks is private static, so it is invoked through reflection.
				scan.StartSlowScan(port, (Dictionary<string, string>)typeof(Connect_TCP).GetMethod("GetScanNetworks", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
				// Pumps messages for up to 15 s, or until SlowScanComplete sets done.
				for (DateTime end = DateTime.Now.AddSeconds(15); !done && DateTime.Now < end; Thread.Sleep(20))
					Application.DoEvents();
				Assert.True(done);
				Assert.Equal(new[] { "127.0.0.1 3 Example Site - Zen IoT G3 LV [123456]", "127.0.0.2 1 Pump house - Zen IoT G3 LV [123457]" },
					scan.DiscoveredDevices.Select(d => d.Hostname + " " + d.slaveId + " " + d.Name).OrderBy(d => d));
			}
			finally
			{
				scan.Stop();
				g3.Stop();
				second.Stop();
				zen16.Stop();
			}
		}

		[Fact]
		public void A5_UdpDiscoveryAndWiFlyBeacon_ReportTheDevicesOnLoopback()
		{
			// The test configuration sets UddsBroadcastAddress to 127.0.0.1; the probe goes to port 56789 as in the code.
			UddsResponder responder = new UddsResponder("Zen Mini,5555,Pump house", "02:00:00:00:00:01");
			// Listens on 56789 before the discovery starts, so the probe finds it.
			responder.Start(56789);
			SilabsWiFiDiscovery udds = new SilabsWiFiDiscovery();
			WiFlyDiscovery wifly = new WiFlyDiscovery();
			try
			{
				DiscoveredDeviceDetails found = null;
				ManualResetEvent uddsDone = new ManualResetEvent(false);
				// The handler stores the device and signals; WaitOne allows 5 s before the test
				// fails.
				udds.DeviceDiscovered += (s, e) => { found = e.value; uddsDone.Set(); };
				udds.Start();
				Assert.True(uddsDone.WaitOne(5000));
				Assert.Equal("127.0.0.1", found.ip);
				Assert.Equal("Pump house", found.name);
				Assert.Equal(DeviceType.ZenMini, found.deviceType);

				string[] beacon = null;
				ManualResetEvent wiflyDone = new ManualResetEvent(false);
				wifly.WiFlyDiscovered += (s, e) => { beacon = new[] { e.value1, e.value2, e.value3.ToString() }; wiflyDone.Set(); };
				wifly.Start();
				using (UdpClient sender = new UdpClient())
				{
					// The expected result shows the name comes back as "Tank farm" without the
					// trailing NULs.
					byte[] data = Encoding.ASCII.GetBytes("WiFly beacon Zen16 Tank farm\0\0\0");
					// Sent only after wifly.Start, so the listener on 55555 is already bound.
					sender.Send(data, data.Length, new IPEndPoint(IPAddress.Loopback, 55555));
				}
				Assert.True(wiflyDone.WaitOne(5000));
				Assert.Equal(new[] { "127.0.0.1", "Tank farm", DeviceType.Zen16.ToString() }, beacon);
			}
			finally
			{
				udds.Stop();
				wifly.Stop();
				responder.Stop();
			}
		}
		#endregion

		#region G1 simulator
		[Fact]
		public void G1_Simulator_OpensTheSimulatedDeviceApplyWritesNothingAndExitReturnsToTheSimulator()
		{
			// The image is kept so its registers can be read directly after ApplyChanges.
			RegisterImage image = RegisterImage.Load(DataPath("zen16.seed"), 1);
			TcpSlave slave = new TcpSlave(image);
			int port = slave.Start(0);
			try
			{
				SaveTcpSettings(port, 1);
				using (MainUC main = NewMainUC())
				{
					// ZEN_LOG is simulated; its serial 12345678 comes from the simulator, not from
					// the slave.
					Call(main, "simulationUC_SimulateClicked", main, new Define.Utilities.EventArgs<DeviceType>(DeviceType.ZEN_LOG));
					Field<System.Windows.Forms.Timer>(main, "timerPoll").Stop();

					Assert.True(Solnonix.isSimMode);
					Assert.Equal(DeviceType.ZEN_LOG, Solnonix.device.deviceType);
					Assert.Equal("12345678", Solnonix.device.serial);
					Assert.Contains(Tab.OVERVIEW, Tabs(main));

					// Edits the working copy (deviceAlt); ApplyChanges in simulator mode must copy
					// it to device without touching the link.
					Solnonix.deviceAlt.devName = "Renamed";
					main.ApplyChanges(false);
					Field<System.Windows.Forms.Timer>(main, "timerPoll").Stop();
					Assert.Equal("Renamed", Solnonix.device.devName);
					Assert.False(IsLinkOpen());
					// Function 3 reads 6 registers from 16822; the reply is function, byte count,
					// then 6 × 2 = 12 data bytes, so bytes 2 to 13 hold the station name, still
					// "Example Site".
					byte[] reply = image.Process(1, new byte[] { 3, 16822 >> 8, 16822 & 0xFF, 0, 6 });
					Assert.Equal("Example Site", Encoding.ASCII.GetString(reply, 2, 12));

					// Disconnecting from the simulator leaves sim mode and returns to the
					// Simulator tab, not the Connect tab.
					Call(main, "pnlDisconnect_Click", main, EventArgs.Empty);
					Assert.False(Solnonix.isSimMode);
					Assert.Equal(Tab.SIMULATOR, main.currTab);
				}
			}
			finally
			{
				slave.Stop();
			}
		}
		#endregion
	}
}
