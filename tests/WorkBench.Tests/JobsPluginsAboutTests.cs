using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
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
	// Plugins and macros (F1-F3), the product stamp (F6), About (H1) and the version check (H3), each
	// through the program's own code against the device stand-in (tests/data/zen16.seed) and the cmp/ files.
	// They use the one Modbus link (TcpRtuWrap) and Solnonix.device.
	[Collection("Solnonix")]
	public class JobsPluginsAboutTests : IDisposable
	{
		/// <summary>
		/// Here gives this file's folder; two more directory steps reach the repository root.
		/// </summary>
		private static readonly string repo = Path.GetDirectoryName(Path.GetDirectoryName(Here()));
		private readonly TcpSlave standIn;
		/// <summary>
		/// Field initialisers run before the constructor body, so these are the folder paths from
		/// before this test redirected them, and Dispose restores them.
		/// </summary>
		private readonly string[] cmpPaths = { Solnonix.filePath_Cmp20k, Solnonix.filePath_Cmp30k_Telit, Solnonix.filePath_Cmp30k_TALDEVAN, Solnonix.filePath_Cmp30k_Silabs };

		private static string Here([CallerFilePath] string path = "")
		{
			return Path.GetDirectoryName(path);
		}

		public JobsPluginsAboutTests()
		{
			// Each device family's macro folder is redirected into the repository's cmp tree so
			// the tests read real macro files.
			string cmp = Path.Combine(repo, "005_WorkBench", "cmp") + "/";
			Solnonix.filePath_Cmp20k = cmp + "20k/";
			Solnonix.filePath_Cmp30k_Telit = cmp + "30k/Telit/";
			Solnonix.filePath_Cmp30k_TALDEVAN = cmp + "30k/TALDEVAN/";
			Solnonix.filePath_Cmp30k_Silabs = cmp + "30k/Silabs/";

			// Every test starts from a freshly loaded seed, so writes from one test never reach
			// another.
			standIn = new TcpSlave(RegisterImage.Load(Path.Combine(repo, "tests", "data", "zen16.seed"), 1));
			TcpRtuWrap.conType = ConType.TCP360;
			TcpRtuWrap.ipAdd = "127.0.0.1";
			TcpRtuWrap.TCPport = standIn.Start(0);
			TcpRtuWrap.stationID = 1;
			TcpRtuWrap.timeout = 1000;
			Assert.True(TcpRtuWrap.OpenConnections(false));
			Solnonix.isSimMode = false;
			Solnonix.isUpdateOnly = false;
		}

		public void Dispose()
		{
			TcpRtuWrap.CloseConnections();
			standIn.Stop();
			Solnonix.filePath_Cmp20k = cmpPaths[0];
			Solnonix.filePath_Cmp30k_Telit = cmpPaths[1];
			Solnonix.filePath_Cmp30k_TALDEVAN = cmpPaths[2];
			Solnonix.filePath_Cmp30k_Silabs = cmpPaths[3];
			Solnonix.isUpdateOnly = false;
			Solnonix.appState = APPSTATE.DISCONNECTED;
			Solnonix.device = new Device();
			Solnonix.deviceAlt = new Device();
		}

		// The device as a connection finds it: identified from the stand-in, then read
		private static Device Connect()
		{
			StampProductInfo stamp = new StampProductInfo();
			Assert.True(Config_ReadWrites.TestForWorkBenchDevices(ref stamp));
			Solnonix.device = new Device(stamp);
			string err = "";
			Assert.True(Solnonix.device.InitialRead(ref err), err);
			// The alternate device is copied from the freshly read one; F1 later checks that both
			// carry the same base macro string.
			Solnonix.deviceAlt = new Device(Solnonix.device, false, false);
			Solnonix.appState = APPSTATE.CONNECTED;
			return Solnonix.device;
		}

		private static void WriteText(string text, int register)
		{
			Assert.True(TcpRtuWrap.WriteTextRegisters(text, register));
		}

		// Runs a modal step; every message box it raises is closed, and counted
		private static T ClosingMessageBoxes<T>(Func<T> run, out int boxes)
		{
			int seen = 0;
			// A WinForms timer is used because it ticks inside the modal loop of a message box,
			// while the blocked step waits for it to close.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				foreach (Form box in Application.OpenForms.OfType<MyMessageBoxInstance>().ToList())
				{
					seen++;
					box.Close();
				}
			};
			timer.Start();
			try
			{
				return run();
			}
			finally
			{
				timer.Dispose();
				// Assigning the count in finally meets the out-parameter rule on both the return
				// path and the throwing path.
				boxes = seen;
			}
		}

		[Fact]
		public void F1_SwitchPlugin_WritesTheNewestMacroOfThatKindAndReadsItBack()
		{
			Device device = Connect();
			Assert.True(device.baseMacroIsEmpty);

			Assert.True(PluginComms.UpdateMacro(BaseMacro.WIFI, BaseMacroSubGroup.DEFINE_IOT));
			// The plugin is read back from the device, not taken from what was written, so the
			// device's copy is what gets checked.
			Assert.True(PluginComms.ReadOutMacroStrings());
			Assert.Equal("Wifi Define IoT v4.10", Solnonix.device.baseMacroRawString);
			Assert.Equal(BaseMacro.WIFI, Solnonix.device.baseMacro);
			Assert.Equal(BaseMacroSubGroup.DEFINE_IOT, Solnonix.device.baseMacroSubGroup);
			Assert.Equal(Solnonix.device.baseMacroRawString, Solnonix.deviceAlt.baseMacroRawString);

			// The same adapter as a Modbus server: its own file
			Assert.True(PluginComms.UpdateMacro(BaseMacro.WIFI, BaseMacroSubGroup.DEFINE_MBS_SERVER));
			PluginComms.ReadOutMacroStrings();
			Assert.Equal("Wifi MBTCP Server v4.10", Solnonix.device.baseMacroRawString);
			Assert.Equal(BaseMacroSubGroup.DEFINE_MBS_SERVER, Solnonix.device.baseMacroSubGroup);
		}

		[Fact]
		public void F1_MacroFolder_FollowsRegister4432AndTheAdapterOnPort1()
		{
			Device device = Connect();
			Assert.Equal(Solnonix.filePath_Cmp20k, PluginComms.GetOemMacroFilePath());

			// With this register value and a Wi-Fi adapter on port 1, the version inside the base
			// macro string chooses the folder in the asserts below: v5.40 gives Silabs and v6.00
			// gives TALDEVAN.
			Assert.True(TcpRtuWrap.WriteRegisterBlock(4432, 1, new ushort[] { 0x3BFF }));
			device.listPorts.Clear();
			device.listPorts.Add(new Port(1) { type = PortType.ZEN_OEM_SERIAL_WIFI });
			device.baseMacroRawString = "Wifi Define IoT v5.40";
			Assert.Equal(Solnonix.filePath_Cmp30k_Silabs, PluginComms.GetOemMacroFilePath());
			device.baseMacroRawString = "Wifi Define IoT v6.00";
			Assert.Equal(Solnonix.filePath_Cmp30k_TALDEVAN, PluginComms.GetOemMacroFilePath());

			string file = "", path = "";
			// The newest matching file in the chosen folder is returned through the two ref
			// parameters.
			PluginComms.GetLatestVersionOfBaseMacroFromDir(BaseMacro.WIFI, BaseMacroSubGroup.DEFINE_IOT, ref file, ref path);
			Assert.Equal("Wifi Define IoT v6.20", file);
			Assert.True(File.Exists(path));
			// No plugin of that kind in the folder: nothing is picked
			PluginComms.GetLatestVersionOfBaseMacroFromDir(BaseMacro.MODEM, BaseMacroSubGroup.DEFINE_IOT, ref file, ref path);
			// When nothing matches, both ref values come back empty instead of keeping the
			// previous results.
			Assert.Equal("", file);
			Assert.Equal("", path);
		}

		[Fact]
		public void F2_PluginUpdate_FromAnOlderPluginToTheNewestFile()
		{
			WriteText("Modem Telit Define IoT v4.00", RegMaps.RegMap_Zen16.baseMacro);
			Device device = Connect();
			Assert.Equal(4.00m, device.baseMacroVersion);
			Assert.Equal(4.10m, device.getLatestBaseMacroVersionFromDirectory);
			Assert.True(device.baseMacroIsOutOfDate);

			// Overview "Update plugin": the installed plugin, as an update
			Solnonix.isUpdateOnly = true;
			Assert.True(PluginComms.UpdateMacro(device.baseMacro, device.baseMacroSubGroup));
			PluginComms.ReadOutMacroStrings();
			Assert.Equal("Modem Telit Define IoT v4.10", Solnonix.device.baseMacroRawString);
			Assert.False(Solnonix.device.baseMacroIsOutOfDate);
		}

		[Fact]
		public void F3_InstallApplication_WritesTheCustomMacroOnly_AndAMissingFileWritesNothing()
		{
			WriteText("Wifi Define IoT v4.10", RegMaps.RegMap_Zen16.baseMacro);
			Connect();
			string app = Path.Combine(repo, "005_WorkBench", "cmp", "Applications", "IAQ Sensor App v1.00.cmp");

			Assert.True(PluginComms.UpdateMacro(app));
			PluginComms.ReadOutMacroStrings();
			Assert.Equal("IAQ Sensor App v1.00", Solnonix.device.customMacroRawString);
			Assert.Equal("Wifi Define IoT v4.10", Solnonix.device.baseMacroRawString);

			int boxes;
			// A path that does not exist gives false and exactly one message box, and the
			// read-back below shows the installed application is left unchanged.
			Assert.False(ClosingMessageBoxes(() => PluginComms.UpdateMacro(app + ".missing"), out boxes));
			Assert.Equal(1, boxes);
			PluginComms.ReadOutMacroStrings();
			Assert.Equal("IAQ Sensor App v1.00", Solnonix.device.customMacroRawString);
		}

		[Fact]
		public void F6_F10OnAbout_PickedProductIsStampedAndReadBack()
		{
			Connect();
			Assert.Equal(PowerSupplyType.Standard, Solnonix.device.powerSupply);
			Assert.Equal(PortType.RS232, Solnonix.device.GetPortUsingNum(1).type);

			int toggles = 0;
			using (About_WorkBenchUC about = new About_WorkBenchUC())
			{
				about.ToggleComms += (s, e) => toggles++;
				// Picker: another power supply, then OK
				System.Windows.Forms.Timer pick = new System.Windows.Forms.Timer { Interval = 200 };
				// Polls every 200 ms for the picker form opened by F10; it stops itself once the
				// picker is found, so the choices are made only once.
				pick.Tick += (s, e) =>
				{
					Define.ProductPicker.ProductPicker picker = Application.OpenForms.Cast<Form>()
						.SelectMany(f => f.Controls.OfType<Define.ProductPicker.ProductPicker>()).FirstOrDefault();
					if (picker == null) return;
					pick.Stop();
					ComboBox power = picker.Controls.OfType<ComboBox>().First(c => c.Items.Contains(PowerSupplyType.Wide));
					power.SelectedItem = PowerSupplyType.Wide;
					picker.Controls.OfType<ComboBox>().First(c => c.Items.Contains(PortType.RS485)).SelectedItem = PortType.RS485;
					picker.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
				};
				pick.Start();
				// OnKeyDown is protected, so it is called by reflection on About directly, without
				// showing a form or giving it focus.
				typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(about, new object[] { new KeyEventArgs(Keys.F10) });
				pick.Dispose();
			}

			// Two ToggleComms events bracket the stamp write.
			Assert.Equal(2, toggles);	// polling paused and resumed around the write
			Assert.True(Solnonix.device.forceCompleteReread);
			StampProductInfo read = new StampProductInfo();
			Assert.True(Config_ReadWrites.TestForWorkBenchDevices(ref read));
			Assert.True(read.isStamped);
			Assert.Equal(DeviceType.Zen16, read.deviceType);
			Assert.Equal(PowerSupplyType.Wide, read.powerSupply);
			Assert.Equal(PortType.RS485, read.listPortTypes[0]);
		}

		[Fact]
		public void H1_About_ShowsTheVersionAndTheWebsiteLink()
		{
			using (About_WorkBenchUC about = new About_WorkBenchUC())
			using (Define.UICommon.FormContainer form = new Define.UICommon.FormContainer(about, false))
			{
				// Showing the form and pumping events creates the handles and runs the page's load
				// steps before the labels are read.
				form.Show();
				Application.DoEvents();
				Label version = (Label)about.Controls.Find("lblVersion", true)[0];
				LinkLabel website = (LinkLabel)about.Controls.Find("linkLabel_Website", true)[0];
				Assert.Equal(Helpers.ConfigHelper.GetDisplayableWbVersion(), version.Text);
				Assert.Equal(Solnonix.companyURL, website.Text);
				Assert.Contains(website.Links.Cast<LinkLabel.Link>(), l => (l.LinkData as string) == "https://instrument-maker.example/");
				form.Close();
			}
		}

		[Fact]
		public void H7_Polling_TheInputsTabReadsTheLiveValuesOfEveryInput()
		{
			Connect();
			// Four input registers are seeded; 0xFFF6 read as a signed 16-bit value is 65526 −
			// 65536 = −10, which channel 2 is expected to show.
			Assert.True(TcpRtuWrap.WriteRegisterBlock(RegMaps.RegMap_Zen16.ku1_start, 4, new ushort[] { 1234, 0, 0xFFF6, 0xFFFF }));
			ConfigPolling polling = new ConfigPolling();
			ManualResetEventSlim done = new ManualResetEventSlim();
			// Completed may be raised off the test thread, so the result is handed over through an
			// event the test waits on.
			polling.Completed += (s, e) => done.Set();

			JobsDataLogTests.UiContext();
			Assert.True(polling.StartPolling(new ConfigPollingInfo { currTab = Tab.INPUTS }));
			JobsDataLogTests.PumpUntil(() => done.IsSet, 10);
			Assert.True(polling.success);
			IMDataClass ch1 = Solnonix.device.listIMdata.First(im => im.channelAsInt == 1);
			IMDataClass ch2 = Solnonix.device.listIMdata.First(im => im.channelAsInt == 2);
			Assert.Equal(Define.Utilities.Helper.FormatValStringWithDP("1234", ch1.decimalPlaces), ch1.currentValue);
			Assert.Equal(Define.Utilities.Helper.FormatValStringWithDP("-10", ch2.decimalPlaces), ch2.currentValue);
		}

		// A SynchronizationContext that keeps what is posted to it, so a notice is seen without being shown
		private class PostRecorder : SynchronizationContext
		{
			public readonly ManualResetEventSlim posted = new ManualResetEventSlim();
			/// <summary>
			/// The callback is never run, only recorded, so the notice is detected without opening
			/// a window.
			/// </summary>
			public override void Post(SendOrPostCallback d, object state) { posted.Set(); }
		}

		// The version service stand-in at the address App.config's DefineApiUrl gives: answers one request
		private static Thread ServeVersion(HttpListener listener, string json, List<string> requests)
		{
			// Serves exactly one request and then ends; the request list is locked because the
			// test thread reads it too.
			Thread t = new Thread(() =>
			{
				HttpListenerContext ctx = listener.GetContext();
				lock (requests) requests.Add(ctx.Request.HttpMethod + " " + ctx.Request.RawUrl);
				byte[] reply = Encoding.UTF8.GetBytes(json);
				ctx.Response.OutputStream.Write(reply, 0, reply.Length);
				ctx.Response.Close();
			}) { IsBackground = true };
			t.Start();
			return t;
		}

		[Fact]
		public void H3_VersionCheck_AsksTheServiceAtDefineApiUrl_AndNotifiesOnlyOfANewerRelease()
		{
			string url = System.Configuration.ConfigurationManager.AppSettings["DefineApiUrl"];
			// The configured service address must be on loopback, so the local listener below
			// receives the request instead of a real service.
			Assert.StartsWith("http://127.0.0.1:", url);
			List<string> requests = new List<string>();
			string current = typeof(UpdatesNotifier).Assembly.GetName().Version.ToString();
			SynchronizationContext previous = SynchronizationContext.Current;
			using (HttpListener listener = new HttpListener())
			{
				listener.Prefixes.Add(url);
				listener.Start();
				try
				{
					// Three answers: a newer release outside debug mode notifies; in debug mode
					// the debug version equals the running assembly's version, so it does not; an
					// unparsable release does not.
					foreach (var answer in new[] {
						new { json = "{\"define\":{\"release\":\"99.0.0\",\"debug\":\"" + current + "\"}}", debug = false, notified = true },
						new { json = "{\"define\":{\"release\":\"99.0.0\",\"debug\":\"" + current + "\"}}", debug = true, notified = false },	// the same version
						new { json = "{\"define\":{\"release\":\"not a version\"}}", debug = false, notified = false } })
					{
						PostRecorder ui = new PostRecorder();
						// A fresh recorder is set on the test thread before each notifier is
						// created, so each case starts from an unset event.
						SynchronizationContext.SetSynchronizationContext(ui);
						UpdatesNotifier notifier = new UpdatesNotifier(answer.debug);
						Thread served = ServeVersion(listener, answer.json, requests);
						notifier.UpdateDBTableTimeAndFlag();
						Assert.True(served.Join(10000));
						// The wait is long when a notice is expected and short when its absence is
						// checked, so the negative cases do not add ten seconds each.
						Assert.Equal(answer.notified, ui.posted.Wait(answer.notified ? 10000 : 1000));
					}
				}
				finally
				{
					// The earlier SynchronizationContext is restored even when an assertion fails,
					// so later tests on this thread are unaffected.
					SynchronizationContext.SetSynchronizationContext(previous);
				}
			}
			Assert.Equal(3, requests.Count);
			// Exactly one GET per check, each to the configured path followed by
			// versions/workbench.
			Assert.All(requests, r => Assert.Equal("GET " + new Uri(url).AbsolutePath + "versions/workbench", r));
		}

		[Fact]
		public void F6_F10OnTheFocusedLinkOfAbout_OpensThePicker_AndCancelWritesNothing()
		{
			Connect();
			int toggles = 0, pickers = 0;
			using (About_WorkBenchUC about = new About_WorkBenchUC())
			using (Define.UICommon.FormContainer form = new Define.UICommon.FormContainer(about, false))
			{
				about.ToggleComms += (s, e) => toggles++;
				form.Show();
				Application.DoEvents();
				// The key goes where the focus is: a link label inside About, never About itself
				Control focused = new[] { "linkLabel_Website", "linkedLabelSupport" }.Select(n => about.Controls.Find(n, true)[0]).Single(c => c.Focused);
				Assert.False(about.Focused);
				System.Windows.Forms.Timer cancel = new System.Windows.Forms.Timer { Interval = 200 };
				cancel.Tick += (s, e) =>
				{
					Define.ProductPicker.ProductPicker picker = Application.OpenForms.Cast<Form>()
						.SelectMany(f => f.Controls.OfType<Define.ProductPicker.ProductPicker>()).FirstOrDefault();
					if (picker == null) return;
					pickers++;
					picker.Controls.OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
				};
				cancel.Start();
				// A raw key-down message carrying F10 goes through the focused label's WndProc, so
				// the key takes the path a real keypress would.
				object[] key = { Message.Create(focused.Handle, 0x100, (IntPtr)Keys.F10, IntPtr.Zero) };	// WM_KEYDOWN
				typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(focused, key);
				cancel.Dispose();
				form.Close();
			}

			// The picker opened once and was cancelled; with no stamp write, ToggleComms never
			// fired, and the re-identified stamp keeps the seeded values.
			Assert.Equal(1, pickers);
			Assert.Equal(0, toggles);	// no write, polling untouched
			StampProductInfo read = new StampProductInfo();
			Assert.True(Config_ReadWrites.TestForWorkBenchDevices(ref read));
			Assert.Equal(PowerSupplyType.Standard, read.powerSupply);
			Assert.Equal(PortType.RS232, read.listPortTypes[0]);
		}
	}
}
