using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Define.ModbusMaster;
using Define.ProductInfo;
using DeviceStandIn;
using WorkBench.ComClasses;
using WorkBench.DataClasses;
using Xunit;

namespace WorkBench.Tests
{
	// E1's second half: the MODBUS tab installing the Modbus master application (cmp/Misc. Custom) when
	// master mode is chosen on a device without it. Against the stand-in seeded with tests/data/zen16-mbmaster.seed.
	[Collection("JobsCommsSetup")]
	public class JobsModemWiFiTabsTests : IDisposable
	{
		/// <summary>
		/// Set by whichever connecting helper a test uses; stays null in tests that never connect,
		/// which is why Dispose checks it.
		/// </summary>
		private TcpSlave slave;
		/// <summary>
		/// Captured when the test is constructed, so Dispose can put back the application state a
		/// connecting helper changes.
		/// </summary>
		private readonly APPSTATE appState = Solnonix.appState;
		private readonly string macroPath = PluginComms.customMacroUpdatePath;

		/// <summary>
		/// CallerFilePath gives this source file's path; three directory steps climb from the file
		/// to its folder, then to tests, then to the repository root, so seed files resolve
		/// wherever the tests run from.
		/// </summary>
		private static string RepoPath(string relative, [CallerFilePath] string source = "")
		{
			return Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(source))), relative);
		}

		public JobsModemWiFiTabsTests()
		{
			// TrimEnd then a single slash guarantees exactly one trailing separator before the
			// image folders are appended.
			string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
			Solnonix.filePath_WorkBench = dir + "Img/WorkBench/";
			Solnonix.filePath_Gen = dir + "Img/Gen/";
			Solnonix.isSimMode = false;
		}

		public void Dispose()
		{
			TcpRtuWrap.CloseConnections();
			if (slave != null) slave.Stop();
			// Fresh Device objects replace whatever a test connected, because these are shared
			// statics read by every later test.
			Solnonix.device = new Device();
			Solnonix.deviceAlt = new Device();
			Solnonix.fieldDevice = new Device();
			Solnonix.fieldDeviceAlt = new Device();
			Solnonix.appState = appState;
			PluginComms.customMacroUpdatePath = macroPath;
		}

		/// <summary>
		/// Builds a Modbus read-holding-registers request: function 3, the address split into high
		/// and low bytes, and a count whose high byte is 0. For example, address 16824 (0x41B8)
		/// becomes bytes 3, 65, 184, 0, 15.
		/// </summary>
		private static string Text(RegisterImage image, ushort address, int count = 15)
		{
			byte[] reply = image.Process(1, new byte[] { 3, (byte)(address >> 8), (byte)address, 0, (byte)count });
			string s = "";
			// Skips the reply's function code and byte count, then keeps each nonzero data byte as
			// a character, so zero padding at the end of a text field disappears. Fifteen
			// registers give up to 30 characters.
			for (int i = 2; i < reply.Length; i++) if (reply[i] != 0) s += (char)reply[i];
			return s;
		}

		// The Modbus master device of zen16-mbmaster.seed with its custom macro (16824) blank, as the connection reads it
		private RegisterImage ConnectWithoutTheApplication()
		{
			// Station 1 matches the stationID the link is given below.
			RegisterImage image = RegisterImage.Load(RepoPath("tests/data/zen16-mbmaster.seed"), 1);
			// A write-multiple-registers request: function 16, the address bytes, a quantity of 15
			// (high byte left 0), a byte count of 30, then 30 zero data bytes.
			byte[] blank = new byte[6 + 30];
			blank[0] = 16; blank[1] = 16824 >> 8; blank[2] = 16824 & 0xFF; blank[4] = 15; blank[5] = 30;
			// Zeroing the registers directly in the image, before any connection, makes the device
			// read as having no custom macro.
			image.Process(1, blank);
			slave = new TcpSlave(image);
			TcpRtuWrap.conType = ConType.TCP360;
			TcpRtuWrap.ipAdd = "127.0.0.1";
			// Whatever port Start returns is the one the link dials.
			TcpRtuWrap.TCPport = slave.Start(0);
			TcpRtuWrap.stationID = 1;
			TcpRtuWrap.timeout = 1000;
			Assert.True(TcpRtuWrap.OpenConnections(false));
			StampProductInfo stamp = new StampProductInfo();
			Assert.True(Config_ReadWrites.TestForWorkBenchDevices(ref stamp));
			Solnonix.device = new Device(stamp);
			string err = "";
			Assert.True(Solnonix.device.InitialRead(ref err), err);
			// The alternate copy is taken after the initial read, so it starts out matching what
			// was read.
			Solnonix.deviceAlt = new Device(Solnonix.device, false, false);
			Solnonix.appState = APPSTATE.CONNECTED;
			// Reads the Modbus slot data the MODBUS tab loads from; the E1 test later checks the
			// first slot's mode on deviceAlt.
			Assert.True(Config_ReadWrites.ReadMbSlots());
			return image;
		}

		// Runs a step; every message box it raises is answered Yes and its text kept
		internal static void AnsweringYes(Action run, List<string> texts)
		{
			// A WinForms timer ticks only while a message loop runs, and a modal message box runs
			// its own loop, so the handler fires while the box waits for an answer.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				// The open forms are copied with ToList because setting DialogResult closes a
				// modal box, which would change Application.OpenForms during the loop.
				foreach (Form box in Application.OpenForms.OfType<MyMessageBoxInstance>().ToList())
				{
					// Collects every label in the box, however deeply nested, joined by spaces, so
					// tests can search the whole message text.
					texts.Add(string.Join(" ", AllControls(box).OfType<Label>().Select(l => l.Text)));
					box.DialogResult = DialogResult.Yes;
				}
			};
			timer.Start();
			try { run(); }
			finally { timer.Dispose(); }
		}

		private static IEnumerable<Control> AllControls(Control root)
		{
			// Depth-first, parent before children, covering every descendant control.
			foreach (Control c in root.Controls)
			{
				yield return c;
				foreach (Control d in AllControls(c)) yield return d;
			}
		}

		[Fact]
		public void E1_ModbusTab_MasterWithoutTheApplicationInstallsItFromMiscCustom()
		{
			RegisterImage image = ConnectWithoutTheApplication();
			List<string> boxes = new List<string>();
			Assert.True(Solnonix.device.customMacroIsEmpty);
			// The MODBUS tab must be one the device offers, otherwise OpenModbusTab would exercise
			// nothing.
			Assert.Contains(Tab.MODBUS, Solnonix.device.GetZenTabs());

			using (UserControls.MainUC main = OpenModbusTab(UserControls.Configurator.GenericModbusTopTab.CONFIG))
			{
				UserControls.Configurator.GenModbus_ConfigPortsUC uc = main.genMbConfigPortsUC;
				// The page loads in slave mode; switching to master is what should trigger the
				// install question.
				Assert.True(Find<RadioButton>(uc, "rBtnMbSlave").Checked);
				Find<RadioButton>(uc, "rBtnMbMaster").Checked = true;
				string err = "";
				// Both the Yes answer and the save happen in this one call; SaveUI is expected to
				// write the macro before returning.
				AnsweringYes(() => Assert.True(uc.SaveUI(ref err), err), boxes);
			}
			// one question, then the newest RTU_MB_Master file of cmp/Misc. Custom written as the custom macro
			Assert.Single(boxes);
			Assert.Contains("The Modbus Master macro is not installed", boxes[0]);
			// The custom macro register is read back directly from the image, not through the
			// program, so the write is checked independently.
			Assert.Equal("RTU MB Master v1.00", Text(image, 16824));
			Assert.True(Solnonix.device.isCustomMacroGenericModbus);
			Assert.Equal((ushort)UserControls.Configurator.GenModbus_ConfigUC.ModbusMode.MASTER, Solnonix.deviceAlt.listMBData[0].modbusMode.value);
		}

		// D6-D10: the sub tabs of the XPORT_PRO tab (ModemWiFi_TopNavUC), against the stand-in seeded with
		// tests/data/zen16-xpp-apps.seed: the XPort Pro device on port 3 running the custom application with all parts.

		// Connected as the program connects (ReadWriteStatus CONFIG_READ_WORKBENCH: fresh plugin data classes for the
		// identified device), then a MainUC with the XPORT_PRO side tab clicked
		private UserControls.MainUC OpenXPortProTab(out RegisterImage image)
		{
			// Unlike ConnectWithoutTheApplication, the image is used as seeded, and no alternate
			// device or Modbus slots are read here; ConnectedMain's PerformConnection does the
			// rest of the connecting.
			image = RegisterImage.Load(RepoPath("tests/data/zen16-xpp-apps.seed"), 1);
			slave = new TcpSlave(image);
			TcpRtuWrap.conType = ConType.TCP360;
			TcpRtuWrap.ipAdd = "127.0.0.1";
			TcpRtuWrap.TCPport = slave.Start(0);
			TcpRtuWrap.stationID = 1;
			TcpRtuWrap.timeout = 1000;
			Assert.True(TcpRtuWrap.OpenConnections(false));
			StampProductInfo stamp = new StampProductInfo();
			Assert.True(Config_ReadWrites.TestForWorkBenchDevices(ref stamp));
			Solnonix.device = new Device(stamp);
			string err = "";
			Assert.True(Solnonix.device.InitialRead(ref err), err);
			Assert.Contains(Tab.XPORT_PRO, Solnonix.device.GetZenTabs());

			UserControls.MainUC main = ConnectedMain();
			// TabClicked_WorkBench is private and is reached by reflection, the same way it runs
			// when the side tab is clicked.
			Invoke(main, "TabClicked_WorkBench", Tab.XPORT_PRO);
			Assert.Equal(Tab.XPORT_PRO, main.currTab);
			return main;
		}

		internal static object Invoke(object target, string method, params object[] args)
		{
			// Looks up an instance method, public or not, by name alone; reflection throws
			// AmbiguousMatchException for an overloaded name, and a missing name gives null, so
			// the Invoke call fails.
			return target.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).Invoke(target, args);
		}

		// A MainUC connected as the program connects (ReadWriteStatus CONFIG_READ_WORKBENCH: one fresh instance of each
		// plugin data class for device and field device), its timers stopped: the tests poll by hand
		internal static UserControls.MainUC ConnectedMain()
		{
			// The test database is created once in the output folder and reused by later runs.
			string db = AppDomain.CurrentDomain.BaseDirectory + "WorkBench.Tests.db";
			if (!File.Exists(db)) Assert.True(DBMethods.CreateDatabase(db));
			// Each chained assignment gives device and both field devices one shared new instance,
			// so an edit through one of them is seen through the others.
			Solnonix.fieldDevice.wifiData = Solnonix.fieldDeviceAlt.wifiData = Solnonix.device.wifiData = new WifiData();
			Solnonix.fieldDevice.modemData = Solnonix.fieldDeviceAlt.modemData = Solnonix.device.modemData = new ModemData();
			Solnonix.fieldDevice.xppData = Solnonix.fieldDeviceAlt.xppData = Solnonix.device.xppData = new XPortProData();
			Solnonix.fieldDevice.ethernetData = Solnonix.fieldDeviceAlt.ethernetData = Solnonix.device.ethernetData = new EthernetData();
			UserControls.MainUC main = new UserControls.MainUC();
			Invoke(main, "PerformConnection", false);
			foreach (System.Reflection.FieldInfo f in typeof(UserControls.MainUC).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public))
				if (f.FieldType == typeof(Timer)) ((Timer)f.GetValue(main)).Stop();
			return main;
		}

		// E1-E4: the MODBUS side tab clicked on a MainUC connected as the program connects, then a header of
		// its top nav (MainUC's handler of GenericModbus_TopNavUC.Tab_Click). A message box (e.g. "An error occurred
		// loading Modbus.") fails the test.
		internal static UserControls.MainUC OpenModbusTab(UserControls.Configurator.GenericModbusTopTab subTab)
		{
			UserControls.MainUC main = ConnectedMain();
			List<string> boxes = new List<string>();
			// Both clicks run inside AnsweringYes so that a message box cannot block the test; any
			// box that appears is answered and recorded, and the Assert.Empty below then fails the
			// test.
			AnsweringYes(() =>
			{
				Invoke(main, "TabClicked_WorkBench", Tab.MODBUS);
				Invoke(main, "genericModbus_TopNavUC_Tab_Click", main.genericModbus_TopNavUC, new Define.Utilities.EventArgs<UserControls.Configurator.GenericModbusTopTab>(subTab));
			}, boxes);
			Assert.Empty(boxes);
			Assert.Equal(subTab, main.genericModbus_TopNavUC.currTab);
			return main;
		}

		// A header of the top nav clicked: MainUC's handler of ModemWiFi_TopNavUC.Tab_Click
		private static void ClickSubTab(UserControls.MainUC main, UI.Configurator.ModemWiFi.ModemWiFiXPortTab tab)
		{
			// The nav control itself is passed as sender, as the real event would pass it.
			Invoke(main, "modemWiFi_TopNavUC_Tab_Click", main.modemWiFi_TopNavUC, new Define.Utilities.EventArgs<UI.Configurator.ModemWiFi.ModemWiFiXPortTab>(tab));
			Assert.Equal(tab, main.modemWiFi_TopNavUC.currTab);
		}

		private static T Find<T>(Control root, string name) where T : Control
		{
			// Searches every descendant; indexing [0] throws when no control has the name, and the
			// cast throws when the type differs.
			return (T)root.Controls.Find(name, true)[0];
		}

		private static ushort Reg(RegisterImage image, ushort address)
		{
			// Reads one register; reply bytes 2 and 3 are its high and low bytes after the
			// function code and byte count.
			byte[] reply = image.Process(1, new byte[] { 3, (byte)(address >> 8), (byte)address, 0, 1 });
			return (ushort)((reply[2] << 8) | reply[3]);
		}

		[Fact]
		public void D6_RemoteAccess_SubTabLoadsEditsAndAppliesTheDynamicDnsSettings()
		{
			RegisterImage image;
			UserControls.MainUC main = OpenXPortProTab(out image);
			ClickSubTab(main, UI.Configurator.ModemWiFi.ModemWiFiXPortTab.REMOTE_ACCESS);
			UserControls.Configurator.ModemWiFi.ModemWiFi_Remote_UC uc = main.modemWifi_Remote_UC;
			Assert.Equal("plant.example.net", Find<TextBox>(uc, "txtDynDNS_HostName").Text);
			Assert.False(uc.currentUIaltered);

			Find<TextBox>(uc, "txtDynDNS_HostName").Text = "pump.example.net";
			Find<TextBox>(uc, "txtDynDNS_UserName").Text = "plant";
			Find<TextBox>(uc, "txtDynDNS_Password").Text = "pw1";
			// Setting Text alone is not relied on; the page's key-down handler is called so the
			// altered flag is raised as typing would raise it.
			Invoke(uc, "txtDynDNS_HostName_KeyDown", uc, new KeyEventArgs(Keys.P));
			Assert.True(uc.currentUIaltered);
			main.ApplyChanges();

			// Applying clears the altered flag once the write has gone through.
			Assert.False(uc.currentUIaltered);
			Assert.Equal("pump.example.net", Text(image, 16650));
			// The user name and password are stored as Base64 of "user:password", read across 31
			// registers (up to 62 characters).
			Assert.Equal(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("plant:pw1")), Text(image, 16886, 31));
			// the page reloaded from the device data after the write
			Assert.Equal("pump.example.net", Find<TextBox>(uc, "txtDynDNS_HostName").Text);
			main.Dispose();
		}

		[Fact]
		public void D7_Contacts_SubTabLoadsEditsAndAppliesTheEmailContacts()
		{
			RegisterImage image;
			UserControls.MainUC main = OpenXPortProTab(out image);
			ClickSubTab(main, UI.Configurator.ModemWiFi.ModemWiFiXPortTab.CONTACTS);
			UserControls.Configurator.ModemWiFi.ModemWiFi_ContactsUC uc = main.modemWifi_ContactsUC;
			// no modem, so no SMS numbers: the e-mail contacts load
			Assert.Equal("ops@example.com", Find<TextBox>(uc, "txtEmail1").Text);
			Assert.Equal("1", Find<Panel>(uc, "pnlEmailActive1").Tag);

			TextBox email2 = Find<TextBox>(uc, "txtEmail2");
			// The enter handler runs before the edit, as focus would enter the box before typing.
			Invoke(uc, "Email_Enter", email2, EventArgs.Empty);
			email2.Text = "night@example.com";
			// A left click on the second active panel goes through the page's own mouse-down
			// handler rather than by setting the panel's Tag.
			Invoke(uc, "ActiveGen_MouseDown", Find<Panel>(uc, "pnlEmailActive2"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			Assert.True(uc.currentUIaltered);
			main.ApplyChanges();

			Assert.Equal("night@example.com", Text(image, 16834, 31));
			Assert.Equal(3, Reg(image, 11265));
			Assert.Equal("night@example.com", Find<TextBox>(uc, "txtEmail2").Text);
			main.Dispose();
		}

		[Fact]
		public void D8_Alerts_SubTabLoadsEditsAndAppliesAlertTextSetpointsAndAttempts()
		{
			RegisterImage image;
			UserControls.MainUC main = OpenXPortProTab(out image);
			ClickSubTab(main, UI.Configurator.ModemWiFi.ModemWiFiXPortTab.ALARMS);
			UserControls.Configurator.ModemWiFi.ModemWiFi_AlarmsUC uc = main.modemWifi_AlarmsUC;
			Assert.Equal("Tank high", uc.txtMessage1.Text);
			Assert.Equal(new[] { "1", "0", "1" }, new[] { 1, 2, 3 }.Select(i => (string)Find<Panel>(uc, "pnlMessage1_SP" + i).Tag));
			Assert.Equal(3, uc.numNotificationAttempts.Value);

			uc.txtMessage2.Text = "Pump fault";
			// The click handler for the second alert's second setpoint panel is called with that
			// panel as sender.
			Invoke(uc, "Alert2_SP_Click", Find<Panel>(uc, "pnlMessage2_SP2"), EventArgs.Empty);
			uc.numNotificationAttempts.Value = 4;
			Assert.True(uc.currentUIaltered);
			main.ApplyChanges();

			Assert.Equal("Pump fault", Text(image, 16568));
			Assert.Equal(0x0002, Reg(image, 5133));
			Assert.Equal(0x0005, Reg(image, 5132));
			Assert.Equal(4, Reg(image, 11246));
			main.Dispose();
		}

		[Fact]
		public void D9_DataLogEmail_SubTabLoadsEditsAndAppliesAddressAndInterval()
		{
			RegisterImage image;
			UserControls.MainUC main = OpenXPortProTab(out image);
			ClickSubTab(main, UI.Configurator.ModemWiFi.ModemWiFiXPortTab.DATALOG);
			UserControls.Configurator.ModemWiFi.ModemWiFi_DataLogUC uc = main.modemWifi_DataLogUC;
			Assert.Equal("log@example.com", Find<TextBox>(uc, "txtEmailSendTo").Text);

			Find<TextBox>(uc, "txtEmailSendTo").Text = "reports@example.com";
			// 1 hour and 30 minutes is stored as 90 in register 5120: 1 × 60 + 30.
			Find<NumericUpDown>(uc, "numEmailUpdateIntv_Hours").Value = 1;
			Find<NumericUpDown>(uc, "numEmailUpdateIntv_Minutes").Value = 30;
			Assert.True(uc.currentUIaltered);
			main.ApplyChanges();

			Assert.Equal("reports@example.com", Text(image, 16850, 31));
			Assert.Equal(90, Reg(image, 5120));
			Assert.Equal("reports@example.com", Find<TextBox>(uc, "txtEmailSendTo").Text);
			main.Dispose();
		}

		[Fact]
		public void D10_ServerUpdates_SubTabLoadsEditsAndAppliesServerAndInterval()
		{
			RegisterImage image;
			UserControls.MainUC main = OpenXPortProTab(out image);
			ClickSubTab(main, UI.Configurator.ModemWiFi.ModemWiFiXPortTab.SERVER_UPDATE);
			UserControls.Configurator.ModemWiFi.ModemWiFi_UpdatesUC uc = main.modemWifi_ServerUpdatesUC;
			Assert.Equal("cloud.example.com", Find<TextBox>(uc, "txtURL").Text);
			Assert.Equal(8883, Find<NumericUpDown>(uc, "numPort").Value);
			Assert.Equal("Never", Find<ComboBox>(uc, "cmbUpdateInterval").Text);

			Find<TextBox>(uc, "txtURL").Text = "iot.example.com";
			Find<ComboBox>(uc, "cmbUpdateInterval").SelectedIndex = 5;	// 15 minutes
			Assert.True(uc.currentUIaltered);
			main.ApplyChanges();

			// 40 registers are read because this text field allows up to 80 characters.
			Assert.Equal("iot.example.com", Text(image, 16854, 40));
			// The selection labelled 15 minutes is written as 15.
			Assert.Equal(15, Reg(image, 6130));
			Assert.Equal("iot.example.com", Find<TextBox>(uc, "txtURL").Text);
			main.Dispose();
		}

		// The header of the XPORT_PRO tab after a sub tab: the main page is back on screen, and Apply saves that page
		[Fact]
		public void XPortProTab_BackToItsMainHeaderTheMainPageIsTheOneApplied()
		{
			RegisterImage image;
			UserControls.MainUC main = OpenXPortProTab(out image);
			ClickSubTab(main, UI.Configurator.ModemWiFi.ModemWiFiXPortTab.REMOTE_ACCESS);
			// Clicking the tab's own header after a sub tab must bring the main page back, which
			// is what the write below confirms.
			ClickSubTab(main, UI.Configurator.ModemWiFi.ModemWiFiXPortTab.XPORT_PRO);
			Find<TextBox>(main, "txtSiteName").Text = "Plant room";
			main.ApplyChanges();
			Assert.Equal("Plant room", Text(image, 16658));
			main.Dispose();
		}

		// SetupTabsForApp: the headers the application of the plugin (macroAux) and its custom parts give
		[Fact]
		public void SetupTabsForApp_SubTabsFollowTheApplicationAndItsCustomParts()
		{
			// Only the base macro string is set; the modem data SetupTabsForApp reads comes from
			// the new Device.
			Solnonix.device = new Device { baseMacroRawString = "Telit Boot Loader v6.20" };
			ModemData modem = Solnonix.device.modemData;
			using (UI.Configurator.ModemWiFi.ModemWiFi_TopNavUC nav = new UI.Configurator.ModemWiFi.ModemWiFi_TopNavUC())
			{
				// Each call sets the application, rebuilds the headers and checks that the current
				// tab is back on MODEM. It then reads the private listVisibleTabs by reflection
				// and joins the tab types with commas.
				Func<ModemWiFiApp, string> tabs = app =>
				{
					modem.app.value = app;
					nav.SetupTabsForApp(Solnonix.device);
					Assert.Equal(UI.Configurator.ModemWiFi.ModemWiFiXPortTab.MODEM, nav.currTab);
					return string.Join(",", ((System.Collections.IEnumerable)typeof(UI.Configurator.ModemWiFi.ModemWiFi_TopNavUC)
						.GetField("listVisibleTabs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(nav))
						.Cast<UI.CollapsableTabHeader>().Select(t => t.tabType.ToString()));
				};
				Assert.Equal("MODEM", tabs(ModemWiFiApp.NONE));
				Assert.Equal("MODEM,REMOTE_ACCESS", tabs(ModemWiFiApp.REMOTE_ACCESS));
				Assert.Equal("MODEM,CONTACTS,ALARMS", tabs(ModemWiFiApp.SMS_ALERTS));
				Assert.Equal("MODEM,CONTACTS,ALARMS,DATALOG", tabs(ModemWiFiApp.SMS_EMAIL_ALERTS_DATALOG));
				Assert.Equal("MODEM,SERVER_UPDATE", tabs(ModemWiFiApp.SERVER_UPDATES));
				// custom: each part its own headers; the parts count only for the custom application
				modem.customApp.SetFromRegisterValue(0x0C);	// e-mail and data log
				Assert.Equal("MODEM,CONTACTS,ALARMS,DATALOG", tabs(ModemWiFiApp.CUSTOM));
				modem.customApp.SetFromRegisterValue(0x11);	// remote access and server updates
				Assert.Equal("MODEM,REMOTE_ACCESS,SERVER_UPDATE", tabs(ModemWiFiApp.CUSTOM));
				// With the application set back to NONE, the custom parts still set (0x11) add no
				// headers.
				Assert.Equal("MODEM", tabs(ModemWiFiApp.NONE));
				modem.customApp.SetFromRegisterValue(0);
				Assert.Equal("MODEM", tabs(ModemWiFiApp.CUSTOM));
			}
		}
	}
}
