using System;
using System.IO;
using System.Linq;
using System.Reflection;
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
	// Configuration tab jobs on a Zen IoT G3 (tests/data/zen16-g3io.seed: feature masks, one digital I/O module, one
	// temperature controller) and on the IAQ sensor application (zen16-iaq.seed): the tab's LoadUI/SaveUI
	// over a Device read from the stand-in, then ReadWriteStatus CONFIG_WRITE as the Apply button runs it.
	// They set Solnonix.device/deviceAlt and TcpRtuWrap (static): same collection as JobsConfigTabsTests.
	[Collection("ConfigTabsA")]
	public class JobsG3TabsTests : IDisposable
	{
		/// <summary>
		/// Set only when Connect gets a seed; Dispose stops it only if it was set.
		/// </summary>
		private TcpSlave slave;
		/// <summary>
		/// Reg and Text read this image directly rather than over TCP. A later Connect() without a
		/// seed reuses it, so values written by Apply are still there.
		/// </summary>
		private RegisterImage image;
		// what the tests change, put back afterwards
		private readonly string filePath_WorkBench = Solnonix.filePath_WorkBench, filePath_Gen = Solnonix.filePath_Gen;
		private readonly Device device = Solnonix.device, deviceAlt = Solnonix.deviceAlt;
		private readonly ConType conType = TcpRtuWrap.conType;
		private readonly string ipAdd = TcpRtuWrap.ipAdd;
		private readonly int tcpPort = TcpRtuWrap.TCPport, timeout = TcpRtuWrap.timeout;
		private readonly byte stationID = TcpRtuWrap.stationID;

		public JobsG3TabsTests()
		{
			// The test database is created in the output directory only when absent; an existing
			// file is reused unchanged.
			string db = AppDomain.CurrentDomain.BaseDirectory + "WorkBench.Tests.db";
			if (!File.Exists(db)) Assert.True(DBMethods.CreateDatabase(db));
			Solnonix.filePath_WorkBench = Path.Combine(Root(), "005_WorkBench", "Img", "WorkBench") + "/";
			Solnonix.filePath_Gen = Path.Combine(Root(), "005_WorkBench", "Img", "Gen") + "/";
		}

		public void Dispose()
		{
			TcpRtuWrap.CloseConnections();
			if (slave != null) slave.Stop();
			Solnonix.device = device;
			Solnonix.deviceAlt = deviceAlt;
			TcpRtuWrap.conType = conType;
			TcpRtuWrap.ipAdd = ipAdd;
			TcpRtuWrap.TCPport = tcpPort;
			TcpRtuWrap.timeout = timeout;
			TcpRtuWrap.stationID = stationID;
			Solnonix.filePath_WorkBench = filePath_WorkBench;
			Solnonix.filePath_Gen = filePath_Gen;
		}

		/// <summary>
		/// CallerFilePath supplies the compile-time path of this source file. Going two directories
		/// up from its folder, tests/WorkBench.Tests, gives the repository root.
		/// </summary>
		private static string Root([System.Runtime.CompilerServices.CallerFilePath] string source = "")
		{
			return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", ".."));
		}

		// The stand-in (started once per test), then as CONFIG_READ_WORKBENCH and PerformConnection: identify,
		// InitialRead, plugin data for the device, deviceAlt a copy
		private void Connect(string seed = null)
		{
			if (seed != null)
			{
				image = RegisterImage.Load(Path.Combine(Root(), "tests", "data", seed), 1);
				slave = new TcpSlave(image);
				// Start's return value becomes the port the client connects to.
				TcpRtuWrap.TCPport = slave.Start(0);
			}
			// Drops any link from an earlier Connect before the settings change and the connection
			// is reopened.
			TcpRtuWrap.CloseConnections();
			TcpRtuWrap.conType = ConType.TCP360;
			TcpRtuWrap.ipAdd = "127.0.0.1";
			TcpRtuWrap.stationID = 1;
			TcpRtuWrap.timeout = 1000;
			Assert.True(TcpRtuWrap.OpenConnections(false));
			StampProductInfo stamp = new StampProductInfo();
			// Identification fills the stamp, and the new Device is built from it.
			Assert.True(Config_ReadWrites.TestForWorkBenchDevices(ref stamp));
			Solnonix.device = new Device(stamp);
			string err = "";
			Assert.True(Solnonix.device.InitialRead(ref err), err);
			// CONFIG_READ_WORKBENCH: fresh plugin data classes for the identified device
			Solnonix.device.wifiData = new WifiData();
			Solnonix.device.modemData = new ModemData();
			Solnonix.device.xppData = new XPortProData();
			Solnonix.device.ethernetData = new EthernetData();
			// Built after the plugin data objects are assigned, so it is made from the device as
			// completed here.
			Solnonix.deviceAlt = new Device(Solnonix.device, false, false);
		}

		// As ReadChannelInfo, then the tab's LoadUI; tabs that lay out from MainUC get one with its timers stopped
		private static T Load<T>(T uc, string channel = null) where T : BaseTabClassUC
		{
			// Each read is skipped once its flag is set, so a second Load on the same Device does
			// not repeat it. Names and units also update alt through the ref argument.
			Device alt = Solnonix.deviceAlt;
			if (!Solnonix.device.allNamesHaveBeenRead) Assert.True(Solnonix.device.ReadAllNames(ref alt));
			if (!Solnonix.device.allEngUnitsHaveBeenRead) Assert.True(Solnonix.device.ReadAllEngUnits(ref alt));
			if (!Solnonix.device.allChannelDecimalsHaveBeenRead) Assert.True(Solnonix.device.ReadAllDecimalPlaces());
			UserControls.MainUC main = new UserControls.MainUC();
			// Reflection over every instance field, public or not, stops each Timer so no timer
			// ticks in MainUC during the test.
			foreach (FieldInfo f in typeof(UserControls.MainUC).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
				if (f.FieldType == typeof(Timer)) ((Timer)f.GetValue(main)).Stop();
			// The tab's parent chain becomes content Panel, then MainUC.
			Panel content = new Panel();
			main.Controls.Add(content);
			content.Controls.Add(uc);
			// Casting through object lets the generic T be cast to BaseChannelClassUC; it throws
			// InvalidCastException if T is not a channel tab.
			if (channel != null) ((BaseChannelClassUC)(object)uc).selChannel = channel;
			string err = "";
			// currentUIaltered is cleared after loading, so the tab starts as unmodified.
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

		// MainUC.ApplyChanges' write
		private static void Apply()
		{
			// ShowDialog blocks until the dialog closes; only then are success and err read, and
			// using disposes the dialog.
			using (ReadWriteStatus rw = new ReadWriteStatus(Solnonix.device, Solnonix.deviceAlt))
			{
				rw.ShowDialog();
				Assert.True(rw.success, rw.err);
			}
		}

		private ushort Reg(int address)
		{
			// Builds a Modbus function 3 request for one register, with the address high byte
			// first. For example, 49281 = 0xC081 gives bytes 0xC0, 0x81. In the reply, byte 1 is
			// the byte count and bytes 2 and 3 hold the value.
			byte[] reply = image.Process(1, new byte[] { 3, (byte)(address >> 8), (byte)address, 0, 1 });
			return (ushort)((reply[2] << 8) | reply[3]);
		}

		private string Text(int address)
		{
			// Reads eight registers, which is 16 bytes. Characters are taken from byte 2 up to the
			// first zero byte or the end, so at most 16, high byte of each register first.
			byte[] reply = image.Process(1, new byte[] { 3, (byte)(address >> 8), (byte)address, 0, 8 });
			string s = "";
			for (int i = 2; i < reply.Length && reply[i] != 0; i++) s += (char)reply[i];
			return s;
		}

		private static T Find<T>(Control root, string name) where T : Control
		{
			// Searches all descendants; indexing [0] throws when no control has that name.
			return (T)root.Controls.Find(name, true)[0];
		}

		private static void Invoke(object target, string method, params object[] args)
		{
			// Includes non-public instance methods, so private event handlers can be called
			// directly.
			target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
		}

		[Fact]
		public void B9_G3Features_MdnsSwitchedOnAndWebServerOff_ApplyWritesTheChangedBitsAndMeshFilter()
		{
			Connect("zen16-g3io.seed");
			Assert.True(Solnonix.device.isG3);
			using (ConfigSettings cs = new ConfigSettings())
			{
				Assert.True(cs.LoadUI());
				ConfigPanel[] panels = cs.Controls.OfType<ConfigPanel>().ToArray();
				ConfigPanel mdns = panels.Single(p => p.Controls["title"].Text == "MDNS");
				ConfigPanel web = panels.Single(p => p.Controls["title"].Text == "WEB_SERVER_ENABLE");
				// The seed has mDNS off and the web server on. Each switch handler is called once
				// with no sender, then pnlDone_Click is invoked as the Done panel would invoke it.
				Assert.False(mdns.FeatureEnabled);
				Assert.True(web.FeatureEnabled);
				mdns.enableSwitchClick(null, EventArgs.Empty);
				web.enableSwitchClick(null, EventArgs.Empty);
				Invoke(cs, "pnlDone_Click", cs, EventArgs.Empty);
			}
			Apply();
			// bits newly on (mDNS 14 and the MESH_FILTER bit 8), then bits newly off (web server 12), low word first
			Assert.Equal(new ushort[] { 0x4100, 0, 0x1000, 0 }, new[] { Reg(49281), Reg(49282), Reg(49283), Reg(49284) });
			Assert.Equal(new ushort[] { 0, 0 }, new[] { Reg(49285), Reg(49286) });       // nothing locked
			Assert.False(Solnonix.device.deviceInfo.hasBeenRead);                         // read again on the next visit
		}

		[Fact]
		public void B16_DigitalIO_InputLabelAndDcsFlagEditedInTheDialog_AndOutputScheme_AreWrittenAndReadBack()
		{
			Connect("zen16-g3io.seed");
			Assert.Single(Solnonix.device.listDIOData);
			using (Digital_IOUC uc = Load(new Digital_IOUC()))
			{
				Label di1 = Find<Label>(uc, "lblDI0");
				// a right click opens ChangeLabelDialog; it is answered from inside its own message loop
				Timer timer = new Timer { Interval = 100 };
				// Polls every 100 ms and returns until the dialog exists. It stops the timer first
				// so a later tick cannot answer a second time.
				timer.Tick += (s, e) =>
				{
					ChangeLabelDialog dlg = Application.OpenForms.OfType<ChangeLabelDialog>().FirstOrDefault();
					if (dlg == null) return;
					timer.Stop();
					Assert.Equal("Door", Find<TextBox>(dlg, "txtLabel").Text);
					Find<TextBox>(dlg, "txtLabel").Text = "Gate";
					Find<CheckBox>(dlg, "chkDCS").Checked = true;
					Find<Button>(dlg, "btnOK").PerformClick();
				};
				timer.Start();
				Invoke(uc, "StatusInputClick", di1, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
				// Reached only after the modal dialog has closed and StatusInputClick has
				// returned.
				timer.Dispose();
				Assert.NotNull(di1.Image);
				Find<ComboBox>(uc, "cmbOutputScheme").SelectedIndex = (int)DigitalOutputScheme.ALARM;
				Save(uc);
			}
			Apply();
			Assert.Equal("Gate", Text(16960));
			Assert.Equal(1, Reg(6061));                                                    // module 1 input DCS bit 0
			Assert.Equal((int)DigitalOutputScheme.ALARM, Reg(8431));

			Connect();
			using (Digital_IOUC uc = Load(new Digital_IOUC()))
			{
				Assert.Equal("Gate", Solnonix.device.listDIOData[0].listInputLabels[0].value);
				Assert.NotNull(Find<Label>(uc, "lblDI0").Image);
				Assert.Equal((int)DigitalOutputScheme.ALARM, Find<ComboBox>(uc, "cmbOutputScheme").SelectedIndex);
			}
		}

		[Fact]
		public void B16_DigitalIO_OutputSwitchedOnButNotForDcs_OpensItsLabelDialogWithDcsUnchecked()
		{
			Connect("zen16-g3io.seed");
			// Set before Connect() so the freshly built Device reads the changed register.
			image.Set(1, 4451, 1);                                                         // module 1 output 1 on
			Connect();
			using (Digital_IOUC uc = Load(new Digital_IOUC()))
			{
				// Stays null if the dialog never opens, in which case Assert.False fails as well.
				bool? dcs = null;
				Timer timer = new Timer { Interval = 100 };
				timer.Tick += (s, e) =>
				{
					ChangeLabelDialog dlg = Application.OpenForms.OfType<ChangeLabelDialog>().FirstOrDefault();
					if (dlg == null) return;
					timer.Stop();
					dcs = Find<CheckBox>(dlg, "chkDCS").Checked;
					Find<Button>(dlg, "btnCancel").PerformClick();
				};
				timer.Start();
				Invoke(uc, "StatusOutputClick", Find<Label>(uc, "lblDO0"), new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
				timer.Dispose();
				Assert.False(dcs);
			}
		}

		[Fact]
		public void B18_TemperatureControl_HeatingModeAndSetpointApplied_AreReadBack()
		{
			Connect("zen16-g3io.seed");
			Assert.Single(Solnonix.device.listTCData);
			using (TemperatureControlUC uc = Load(new TemperatureControlUC(), "1"))
			{
				// These indexes assume each list's item order matches its enum values.
				Find<ComboBox>(uc, "cmbMode").SelectedIndex = (int)TCMode.HEAT;
				Find<NumericUpDown>(uc, "numSetpoint").Value = 25;
				Find<RadioButton>(uc, "radOn").Checked = true;
				Save(uc);
			}
			Apply();

			Connect();
			using (TemperatureControlUC uc = Load(new TemperatureControlUC(), "1"))
			{
				Assert.Equal((int)TCMode.HEAT, Find<ComboBox>(uc, "cmbMode").SelectedIndex);
				Assert.Equal(25, Find<NumericUpDown>(uc, "numSetpoint").Value);
				Assert.True(Find<RadioButton>(uc, "radOn").Checked);
			}
		}

		[Fact]
		public void B23_IaqSensor_NameAndTemperatureScaleApplied_AreReadBack()
		{
			Connect("zen16-iaq.seed");
			Assert.True(Solnonix.device.isCustomMacroIAQSensor);
			using (SensorsUC uc = Load(new SensorsUC(), "1"))
			{
				Assert.Equal("Office", Find<TextBox>(uc, "txtName_Sensor").Text);
				Find<TextBox>(uc, "txtName_Sensor").Text = "Lab";
				Find<ComboBox>(uc, "cmbTempScale").SelectedIndex = (int)TemperatureScale.DEG_F;
				Save(uc);
			}
			Apply();
			Assert.Equal("Lab", Text(16566));

			Connect();
			using (SensorsUC uc = Load(new SensorsUC(), "1"))
			{
				Assert.Equal("Lab", Find<TextBox>(uc, "txtName_Sensor").Text);
				Assert.Equal((int)TemperatureScale.DEG_F, Find<ComboBox>(uc, "cmbTempScale").SelectedIndex);
			}
		}

		[Fact]
		public void B23_IaqSensor_VocUpdateRateTheListDoesNotOffer_LoadsAndIsKeptWhenTheScaleIsApplied()
		{
			Connect("zen16-iaq.seed");
			image.Set(1, 5326, 3);                                                         // sensor 1 config: degC, VOC update rate 3
			Connect();
			using (SensorsUC uc = Load(new SensorsUC(), "1"))
			{
				// The stored rate 3 is not among the list's items, so nothing is selected.
				Assert.Equal(-1, Find<ComboBox>(uc, "cmbVocUpdateRate").SelectedIndex);
				Find<ComboBox>(uc, "cmbTempScale").SelectedIndex = (int)TemperatureScale.DEG_F;
				Save(uc);
			}
			Apply();
			// Shift binds tighter than OR, so the scale sits from bit 3 up and the VOC rate in
			// bits 0 to 2. The 0x3F mask ignores the register's higher bits.
			Assert.Equal((int)TemperatureScale.DEG_F << 3 | 3, Reg(5326) & 0x3F);
		}
	}
}
