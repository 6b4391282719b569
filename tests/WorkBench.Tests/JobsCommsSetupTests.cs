using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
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
		private TcpSlave slave;

		// tests/data and 005_WorkBench beside this source file (the tests are built into a scratch folder)
		private static string RepoPath(string relative, [CallerFilePath] string source = "")
		{
			return Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(source))), relative);
		}

		public JobsCommsSetupTests()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
			Solnonix.filePath_WorkBench = dir + "Img/WorkBench/";
			Solnonix.filePath_Gen = dir + "Img/Gen/";
			Solnonix.filePath_MobileServProv = RepoPath("005_WorkBench/GPRS_Service_Providers");
			Solnonix.isSimMode = false;
		}

		public void Dispose()
		{
			TcpRtuWrap.CloseConnections();
			if (slave != null) slave.Stop();
			Solnonix.device = new Device();
			Solnonix.deviceAlt = new Device();
		}

		// The stand-in seeded with tests/data/<seed>, then what ReadWriteStatus CONFIG_READ_WORKBENCH does
		// (identify, InitialRead, fresh plugin data classes for the identified device) and the edited copy
		// MainUC.PerformConnection makes.
		private RegisterImage Connect(string seed)
		{
			RegisterImage image = RegisterImage.Load(RepoPath("tests/data/" + seed), 1);
			slave = new TcpSlave(image);
			int port = slave.Start(0);
			TcpRtuWrap.conType = ConType.TCP360;
			TcpRtuWrap.ipAdd = "127.0.0.1";
			TcpRtuWrap.TCPport = port;
			TcpRtuWrap.stationID = 1;
			TcpRtuWrap.timeout = 1000;
			Assert.True(TcpRtuWrap.OpenConnections(false));
			StampProductInfo stamp = new StampProductInfo();
			Assert.True(Config_ReadWrites.TestForWorkBenchDevices(ref stamp));
			Solnonix.device = new Device(stamp);
			string err = "";
			Assert.True(Solnonix.device.InitialRead(ref err), err);
			Solnonix.device.wifiData = new WifiData();
			Solnonix.device.modemData = new ModemData();
			Solnonix.device.xppData = new XPortProData();
			Solnonix.device.ethernetData = new EthernetData();
			// MainUC.PerformConnection
			Solnonix.deviceAlt = new Device(Solnonix.device, false, false);
			return image;
		}

		private static string Text(RegisterImage image, ushort address, int count = 15)
		{
			byte[] reply = image.Process(1, new byte[] { 3, (byte)(address >> 8), (byte)address, 0, (byte)count });
			string s = "";
			for (int i = 2; i < reply.Length; i++) if (reply[i] != 0) s += (char)reply[i];
			return s;
		}

		private static ushort Reg(RegisterImage image, ushort address)
		{
			byte[] reply = image.Process(1, new byte[] { 3, (byte)(address >> 8), (byte)address, 0, 1 });
			return (ushort)((reply[2] << 8) | reply[3]);
		}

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
			Assert.True(alt.WriteProperties(modem.allProperties));
			Assert.Equal("Reservoir", Text(image, 16658));
			Assert.Equal("iot.example", Text(image, 16687, 32));
		}

		private static T Find<T>(Control root, string name) where T : Control
		{
			return (T)root.Controls.Find(name, true)[0];
		}

		private static void Load(BaseTabClassUC uc)
		{
			string err = "";
			uc.isLoading = true;
			Assert.True(uc.LoadUI(ref err), err);
			uc.isLoading = false;
			uc.currentUIaltered = false;
		}

		// The Apply button's write (MainUC.ApplyChanges): ReadWriteStatus CONFIG_WRITE of device against deviceAlt
		private static void Apply()
		{
			using (ReadWriteStatus rws = new ReadWriteStatus(Solnonix.device, Solnonix.deviceAlt))
			{
				rws.ShowDialog();
				Assert.True(rws.success, rws.err);
			}
		}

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

				country.SelectedIndex = country.Items.IndexOf("United Kingdom");
				Assert.Equal("Demo Wireless", provider.SelectedItem);
				Assert.True(uc.currentUIaltered);
				string err = "";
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
			uc.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.Invoke(uc, new object[] { box, new KeyEventArgs(Keys.A) });
		}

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

				ssid.Text = "";
				TypeKey(uc, "txtSSID_KeyDown", ssid);
				string err = "";
				Assert.False(uc.SaveUI(ref err));
				Assert.Equal("Valid STA SSID required.", err);

				ssid.Text = "FieldNet";
				Find<RadioButton>(uc, "radStaticIP").Checked = true;
				Find<TextBox>(uc, "txtStaticIP").Text = "10.1.2.3";
				Find<TextBox>(uc, "txtStaticSubnet").Text = "255.255.0.0";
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

		// Entering the MODBUS tab (MainUC.LoadTab) reads the master's message slots first
		private static void EnterModbusTab()
		{
			Assert.True(Config_ReadWrites.ReadMbSlots());
		}

		// A tab as MainUC hosts it: in its content panel, two levels below the MainUC
		private static Panel ContentPanel()
		{
			// MainUC opens the settings database or ends the program
			string db = AppDomain.CurrentDomain.BaseDirectory + "WorkBench.Tests.db";
			if (!File.Exists(db)) Assert.True(DBMethods.CreateDatabase(db));
			Panel content = new Panel();
			new UserControls.MainUC().Controls.Add(content);
			return content;
		}

		[Fact]
		public void E1_ModbusMasterPortSettings_LoadedEditedAndApplied()
		{
			RegisterImage image = Connect("zen16-mbmaster.seed");
			Assert.True(Solnonix.device.isCustomMacroGenericModbus);
			Assert.Contains(Tab.MODBUS, Solnonix.device.GetZenTabs());
			EnterModbusTab();
			using (UserControls.Configurator.GenModbus_ConfigPortsUC uc = new UserControls.Configurator.GenModbus_ConfigPortsUC(ContentPanel()))
			{
				Load(uc);
				Assert.True(Find<RadioButton>(uc, "rBtnMbMaster").Checked);
				Assert.Equal(1.50m, Find<NumericUpDown>(uc, "numPollingRate").Value);
				Assert.Equal(2.5m, Find<NumericUpDown>(uc, "numPollingTimeOut").Value);
				Assert.Equal(2, Find<ComboBox>(uc, "cmbBaudRate").SelectedIndex);

				Find<NumericUpDown>(uc, "numPollingRate").Value = 2.00m;
				Find<NumericUpDown>(uc, "numPollingTimeOut").Value = 5.0m;
				Find<ComboBox>(uc, "cmbParity").SelectedIndex = 1;
				string err = "";
				Assert.True(uc.SaveUI(ref err), err);
				Apply();
			}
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
			EnterModbusTab();
			using (UserControls.Configurator.GenModbus_ConfigTCPUC uc = new UserControls.Configurator.GenModbus_ConfigTCPUC(ContentPanel()))
			{
				Load(uc);
				NumericUpDown timeout = Find<NumericUpDown>(uc, "numTCPTimeout");
				Assert.Equal(3.0m, timeout.Value);
				timeout.Value = 4.5m;
				string err = "";
				Assert.True(uc.SaveUI(ref err), err);
				Apply();
			}
			Assert.Equal(45, Reg(image, 5486));
		}

		[Fact]
		public void E3_ModbusMasterMessage_SlotShownWithItsLastErrorAndItsStationApplied()
		{
			RegisterImage image = Connect("zen16-mbmaster.seed");
			EnterModbusTab();
			using (UserControls.Configurator.GenModbus_MessagesUC uc = new UserControls.Configurator.GenModbus_MessagesUC(ContentPanel()))
			{
				Load(uc);
				Assert.Equal(3m, Find<NumericUpDown>(uc, "numStationAddress").Value);
				Assert.Equal(2m, Find<NumericUpDown>(uc, "numRegisterCount").Value);
				Assert.Equal("Message OK", Find<Label>(uc, "lblLastErrorValue").Text);

				Find<NumericUpDown>(uc, "numStationAddress").Value = 9;
				string err = "";
				Assert.True(uc.SaveUI(ref err), err);
				Apply();
			}
			Assert.Equal(9, Reg(image, 5320));
			Assert.Equal(2, Reg(image, 5368));
			Assert.Equal(0x0033, Reg(image, 5352));
		}

		[Fact]
		public void D12_RemoteIOSetup_LoadedThenTheWizardWritesTheEditedApplicationAndStation()
		{
			RegisterImage image = Connect("zen16-remio.seed");
			using (UserControls.Configurator.RemoteIO.RemoteIO_Setup uc = new UserControls.Configurator.RemoteIO.RemoteIO_Setup())
			{
				ContentPanel().Controls.Add(uc);
				// MainUC.LoadTab runs the tab's LoadUI through BaseTabClassUC
				Load(uc);
				Assert.Equal(2, Find<ComboBox>(uc, "cmbApplication").SelectedIndex);
				Assert.Equal(0, Find<ComboBox>(uc, "cmbConnectionType").SelectedIndex);
				Assert.Equal(1, Find<ComboBox>(uc, "cmbLocal_Aux").SelectedIndex);
				Assert.Equal(5, Solnonix.device.remIOData.remoteStationID.value);

				Find<ComboBox>(uc, "cmbApplication").SelectedIndex = 3;
				uc.SaveUI();
				// ConfigureLinkUC's RS485 "Next": the station entered, then the altered remote I/O data written
				RemIOData altered = Solnonix.deviceAlt.remIOData;
				altered.remoteStationID.value = 9;
				Assert.True(altered.WriteDataIfAltered(Solnonix.device.remIOData, Solnonix.device));
			}
			Assert.Equal(4, Reg(image, 5159));
			Assert.Equal(0, Reg(image, 5160));
			Assert.Equal(9, Reg(image, 11239));
			Assert.Equal(0, Reg(image, 5123));
		}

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
				Label[] localDI = (Label[])typeof(UserControls.Configurator.IOStatus).GetField("arrLocalDI_16", flags).GetValue(uc);
				Label[] remoteRio = (Label[])typeof(UserControls.Configurator.IOStatus).GetField("arrRemoteRelay_RIO", flags).GetValue(uc);
				Assert.Equal(new[] { true, false, true, false }, Array.ConvertAll(localDI, l => l.BackColor == System.Drawing.Color.LimeGreen));
				Assert.True(remoteRio[0].BackColor == System.Drawing.Color.LimeGreen && remoteRio[15].BackColor == System.Drawing.Color.LimeGreen);
				Assert.Equal(System.Drawing.Color.Gainsboro, remoteRio[1].BackColor);
			}
			Assert.Equal(new[] { false, true }, remIO.arrbool_RemoteRelay_16);
		}
	}
}
