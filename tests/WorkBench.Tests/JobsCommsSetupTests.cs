/*
 * Drives the program's device configuration code end to end against a simulated Modbus device.
 * Each test seeds a DeviceStandIn register image from tests/data and serves it over TCP, or over
 * RTU through a socat pty pair. It then points TcpRtuWrap at the server and identifies the device
 * into Solnonix.device, with an edited copy in Solnonix.deviceAlt. The tests load, edit and save
 * configuration tabs or data classes, apply the copy through ReadWriteStatus or
 * MainUC.ApplyChanges, and read the written registers straight from the image. Dispose resets the
 * shared static state (the link, both devices and the app state), and the collection runs the
 * tests one at a time.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Linq;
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
	// These tests set Solnonix.device/deviceAlt and TcpRtuWrap's link: they run alone.
	[CollectionDefinition("JobsCommsSetup", DisableParallelization = true)]
	public class JobsCommsSetupCollection { }

	[Collection("JobsCommsSetup")]
	public class JobsCommsSetupTests : IDisposable
	{
		/// <summary>
		/// These hold the servers and the socat process of the current test; Dispose stops
		/// whichever were started.
		/// </summary>
		private TcpSlave slave;
		private RtuSlave rtuSlave;
		private System.Diagnostics.Process socat;

		// tests/data and 005_WorkBench beside this source file (the tests are built into a scratch folder)
		private static string RepoPath(string relative, [CallerFilePath] string source = "")
		{
			// CallerFilePath gives this source file's path at build time. Three GetDirectoryName
			// steps climb from the file through WorkBench.Tests and tests to the folder that holds
			// both, so relative paths resolve against the sources rather than the build output.
			return Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(source))), relative);
		}

		/// <summary>
		/// This is captured when the test object is built, before any test changes it, and Dispose
		/// puts it back.
		/// </summary>
		private readonly APPSTATE appState = Solnonix.appState;

		public JobsCommsSetupTests()
		{
			// Image folders sit under the build output and are given exactly one trailing slash.
			// Provider files are read from the sources.
			string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
			Solnonix.filePath_WorkBench = dir + "Img/WorkBench/";
			Solnonix.filePath_Gen = dir + "Img/Gen/";
			Solnonix.filePath_MobileServProv = RepoPath("005_WorkBench/GPRS_Service_Providers");
			Solnonix.isSimMode = false;
		}

		public void Dispose()
		{
			// The link is closed before the servers stop. Both devices and the app state are then
			// replaced, so the next test starts from a fresh identification.
			TcpRtuWrap.CloseConnections();
			if (slave != null) slave.Stop();
			if (rtuSlave != null) rtuSlave.Stop();
			if (socat != null && !socat.HasExited) socat.Kill();
			Solnonix.device = new Device();
			Solnonix.deviceAlt = new Device();
			Solnonix.appState = appState;
		}

		// The stand-in seeded with tests/data/<seed>, then what ReadWriteStatus CONFIG_READ_WORKBENCH does
		// (identify, InitialRead, fresh plugin data classes for the identified device) and the edited copy
		// MainUC.PerformConnection makes.
		private RegisterImage Connect(string seed)
		{
			RegisterImage image = RegisterImage.Load(RepoPath("tests/data/" + seed), 1);
			slave = new TcpSlave(image);
			// Start(0) returns the port it listens on, and the link is pointed there. Every link
			// setting must be in place before OpenConnections.
			int port = slave.Start(0);
			TcpRtuWrap.conType = ConType.TCP360;
			TcpRtuWrap.ipAdd = "127.0.0.1";
			TcpRtuWrap.TCPport = port;
			TcpRtuWrap.stationID = 1;
			TcpRtuWrap.timeout = 1000;
			Assert.True(TcpRtuWrap.OpenConnections(false));
			Identify();
			return image;
		}

		// The stand-in over Modbus RTU on one end of a socat pty pair, the program's link on the other
		// (Mono opens the pty only with the stand-in's libptymodem.so preloaded, as tests/run.sh does)
		private RegisterImage ConnectRtu(string seed, int timeout)
		{
			Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("libptymodem"),
				"the serial-link tests need LD_PRELOAD=<DeviceStandIn build>/libptymodem.so");
			string stem = Path.Combine(Path.GetTempPath(), "wbtest-" + Guid.NewGuid().ToString("N").Substring(0, 8));
			// socat links two raw ptys without echo under the names stem-dev and stem-wb.
			socat = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("socat",
				"pty,raw,echo=0,link=" + stem + "-dev pty,raw,echo=0,link=" + stem + "-wb") { UseShellExecute = false });
			// This waits up to 50 × 50 ms, or 2.5 s, for both links to appear; the assert on
			// OpenConnections shows whether the link came up.
			for (int i = 0; i < 50 && !(File.Exists(stem + "-dev") && File.Exists(stem + "-wb")); i++) System.Threading.Thread.Sleep(50);
			RegisterImage image = RegisterImage.Load(RepoPath("tests/data/" + seed), 1);
			rtuSlave = new RtuSlave(image);
			// The RTU server takes the -dev end and the program opens the -wb end.
			rtuSlave.Start(stem + "-dev");
			TcpRtuWrap.conType = ConType.RTU;
			TcpRtuWrap.comPort = stem + "-wb";
			TcpRtuWrap.baud = 115200;
			TcpRtuWrap.stationID = 1;
			TcpRtuWrap.timeout = timeout;
			Assert.True(TcpRtuWrap.OpenConnections(false));
			Identify();
			return image;
		}

		private void Identify()
		{
			StampProductInfo stamp = new StampProductInfo();
			// The identification read fills the stamp, which builds the device. InitialRead must
			// succeed before the data classes are replaced.
			Assert.True(Config_ReadWrites.TestForWorkBenchDevices(ref stamp));
			Solnonix.device = new Device(stamp);
			string err = "";
			Assert.True(Solnonix.device.InitialRead(ref err), err);
			// Fresh data classes replace whatever InitialRead left. The copy is made only after
			// them, so it carries the same fresh classes.
			Solnonix.device.wifiData = new WifiData();
			Solnonix.device.modemData = new ModemData();
			Solnonix.device.xppData = new XPortProData();
			Solnonix.device.ethernetData = new EthernetData();
			// MainUC.PerformConnection
			Solnonix.deviceAlt = new Device(Solnonix.device, false, false);
		}

		private static string Text(RegisterImage image, ushort address, int count = 15)
		{
			// This builds a read-holding-registers request (function 3, address high byte then low
			// byte, count 0 then count) and runs it on the image directly, not over the link. The
			// reply starts with the function code and byte count, so characters begin at index 2.
			// Zero bytes are dropped, so 15 registers give up to 30 characters.
			byte[] reply = image.Process(1, new byte[] { 3, (byte)(address >> 8), (byte)address, 0, (byte)count });
			string s = "";
			for (int i = 2; i < reply.Length; i++) if (reply[i] != 0) s += (char)reply[i];
			return s;
		}

		private static ushort Reg(RegisterImage image, ushort address)
		{
			byte[] reply = image.Process(1, new byte[] { 3, (byte)(address >> 8), (byte)address, 0, 1 });
			// One register is two bytes, high byte first.
			return (ushort)((reply[2] << 8) | reply[3]);
		}

		/// <summary>
		/// Reads the modem properties over TCP, edits two of them in a copy of the device, and
		/// checks the registers the write reached.
		/// </summary>
		[Fact]
		public void D1_Modem_ReadEditWritePropertiesAgainstTheStandIn()
		{
			RegisterImage image = Connect("zen16-modem.seed");
			Device device = Solnonix.device;
			Assert.True(device.hasModem);
			Assert.Contains(Tab.MODEM, device.GetZenTabs());

			ModemData modem = device.modemData;
			Assert.True(modem.ReadAllProperties());
			Assert.Equal("internet.example", modem.apn.value);
			Assert.Equal(ModemWiFiApp.SMS_EMAIL_ALERTS_DATALOG, modem.app.value);
			Assert.Equal("Pump station", modem.siteName.value);
			Assert.True(modem.ReadModemInfo());
			Assert.Equal("LE910", modem.model.value);

			Solnonix.deviceAlt = new Device(device, false, false);
			ModemData alt = Solnonix.deviceAlt.modemData;
			alt.siteName.value = "Reservoir";
			alt.apn.value = "iot.example";
			// The copy's values are written, given the property list read from the device.
			Assert.True(alt.WriteProperties(modem.allProperties));
			Assert.Equal("Reservoir", Text(image, 16658));
			Assert.Equal("iot.example", Text(image, 16687, 32));
		}

		private static T Find<T>(Control root, string name) where T : Control
		{
			return (T)root.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// isLoading is set around LoadUI and currentUIaltered is cleared after it, so only the
		/// test's later edits mark the tab altered.
		/// </summary>
		private static void Load(BaseTabClassUC uc)
		{
			string err = "";
			uc.isLoading = true;
			Assert.True(uc.LoadUI(ref err), err);
			uc.isLoading = false;
			uc.currentUIaltered = false;
		}

		// The Apply button's write (MainUC.ApplyChanges): ReadWriteStatus CONFIG_WRITE of device against deviceAlt
		private static void Apply(bool succeeds = true)
		{
			// ShowDialog blocks until the dialog has run the write and closed itself. Its success
			// must match the expectation, and err becomes the assert message.
			using (ReadWriteStatus rws = new ReadWriteStatus(Solnonix.device, Solnonix.deviceAlt))
			{
				rws.ShowDialog();
				Assert.True(rws.success == succeeds, rws.err);
			}
		}

		/// <summary>
		/// Loads the modem tab and checks it matches the device's APN to a country and provider
		/// from the provider files, then changes the country and applies.
		/// </summary>
		[Fact]
		public void D1_ModemTab_ProviderChosenFromTheApnFilesIsAppliedToTheDevice()
		{
			RegisterImage image = Connect("zen16-modem.seed");
			using (WorkBench.UI.Configurator.ModemWiFi.Modem_SetupUC uc = new WorkBench.UI.Configurator.ModemWiFi.Modem_SetupUC(new Panel()))
			{
				Load(uc);
				ComboBox country = Find<ComboBox>(uc, "cmbCountry");
				ComboBox provider = Find<ComboBox>(uc, "cmbServiceProviders");
				Assert.Equal("Australia", country.SelectedItem);
				Assert.Equal("Example Mobile", provider.SelectedItem);

				// live values: what MainUC shows after each poll of the MODEM tab
				uc.UpdateSignalStrengthAndDNS();
				uc.UpdateSignalQuality();
				uc.UpdateStatus();
				uc.UpdateModemInfo();
				Assert.Equal("LE910", Find<Label>(uc, "lblModem_Model").Text);
				Assert.Equal("350000000000001", Find<Label>(uc, "lblModem_IMEI").Text);

				// Changing the country selects that country's provider and marks the tab altered.
				country.SelectedIndex = country.Items.IndexOf("United Kingdom");
				Assert.Equal("Demo Wireless", provider.SelectedItem);
				Assert.True(uc.currentUIaltered);
				string err = "";
				// SaveUI changes only the copy, so the device keeps the old APN until Apply writes
				// the new one.
				Assert.True(uc.SaveUI(ref err), err);
				Assert.True(Solnonix.deviceAlt.pluginAltered);
				Assert.Equal("internet.example", Solnonix.device.modemData.apn.value);
				Apply();
			}
			Assert.Equal("internet.demo.example", Text(image, 16687, 32));
			Assert.Equal("demo.example", Text(image, 16688));
			Assert.Equal("maint.demo.example", Text(image, 16690));
			// a new provider sets bit 7 of the service provider settings flag
			Assert.Equal(0x80, Reg(image, 12276));
		}

		// A key typed in a box: the tab notes which SSID was edited from its KeyDown handler
		private static void TypeKey(Control uc, string handler, TextBox box)
		{
			// The private KeyDown handler is called by reflection with an ordinary key, as if the
			// user had typed in the box.
			uc.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.Invoke(uc, new object[] { box, new KeyEventArgs(Keys.A) });
		}

		/// <summary>
		/// Loads the WiFi tab and checks that an edited, empty station SSID is refused, then
		/// applies a new SSID and a static address.
		/// </summary>
		[Fact]
		public void D2_WiFiTab_StationSsidAndStaticAddressAreAppliedAndAnEmptySsidIsRefused()
		{
			RegisterImage image = Connect("zen16-wifi.seed");
			Assert.True(Solnonix.device.hasWifi);
			Assert.Contains(Tab.WIFI, Solnonix.device.GetZenTabs());
			using (WorkBench.UI.Configurator.ModemWiFi.WiFi_SetupUC uc = new WorkBench.UI.Configurator.ModemWiFi.WiFi_SetupUC(new Panel()))
			{
				Load(uc);
				TextBox ssid = Find<TextBox>(uc, "txtSSID_STA");
				Assert.Equal("PlantNet", ssid.Text);
				Assert.True(Find<RadioButton>(uc, "radStationMode").Checked);
				Assert.True(Find<RadioButton>(uc, "radDynamicIP").Checked);

				// live values after a poll of the WIFI tab (ConfigPolling reads port 1's address while on DHCP)
				Assert.True(Solnonix.device.GetPortUsingNum(1).xportData.ReadPort1IPSettings());
				uc.UpdateSignalStrengthAndDNS();
				uc.UpdateStatus();
				uc.UpdateDynamicIPSettings();
				Assert.Equal("0.0.0.0", Find<Label>(uc, "lblDynamicIP").Text);

				ssid.Text = "";
				TypeKey(uc, "txtSSID_KeyDown", ssid);
				string err = "";
				Assert.False(uc.SaveUI(ref err));
				Assert.Equal("Valid STA SSID required.", err);

				ssid.Text = "FieldNet";
				Find<RadioButton>(uc, "radStaticIP").Checked = true;
				Find<TextBox>(uc, "txtStaticIP").Text = "10.1.2.3";
				Find<TextBox>(uc, "txtStaticSubnet").Text = "255.255.0.0";
				// An empty gateway is saved as 0.0.0.0.
				Find<TextBox>(uc, "txtStaticGateway").Text = "";
				err = "";
				Assert.True(uc.SaveUI(ref err), err);
				Assert.Equal("FieldNet", Solnonix.deviceAlt.wifiData.sta_SSID.value);
				Assert.Equal("0.0.0.0", Solnonix.deviceAlt.GetPortUsingNum(1).xportData.defaultGateway);
				Apply();
			}
			Assert.Equal("FieldNet", Text(image, 16623, 32));
			Assert.Equal(0x0A01, Reg(image, 4648));
			Assert.Equal(0x0203, Reg(image, 4649));
			Assert.Equal(0xFFFF, Reg(image, 4651));
			Assert.Equal(0, Reg(image, 4652));
			Assert.Equal(0, Reg(image, 4654));
		}

		// A tab as MainUC hosts it: in its content panel, two levels below the MainUC
		private static Panel ContentPanel()
		{
			// MainUC opens the settings database or ends the program
			string db = AppDomain.CurrentDomain.BaseDirectory + "WorkBench.Tests.db";
			// The database file is created once in the build folder and reused by later tests.
			if (!File.Exists(db)) Assert.True(DBMethods.CreateDatabase(db));
			UserControls.MainUC main = new UserControls.MainUC();
			// its timers (update check, polling, auto-connect) stay stopped: the tests poll by hand
			foreach (System.Reflection.FieldInfo f in typeof(UserControls.MainUC).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public))
				if (f.FieldType == typeof(Timer)) ((Timer)f.GetValue(main)).Stop();
			Panel content = new Panel();
			main.Controls.Add(content);
			return content;
		}

		/// <summary>
		/// Opens the Modbus CONFIG page in MainUC, checks the port settings loaded from the image,
		/// then edits and applies them.
		/// </summary>
		[Fact]
		public void E1_ModbusMasterPortSettings_LoadedEditedAndApplied()
		{
			RegisterImage image = Connect("zen16-mbmaster.seed");
			Assert.True(Solnonix.device.isCustomMacroGenericModbus);
			Assert.Contains(Tab.MODBUS, Solnonix.device.GetZenTabs());
			using (UserControls.MainUC main = JobsModemWiFiTabsTests.OpenModbusTab(UserControls.Configurator.GenericModbusTopTab.CONFIG))
			{
				UserControls.Configurator.GenModbus_ConfigPortsUC uc = main.genMbConfigPortsUC;
				Assert.True(Find<RadioButton>(uc, "rBtnMbMaster").Checked);
				Assert.Equal(1.50m, Find<NumericUpDown>(uc, "numPollingRate").Value);
				Assert.Equal(2.5m, Find<NumericUpDown>(uc, "numPollingTimeOut").Value);
				Assert.Equal(2, Find<ComboBox>(uc, "cmbBaudRate").SelectedIndex);

				Find<NumericUpDown>(uc, "numPollingRate").Value = 2.00m;
				Find<NumericUpDown>(uc, "numPollingTimeOut").Value = 5.0m;
				Find<ComboBox>(uc, "cmbParity").SelectedIndex = 1;
				main.ApplyChanges();
			}
			// A rate of 2.00 is written as 200 and a timeout of 5.0 as 50, so the rate is stored
			// ×100 and the timeout ×10.
			Assert.Equal(200, Reg(image, 5400));
			Assert.Equal(50, Reg(image, 5401));
			Assert.Equal(0x12, Reg(image, 8207));
			Assert.Equal(0x12, Reg(image, 5402));
			Assert.Equal(7, Reg(image, 8215));
		}

		[Fact]
		public void E2_ModbusTcpMaster_TimeoutLoadedAndApplied()
		{
			RegisterImage image = Connect("zen16-mbmaster.seed");
			// SetupModbusTabs never shows the TCP header: its page is reached through the handler of its click
			using (UserControls.MainUC main = JobsModemWiFiTabsTests.OpenModbusTab(UserControls.Configurator.GenericModbusTopTab.TCP))
			{
				NumericUpDown timeout = Find<NumericUpDown>(main.genMbConfigTCPUC, "numTCPTimeout");
				Assert.Equal(3.0m, timeout.Value);
				timeout.Value = 4.5m;
				main.ApplyChanges();
			}
			// A timeout of 4.5 is written as 45.
			Assert.Equal(45, Reg(image, 5486));

			// firmware older than 3.4.21 (no coil status mode): the macro's TCP timeout is still read and written
			image.Set(1, 4105, 3420);
			Identify();
			using (UserControls.MainUC main = JobsModemWiFiTabsTests.OpenModbusTab(UserControls.Configurator.GenericModbusTopTab.TCP))
			{
				NumericUpDown timeout = Find<NumericUpDown>(main.genMbConfigTCPUC, "numTCPTimeout");
				Assert.Equal(4.5m, timeout.Value);
				timeout.Value = 2.0m;
				main.ApplyChanges();
			}
			Assert.Equal(20, Reg(image, 5486));
		}

		/// <summary>
		/// Opens the MESSAGE page, checks the slot values and the last-error text, then changes the
		/// station and applies.
		/// </summary>
		[Fact]
		public void E3_ModbusMasterMessage_SlotShownWithItsLastErrorAndItsStationApplied()
		{
			RegisterImage image = Connect("zen16-mbmaster.seed");
			using (UserControls.MainUC main = JobsModemWiFiTabsTests.OpenModbusTab(UserControls.Configurator.GenericModbusTopTab.MESSAGE))
			{
				UserControls.Configurator.GenModbus_MessagesUC uc = main.genMbMessagesUC;
				Assert.Equal(3m, Find<NumericUpDown>(uc, "numStationAddress").Value);
				Assert.Equal(2m, Find<NumericUpDown>(uc, "numRegisterCount").Value);
				Assert.Equal("Message OK", Find<Label>(uc, "lblLastErrorValue").Text);

				Find<NumericUpDown>(uc, "numStationAddress").Value = 9;
				main.ApplyChanges();
			}
			// Only the station changed, so the register count and the register type word are
			// written back as they were read.
			Assert.Equal(9, Reg(image, 5320));
			Assert.Equal(2, Reg(image, 5368));
			Assert.Equal(0x0033, Reg(image, 5352));
			Assert.Equal(1, Reg(image, 3146));                              // the slot's secondaries saved to flash (modules_SaveFlash)
		}

		[Fact]
		public void E3_ModbusMasterMessage_StoredForTcp_IsShownOnADeviceWithoutTheTcpPort()
		{
			RegisterImage image = Connect("zen16-mbmaster.seed");
			image.Set(1, 5352, 0x1033);                                    // slot 1 polled over Modbus TCP (port 1)
			using (UserControls.MainUC main = JobsModemWiFiTabsTests.OpenModbusTab(UserControls.Configurator.GenericModbusTopTab.MESSAGE))
			{
				UserControls.Configurator.GenModbus_MessagesUC uc = main.genMbMessagesUC;
				Assert.Equal(3m, Find<NumericUpDown>(uc, "numStationAddress").Value);
				Assert.Equal(2m, Find<NumericUpDown>(uc, "numRegisterCount").Value);
			}
		}

		/// <summary>
		/// Opens the Remote IO tab the way the PORTS tab's link button does and applies an
		/// application change. It then checks that the link wizard refuses a malformed static
		/// address.
		/// </summary>
		[Fact]
		public void D12_RemoteIOSetup_LinkStatusReadThenApplyWritesTheApplicationAndAWrongIPIsRefused()
		{
			RegisterImage image = Connect("zen16-remio.seed");
			Assert.Contains(Tab.PORTS, Solnonix.device.GetZenTabs());
			System.Reflection.BindingFlags any = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public;
			using (UserControls.MainUC main = JobsModemWiFiTabsTests.ConnectedMain())
			{
				// PORTS tab "Configure link" (Ports_ConfigureLinkClicked) opens the tab before its wizard
				typeof(UserControls.MainUC).GetMethod("SwitchToRemoteIOTab", any).Invoke(main, null);
				Assert.Equal(Tab.REMOTEIO, main.currTab);
				BaseTabClassUC uc = (BaseTabClassUC)typeof(UserControls.MainUC).GetField("remoteIOSetup", any).GetValue(main);
				Assert.Equal(2, Find<ComboBox>(uc, "cmbApplication").SelectedIndex);
				Assert.Equal("Connected", Find<Label>(uc, "lblStatusDesc").Text);	// 11339 bit 7

				// the link now times out (bit 4); 4-20mA Bridge chosen: the local RIO relays are no longer driven
				image.Process(1, new byte[] { 6, 11339 >> 8, 11339 & 0xFF, 0, 0x10 });
				Find<ComboBox>(uc, "cmbApplication").SelectedIndex = 0;
				Assert.True(uc.currentUIaltered);
				main.ApplyChanges();
				Assert.StartsWith("Connected failed. Message timeout", Find<Label>(uc, "lblStatusDesc").Text);
			}
			Assert.Equal(1, Reg(image, 5159));
			Assert.Equal(0, Reg(image, 5160));
			Assert.Equal(0, Reg(image, 5123));

			// Configure link, Cloud/LAN: a wrong static address stops at Validate's message, nothing saved or written
			using (UserControls.Configurator.RemoteIO.ConfigureLink.ConfigureLinkUC link = new UserControls.Configurator.RemoteIO.ConfigureLink.ConfigureLinkUC())
			{
				Find<RadioButton>(link, "radStatic_Control").Checked = true;
				Find<TextBox>(link, "txtIPAdd_Control").Text = "10.44.0";
				string shown = null;
				// The click below opens a modal message box. The timer ticks inside that box's
				// message loop, copies its text and closes it; without this the call would not
				// return.
				Timer timer = new Timer { Interval = 100 };
				timer.Tick += (s, e) =>
				{
					MyMessageBoxInstance box = Application.OpenForms.OfType<MyMessageBoxInstance>().FirstOrDefault(f => f.Visible);
					if (box == null) return;
					timer.Stop();
					shown = box.Controls.Find("lblMessage1", true)[0].Text;
					box.Close();
				};
				timer.Start();
				Control settings = Find<Control>(link, "cloudLANSettings");
				settings.GetType().GetMethod("pnlNext_MouseClick", any).Invoke(settings, new object[] { settings, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
				Assert.Equal("Invalid IP Address", shown);
				// The copy has no port data, which shows the refused address was not saved.
				Assert.Null(Solnonix.deviceAlt.GetPortUsingNum(1).xportData);
			}
		}

		/// <summary>
		/// Reads the Remote IO status and checks that IOStatus colours each indicator from it:
		/// LimeGreen for on, Gainsboro for off.
		/// </summary>
		[Fact]
		public void D13_RemoteIOStatus_PolledStatesLightTheIndicators()
		{
			Connect("zen16-remio.seed");
			RemIOData remIO = Solnonix.device.remIOData;
			// ConfigPolling on the REMOTEIO tab, then MainUC's poll-complete update
			Assert.True(remIO.ReadRemoteIO_Status());
			using (UserControls.Configurator.IOStatus uc = new UserControls.Configurator.IOStatus())
			{
				uc.UpdateStatus(remIO);
				System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
				// The label arrays are private, so they are read by reflection.
				Label[] localDI = (Label[])typeof(UserControls.Configurator.IOStatus).GetField("arrLocalDI_16", flags).GetValue(uc);
				Label[] remoteRio = (Label[])typeof(UserControls.Configurator.IOStatus).GetField("arrRemoteRelay_RIO", flags).GetValue(uc);
				Assert.Equal(new[] { true, false, true, false }, Array.ConvertAll(localDI, l => l.BackColor == System.Drawing.Color.LimeGreen));
				Assert.True(remoteRio[0].BackColor == System.Drawing.Color.LimeGreen && remoteRio[15].BackColor == System.Drawing.Color.LimeGreen);
				Assert.Equal(System.Drawing.Color.Gainsboro, remoteRio[1].BackColor);
			}
			// The same status read also fills the data class's relay array.
			Assert.Equal(new[] { false, true }, remIO.arrbool_RemoteRelay_16);
		}

		/// <summary>
		/// Enables dynamic DNS in the copy, writes it, then reads it back through a new ModemData.
		/// </summary>
		[Fact]
		public void D6_DynDnsUserAndPassword_WrittenAsOneBase64AuthStringAndSplitOnRead()
		{
			RegisterImage image = Connect("zen16-modem.seed");
			ModemData modem = Solnonix.device.modemData;
			Assert.True(modem.ReadAllProperties());
			Assert.False(modem.dynDNSEnabled);
			Solnonix.deviceAlt = new Device(Solnonix.device, false, false);
			ModemData alt = Solnonix.deviceAlt.modemData;
			alt.dynDNSEnabled = true;
			alt.dynDNSHostName.value = "pump.example.net";
			alt.dynDNSUserName = "operator";
			alt.dynDNSPassword = "pa:ss";
			Assert.True(alt.WriteProperties(modem.allProperties));
			// The user and password are joined with a colon and written as UTF-8 Base64 across 31
			// registers; here the joined text is "operator:pa:ss".
			Assert.Equal(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("operator:pa:ss")), Text(image, 16886, 31));
			Assert.Equal(1, Reg(image, 12273));

			ModemData reread = new ModemData();
			Assert.True(reread.ReadAllProperties());
			Assert.True(reread.dynDNSEnabled);
			Assert.Equal("operator", reread.dynDNSUserName);
			// The password keeps its own colon, so on read the text is split at the first colon
			// only.
			Assert.Equal("pa:ss", reread.dynDNSPassword);
		}

		/// <summary>
		/// A static address with three octets passes SaveUI but fails the apply, and the address
		/// registers stay 0.
		/// </summary>
		[Fact]
		public void D2_WiFiTab_MalformedStaticAddressFailsTheApplyAndLeavesTheAddress()
		{
			RegisterImage image = Connect("zen16-wifi.seed");
			using (WorkBench.UI.Configurator.ModemWiFi.WiFi_SetupUC uc = new WorkBench.UI.Configurator.ModemWiFi.WiFi_SetupUC(new Panel()))
			{
				Load(uc);
				Find<RadioButton>(uc, "radStaticIP").Checked = true;
				Find<TextBox>(uc, "txtStaticIP").Text = "10.1.2";
				string err = "";
				Assert.True(uc.SaveUI(ref err), err);
				Apply(false);
			}
			Assert.Equal(0, Reg(image, 4648));
			Assert.Equal(0, Reg(image, 4649));
		}

		[Fact]
		public void D2_WiFiTab_ShortPassphrasesAreRefused()
		{
			Connect("zen16-wifi.seed");
			using (WorkBench.UI.Configurator.ModemWiFi.WiFi_SetupUC uc = new WorkBench.UI.Configurator.ModemWiFi.WiFi_SetupUC(new Panel()))
			{
				Load(uc);
				// the typed text: TextChanged notes which passphrase was edited
				Find<TextBox>(uc, "txtPass_STA").Text = "short";
				Find<TextBox>(uc, "txtPass_AP").Text = "";
				string err = "";
				Assert.False(uc.SaveUI(ref err));
				// Both failures are reported together, station first, joined by CRLF.
				Assert.Equal("Valid Station Passphrase required.\r\nValid Access Point Passphrase required.", err);
				// an empty station passphrase is an open network
				Find<TextBox>(uc, "txtPass_STA").Text = "";
				// A ten-character passphrase is accepted for the access point.
				Find<TextBox>(uc, "txtPass_AP").Text = "longenough";
				err = "";
				Assert.True(uc.SaveUI(ref err), err);
			}
		}

		// ModemApnAndTechPh over a folder of provider files
		private static ComboBox[] ProviderCombos(string root, out WorkBench.UI.Configurator.ModemWiFi.ModemApnAndTechPh uc)
		{
			// The provider folder is set before the control is built, because its combos are
			// already filled right after construction.
			Solnonix.filePath_MobileServProv = root;
			uc = new WorkBench.UI.Configurator.ModemWiFi.ModemApnAndTechPh();
			return new[] { Find<ComboBox>(uc, "cmbCountry"), Find<ComboBox>(uc, "cmbServiceProviders") };
		}

		/// <summary>
		/// Creates the country folder if needed and writes one provider file, one line per string.
		/// </summary>
		private static void WriteBas(string dir, string file, params string[] lines)
		{
			Directory.CreateDirectory(dir);
			File.WriteAllLines(Path.Combine(dir, file), lines);
		}

		/// <summary>
		/// Builds a provider folder and checks which files count. A .bas file with title, APN,
		/// domain, maintenance APN and network country is listed. A .bak copy, a file without a
		/// maintenance APN and a file with only a title are not, and a country left with no
		/// provider is not offered.
		/// </summary>
		[Fact]
		public void ApnFiles_OnlyCompleteBasFilesAreProvidersAndEmptyCountriesAreNotListed()
		{
			Connect("zen16-modem.seed");
			Assert.True(Solnonix.device.modemData.ReadAllProperties());
			string root = Path.Combine(Path.GetTempPath(), "j16-apn-" + Guid.NewGuid().ToString("N"));
			try
			{
				// A trailing ' note is not part of the value, as the saved APN shows.
				string[] full = { "title = \"Alpha\"", "&APN = \"a.example\" ' note", "&DOMAIN = \"alpha.example\"",
					"&MAINTENANCE_APN = \"m.example\"", "&NETWORK_COUNTRY = \"AA\"", "&SMTP_PORT = 25 // port" };
				WriteBas(Path.Combine(root, "Aland"), "Alpha.bas", full);
				WriteBas(Path.Combine(root, "Aland"), "Alpha.bas.bak", full);
				// no maintenance APN: not a provider
				WriteBas(Path.Combine(root, "Aland"), "Beta.bas", "title = \"Beta\"", "&APN = \"b.example\"",
					"&DOMAIN = \"beta.example\"", "&NETWORK_COUNTRY = \"AA\"");
				WriteBas(Path.Combine(root, "Borduria"), "Gamma.bas", "title = \"Gamma\"", "&APN = \"b.example\"",
					"&DOMAIN = \"beta.example\"", "&MAINTENANCE_APN = \"m.example\"", "&NETWORK_COUNTRY = \"BB\"");
				WriteBas(Path.Combine(root, "Nowhere"), "Empty.bas", "title = \"Empty\"");

				WorkBench.UI.Configurator.ModemWiFi.ModemApnAndTechPh uc;
				ComboBox[] combos = ProviderCombos(root, out uc);
				using (uc)
				{
					string[] countries = new string[combos[0].Items.Count];
					combos[0].Items.CopyTo(countries, 0);
					// The combo's order is not checked, so the names are sorted first.
					Array.Sort(countries);
					Assert.Equal(new[] { "Aland", "Borduria" }, countries);

					combos[0].SelectedIndex = combos[0].Items.IndexOf("Aland");
					Assert.Equal(new object[] { "Alpha" }, new System.Collections.ArrayList(combos[1].Items).ToArray());

					// SaveInfo puts the chosen provider's fields in the edited copy, flagged as new (bit 7)
					ModemData alt = Solnonix.deviceAlt.modemData;
					// SaveInfo fills the copy's modem data, which is passed by reference.
					Assert.True(uc.SaveInfo(ref alt));
					Assert.Equal(0x80, alt.serviceProviderSettingsFlag.value);
					Assert.Equal("a.example", alt.apn.value);
					Assert.Equal("alpha.example", alt.domain.value);
					Assert.Equal("m.example", alt.maintAPN.value);
					Assert.Equal("AA", alt.networkCountry.value);
				}
			}
			finally { Directory.Delete(root, true); }
		}

		/// <summary>
		/// Two countries hold providers with the same domain and APN. The device's network country,
		/// which is the first two letters of the folder name, decides which one is shown.
		/// </summary>
		[Fact]
		public void ApnFiles_ProvidersSharingDomainAndApnAreToldApartByTheDevicesCountry()
		{
			Connect("zen16-modem.seed");
			Assert.True(Solnonix.device.modemData.ReadAllProperties());
			string root = Path.Combine(Path.GetTempPath(), "j16-apn-" + Guid.NewGuid().ToString("N"));
			try
			{
				foreach (string country in new[] { "Aland", "Borduria" })
					WriteBas(Path.Combine(root, country), "Shared.bas", "title = \"Shared " + country + "\"", "&APN = \"s.example\"",
						"&DOMAIN = \"shared.example\"", "&MAINTENANCE_APN = \"m.example\"", "&NETWORK_COUNTRY = \"" + country.Substring(0, 2).ToUpper() + "\"");
				WriteBas(Path.Combine(root, "Carpania"), "Other.bas", "title = \"Other\"", "&APN = \"o.example\"",
					"&DOMAIN = \"other.example\"", "&MAINTENANCE_APN = \"m.example\"", "&NETWORK_COUNTRY = \"CA\"");
				WorkBench.UI.Configurator.ModemWiFi.ModemApnAndTechPh uc;
				ComboBox[] combos = ProviderCombos(root, out uc);
				using (uc)
				{
					// "BO" matches the Borduria file's network country, and loading does not mark
					// the tab altered.
					Assert.True(uc.LoadInfo("shared.example", "s.example", "BO"));
					Assert.Equal("Borduria", combos[0].SelectedItem);
					Assert.Equal("Shared Borduria", combos[1].SelectedItem);
					Assert.False(uc.currentUIaltered);

					// the device's country is neither (another country chosen, then the tab loaded again): the
					// first of them is shown with its country, and the save writes that provider
					combos[0].SelectedIndex = combos[0].Items.IndexOf("Carpania");
					// With "ZZ" no country matches. The test reads which country was shown rather
					// than assuming one, and checks that the saved fields follow it.
					Assert.True(uc.LoadInfo("shared.example", "s.example", "ZZ"));
					ModemData alt = Solnonix.deviceAlt.modemData;
					Assert.True(uc.SaveInfo(ref alt));
					Assert.Equal("s.example", alt.apn.value);
					Assert.Equal("Shared " + combos[0].SelectedItem, combos[1].SelectedItem);
					Assert.Equal("shared.example", alt.domain.value);
					Assert.Equal(((string)combos[0].SelectedItem).Substring(0, 2).ToUpper(), alt.networkCountry.value);
				}
			}
			finally { Directory.Delete(root, true); }
		}

		/// <summary>
		/// The register type word packs four fields. From 0x0033, Port 2 sets the top nibble and
		/// Mode 1 sets bit 8, giving 0x2133. Type 2 and Size 9 then replace the low byte with 0x29,
		/// giving 0x2129, and Port 0 clears the top nibble, giving 0x0129.
		/// </summary>
		[Fact]
		public void MessageSlot_RegisterTypeFieldsAreEncodedInTheirOwnBits()
		{
			Connect("zen16-mbmaster.seed");
			GenericMbDataClass slot = Solnonix.device.listMBData[0];
			slot.registerType.value = 0x0033;
			slot.Port = 2;
			slot.Mode = 1;
			Assert.Equal(0x2133, slot.registerType.value);
			slot.Type = 2;
			slot.Size = 9;
			Assert.Equal(0x2129, slot.registerType.value);
			Assert.Equal(2, slot.Port);
			Assert.Equal(1, slot.Mode);
			Assert.Equal(2, slot.Type);
			Assert.Equal(9, slot.Size);
			slot.Port = 0;
			Assert.Equal(0x0129, slot.registerType.value);

			// Status 16 has a message, 0 reads Unknown, and 9 has no text.
			Assert.Equal("Message timeout", slot.GetMessageStatus(16));
			Assert.Equal("Unknown", slot.GetMessageStatus(0));
			Assert.Equal("", slot.GetMessageStatus(9));
		}

		[Fact]
		public void IPv4Text_TwoRegistersEitherWordOrderAndMalformedTextRefused()
		{
			ushort[] words = null;
			// Spaces around the text are trimmed. With false the high word comes first, so 192.168
			// is 0xC0A8 and 10.254 is 0x0AFE.
			Assert.True(Define.Utilities.MyConvert.IPv4StringToTwoU16s(" 192.168.10.254 ", ref words, false));
			Assert.Equal(new ushort[] { 0xC0A8, 0x0AFE }, words);
			Assert.Equal("192.168.10.254", Define.Utilities.MyConvert.TwoU16sToIPv4String(words));
			Assert.True(Define.Utilities.MyConvert.IPv4StringToTwoU16s("255.255.255.0", ref words, true));
			// With true the low word comes first, so 255.0 gives 0xFF00, followed by 255.255 as
			// 0xFFFF.
			Assert.Equal(new ushort[] { 0xFF00, 0xFFFF }, words);
			Assert.Equal("255.255.255.0", Define.Utilities.MyConvert.TwoU16sToIPv4String(words, true));
			// Too few or too many octets, an octet over 255, an empty octet, a letter, the empty
			// string and null are each refused, and each refusal leaves the words null.
			foreach (string bad in new[] { "10.1.2", "10.1.2.256", "10.1..2", "10.1.2.x", "1.2.3.4.5", "", null })
			{
				Assert.False(Define.Utilities.MyConvert.IPv4StringToTwoU16s(bad, ref words, false), bad);
				Assert.Null(words);
			}
		}

		// Answers the next message box from inside its own message loop
		private static void AnswerMessageBox(DialogResult answer)
		{
			// Call this before the action that opens the box. The timer ticks every 100 ms inside
			// the modal loop until a visible box appears, then sets the answer and closes the box.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				MyMessageBoxInstance box = Application.OpenForms.OfType<MyMessageBoxInstance>().FirstOrDefault(f => f.Visible);
				if (box == null) return;
				timer.Stop();
				box.DialogResult = answer;
				box.Close();
			};
			timer.Start();
		}

		/// <summary>
		/// Checks that the G3 Ethernet tab refuses an octet over 255 without touching the copy,
		/// then saves a valid static address, confirms the prompt and applies.
		/// </summary>
		[Fact]
		public void D3_G3Ethernet_BadAddressRefusedThenStaticAddressAppliedAndTheDeviceReset()
		{
			RegisterImage image = Connect("zen16-g3eth.seed");
			Device device = Solnonix.device;
			Assert.True(device.isG3 && device.hasEthernet);
			Assert.Equal(4, device.regMap.regMapVersion);
			Assert.Contains(Tab.ETHERNET, device.GetZenTabs());
			using (WorkBench.UI.Configurator.Ethernet.Ethernet_SetupUC uc = new WorkBench.UI.Configurator.Ethernet.Ethernet_SetupUC(new Panel()))
			{
				Load(uc);
				ComboBox dhcp = Find<ComboBox>(uc, "cmbDHCP");
				Assert.Equal((int)device.ethernetData.dhcpMode.value, dhcp.SelectedIndex);
				dhcp.SelectedIndex = 0;
				Find<CheckBox>(uc, "chkboxEnable").Checked = true;
				Find<TextBox>(uc, "txtStaticIP").Text = "10.0.0.300";
				Find<TextBox>(uc, "txtStaticSubnet").Text = "255.255.255.0";
				Find<TextBox>(uc, "txtStaticGateway").Text = "10.0.0.1";
				Find<TextBox>(uc, "txtPrimaryDNS").Text = "10.0.0.1";
				Find<TextBox>(uc, "txtSecondaryDNS").Text = "10.0.0.2";
				string err = "";
				Assert.False(uc.SaveUI(ref err));
				Assert.Contains("IP Address", err);
				Assert.False(Solnonix.deviceAlt.ethernetDataAltered);

				Find<TextBox>(uc, "txtStaticIP").Text = "10.0.0.30";
				// The answer is queued before SaveUI, which asks a question at this point.
				AnswerMessageBox(DialogResult.Yes);
				err = "";
				Assert.True(uc.SaveUI(ref err), err);
				Assert.True(Solnonix.deviceAlt.ethernetDataAltered);
				// Apply writes the addresses, sends SYSTEM RESET and closes the link: the run ends as failed
				Apply(false);
			}
			ModbusRegisterInfo.RegisterInfo ip = device.regMap.ethernet.STATIC_IP;
			// The static address is stored low word first: 0.30 is 0x001E at the base register and
			// 10.0 is 0x0A00 one register above.
			Assert.Equal(0x0A00, Reg(image, (ushort)(ip.FrameAddress + 1)));
			Assert.Equal(0x001E, Reg(image, ip.FrameAddress));
			Assert.Equal("SYSTEM RESET", Text(image, device.regMap.ethernet.SYS_CMD.FrameAddress));
			// After the reset, Apply leaves the app in DISCONNECTING.
			Assert.Equal(APPSTATE.DISCONNECTING, Solnonix.appState);
		}

		/// <summary>
		/// Switches the XPort Pro to a static address and applies; the address, the IP mode and the
		/// provider flag end up in the registers.
		/// </summary>
		[Fact]
		public void D4_XPortPro_StaticAddressAppliedThroughPort1AndTheAdapterReset()
		{
			RegisterImage image = Connect("zen16-xpp.seed");
			Assert.True(Solnonix.device.hasXPortPro);
			Assert.Equal(BaseMacro.XPORT_PRO, Solnonix.device.baseMacro);
			using (WorkBench.UI.Configurator.ModemWiFi.XPortPro_SetupUC uc = new WorkBench.UI.Configurator.ModemWiFi.XPortPro_SetupUC(new Panel()))
			{
				Load(uc);
				Assert.Equal("Boiler house", Solnonix.device.xppData.siteName.value);
				Assert.True(Find<RadioButton>(uc, "radDynamicIP").Checked);
				Find<RadioButton>(uc, "radStaticIP").Checked = true;
				Find<TextBox>(uc, "txtStaticIP").Text = "10.20.30.40";
				Find<TextBox>(uc, "txtStaticSubnet").Text = "255.255.255.0";
				string err = "";
				Assert.True(uc.SaveUI(ref err), err);
				Apply();
			}
			Assert.Equal(0x0A14, Reg(image, 4648));
			Assert.Equal(0x1E28, Reg(image, 4649));
			Assert.Equal(0xFFFF, Reg(image, 4651));
			Assert.Equal(0xFF00, Reg(image, 4652));
			Assert.Equal((ushort)IP_Mode.STATIC, Reg(image, 12281));
			Assert.Equal(0x80, Reg(image, 12276));
		}

		private static void Click(Control c, string handler)
		{
			// Invokes a private click handler by reflection, with the control itself as the
			// sender.
			c.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(c, new object[] { c, EventArgs.Empty });
		}

		private static int SensorRows(UserControls.Configurator.SensorSetupUC uc)
		{
			// Counts the private sensorsConfigs collection, one entry per sensor row.
			return ((System.Collections.ICollection)typeof(UserControls.Configurator.SensorSetupUC)
				.GetField("sensorsConfigs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(uc)).Count;
		}

		/// <summary>
		/// Opens the SENSOR page of an IAQ device, sends the scan and factory-reset commands, and
		/// renames the one sensor found.
		/// </summary>
		[Fact]
		public void E4_IaqSensors_ScanAndFactoryResetCommandsThenTheFoundSensorListedAndRenamed()
		{
			RegisterImage image = Connect("zen16-iaq.seed");
			Assert.True(Solnonix.device.isCustomMacroIAQSensor);
			using (UserControls.MainUC main = JobsModemWiFiTabsTests.OpenModbusTab(UserControls.Configurator.GenericModbusTopTab.SENSOR))
			{
				UserControls.Configurator.SensorSetupUC uc = main.sensorSetupUC;
				Assert.Equal(1, SensorRows(uc));
				Assert.Equal(11u, Solnonix.device.listSensorData[0].stationAddress);

				// Scan: command 0x0002 to the general purpose register (U32), then the progress register polled
				Click(uc, "pnlSensorScan_Clicked");
				// The command is written as a U32, low word first: 2, then 0.
				Assert.Equal(new ushort[] { 2, 0 }, new[] { Reg(image, 240), Reg(image, 241) });
				Assert.Equal(1, SensorRows(uc));

				// Factory reset asks first; no leaves the device alone
				AnswerMessageBox(DialogResult.No);
				Click(uc, "pnlResetClicked");
				// After No the register still holds the scan command; after Yes the reset writes
				// 0x20.
				Assert.Equal(2, Reg(image, 240));
				AnswerMessageBox(DialogResult.Yes);
				Click(uc, "pnlResetClicked");
				Assert.Equal(0x20, Reg(image, 240));
				Assert.Equal(1, SensorRows(uc));

				Find<TextBox>(uc, "txtSensorName0").Text = "Lab";
				main.ApplyChanges();
			}
			Assert.Equal("Lab", Text(image, 16566));
		}

		[Fact]
		public void D5_XPort_StaticAddressAndMasterModeWrittenThroughTheSetupMenuOverTheBridge()
		{
			// The menu takes one entry a read timeout: a short timeout keeps the run short
			RegisterImage image = ConnectRtu("zen16-xport.seed", 200);
			// The edits go straight into the copy's port 1 data, with no tab involved.
			Port port1 = Solnonix.deviceAlt.GetPortUsingNum(1);
			Assert.Equal(PortType.Ethernet_TCP, port1.type);
			Assert.Equal("192.168.1.50", port1.xportData.ipAdd);
			port1.xportData.ipAssignmentType = IPAssignmentType.STATIC;
			port1.xportData.ipAdd = "10.1.2.3";
			port1.xportData.defaultGateway = "10.1.2.254";
			port1.xportData.subnetmask = "255.255.0.0";
			port1.xportData.isMaster = true;

			// The RTU server records what the setup menu set and how many times it was saved; here
			// there is exactly one save.
			Assert.True(Solnonix.deviceAlt.WriteAlteredXPortSetup());
			Assert.Equal(1, rtuSlave.XPort.Saves);
			Assert.Equal("10.1.2.3", rtuSlave.XPort.IpAddress);
			Assert.Equal("10.1.2.254", rtuSlave.XPort.Gateway);
			Assert.Equal("255.255.0.0", rtuSlave.XPort.Netmask);
			Assert.Equal(2, rtuSlave.XPort.AttachedDevice);
			// The bridge is gone: port 1 is a Modbus RTU master again at 115200, port 3 as it was, and the
			// addresses are on page 0
			Assert.False(rtuSlave.XPort.Bridged);
			Assert.Equal((ushort)Port.Mode.MB_RTU_MASTER, Reg(image, 8214));
			Assert.Equal((ushort)Port.Baud._115200, Reg(image, 8206));
			Assert.Equal((ushort)Port.Mode.MB_RTU_SLAVE, Reg(image, 8216));
			Assert.Equal(new ushort[] { 0x0A01, 0x0203, 0xFFFF, 0x0000, 0x0A01, 0x02FE },
				new[] { Reg(image, 4648), Reg(image, 4649), Reg(image, 4651), Reg(image, 4652), Reg(image, 4654), Reg(image, 4655) });
		}
	}
}
