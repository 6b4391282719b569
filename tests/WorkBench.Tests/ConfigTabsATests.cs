/*
 * Drives configurator tabs and the site details form against a simulated device held in the static
 * Solnonix.device. The tests check that edits reach only Solnonix.deviceAlt and that device keeps
 * its values. SimulatedDevice builds the device and its copy. Load calls LoadUI between setting
 * and clearing isLoading, then resets currentUIaltered. Each test then changes controls found by
 * name and calls SaveUI or SaveInfo. Dispose restores the sim flag and replaces both devices, so
 * the next test starts from fresh ones.
 */
using System.Windows.Forms;
using Define.ProductInfo;
using WorkBench.DataClasses;
using WorkBench.UI.Configurator.ModemWiFi;
using WorkBench.UserControls.Configurator;
using Xunit;

namespace WorkBench.Tests
{
	// These tests set Solnonix.isSimMode and Solnonix.device/deviceAlt: they run alone.
	[CollectionDefinition("ConfigTabsA", DisableParallelization = true)]
	public class ConfigTabsACollection { }

	[Collection("ConfigTabsA")]
	public class ConfigTabsATests : System.IDisposable
	{
		/// <summary>
		/// xunit builds a new instance for each test, so this captures the flag before the test
		/// changes it, and Dispose puts it back.
		/// </summary>
		private readonly bool simMode = Solnonix.isSimMode;

		public void Dispose()
		{
			Solnonix.isSimMode = simMode;
			// Fresh devices replace the simulated ones, so no later test sees this test's edits.
			Solnonix.device = new Device();
			Solnonix.deviceAlt = new Device();
		}

		private static T Find<T>(Control root, string name) where T : Control
		{
			// The search covers all nested controls, and [0] throws when no control has that name,
			// which fails the test at once.
			return (T)root.Controls.Find(name, true)[0];
		}

		private static Device SimulatedDevice()
		{
			Solnonix.isSimMode = true;
			Device device = new Device();
			device.xppData = new XPortProData();
			// Port 1 is the XPort Pro Ethernet port and port 2 is an RS485 Modbus RTU slave at
			// 9600 baud. The ports test edits port 2, and the XPort test edits port 1's address
			// data.
			device.listPorts.Add(new Port(1) { type = PortType.Ethernet_XPORT_PRO, xportData = new XPortDataClass { ipAdd = "0.0.0.0" } });
			device.listPorts.Add(new Port(2) { type = PortType.RS485, mode = Port.Mode.MB_RTU_SLAVE, baud = Port.Baud._9600,
				dataBits = Port.DataBits._8, parity = Port.Parity.NONE, txDelay = Port.TxDelay._2ms, stationID = 1 });
			SPDataClass sp = new SPDataClass(1, device);
			sp.AssignSimulationValues();
			// With one decimal place, values are held as tenths, so the simulated on value 100
			// shows as 10.0.
			sp.decimalPlaces = 1;
			device.listSPdata.Add(sp);
			Solnonix.device = device;
			// deviceAlt is copied from device, and the tests compare the two to show that edits
			// land only in the copy.
			Solnonix.deviceAlt = new Device(device, false, false);
			return device;
		}

		private static void Load(BaseTabClassUC uc)
		{
			string err = "";
			uc.isLoading = true;
			Assert.True(uc.LoadUI(ref err));
			uc.isLoading = false;
			// Cleared after loading so that the tab starts out unaltered.
			uc.currentUIaltered = false;
		}

		[Fact]
		public void Setpoint_ValueEnteredWithDecimalPlaces_ReachesDeviceAltScaled()
		{
			SimulatedDevice();
			using (SetpointsUC uc = new SetpointsUC(new Panel()))
			{
				int enableApply = 0;
				uc.EnableApply += (s, e) => enableApply++;
				Load(uc);
				NumericUpDown numOn = Find<NumericUpDown>(uc, "numOnValue");
				Assert.Equal(1, numOn.DecimalPlaces);
				Assert.Equal(10.0m, numOn.Value);

				numOn.Value = 12.5m;
				string err = "";
				Assert.True(uc.SaveUI(ref err));

				// One edit raises EnableApply exactly once.
				Assert.Equal(1, enableApply);
				// The copy's setpoint is looked up by its number given as a string, not by its
				// position in the list.
				SPDataClass alt = Solnonix.deviceAlt.listSPdata[Solnonix.deviceAlt.GetSPdataIndexUsingSPnum("1")];
				// 12.5 with one decimal place is stored as 125, while device still holds 100.
				Assert.Equal(125, alt.onValue);
				Assert.Equal(100, Solnonix.device.listSPdata[0].onValue);
			}
		}

		[Fact]
		public void Setpoint_HysteresisAlarm_StoresOffValueAsOnMinusBand()
		{
			SimulatedDevice();
			using (SetpointsUC uc = new SetpointsUC(new Panel()))
			{
				Load(uc);
				// The combo indices are taken from the enum values, so these lines depend on the
				// item order matching the enum.
				Find<ComboBox>(uc, "cmbMode").SelectedIndex = (int)SPmode.ALARM;
				Find<ComboBox>(uc, "cmbFunction").SelectedIndex = (int)SPalarmFunction.ABOVE_HYST;
				Find<NumericUpDown>(uc, "numOnValue").Value = 50m;
				Find<NumericUpDown>(uc, "numOffValue").Value = 2.5m;
				string err = "";
				Assert.True(uc.SaveUI(ref err));

				SPDataClass alt = Solnonix.deviceAlt.listSPdata[Solnonix.deviceAlt.GetSPdataIndexUsingSPnum("1")];
				Assert.Equal(500, alt.onValue);
				// Worked example: the on value 50.0 is 500 tenths and the band 2.5 is 25 tenths,
				// so off = 500 - 25 = 475. OffValueString(1) gives back the band, 2.5.
				Assert.Equal(475, alt.offValue);
				Assert.Equal("2.5", alt.OffValueString(1));
			}
		}

		[Fact]
		public void Ports_EditedSettingsReachDeviceAltAndAreKeptWhenAnotherPortIsShown()
		{
			SimulatedDevice();
			using (PortsUC uc = new PortsUC(new Panel()))
			{
				Load(uc);
				ComboBox cmbPort = Find<ComboBox>(uc, "cmbPort");
				// Port 2 sits at index 1, and switching back to index 0 later must keep its edits
				// without a SaveUI.
				cmbPort.SelectedIndex = 1;
				Find<ComboBox>(uc, "cmbBaud").SelectedIndex = (int)Port.Baud._19200;
				Find<ComboBox>(uc, "cmbParity").SelectedIndex = (int)Port.Parity.EVEN;
				Find<NumericUpDown>(uc, "numStationID").Value = 17;
				cmbPort.SelectedIndex = 0;

				Port port2 = Solnonix.deviceAlt.GetPortUsingNum(2);
				Assert.Equal(Port.Baud._19200, port2.baud);
				Assert.Equal(Port.Parity.EVEN, port2.parity);
				Assert.Equal(17, port2.stationID);
				Assert.True(Solnonix.deviceAlt.genPortDataAltered);
				// The original device still has 9600 baud.
				Assert.Equal(Port.Baud._9600, Solnonix.device.GetPortUsingNum(2).baud);
			}
		}

		[Fact]
		public void XPortPro_StaticIPEdit_SetsPort1AddressesAndXPortFlag()
		{
			SimulatedDevice();
			using (XPortPro_SetupUC uc = new XPortPro_SetupUC(new Panel()))
			{
				Load(uc);
				Find<RadioButton>(uc, "radStaticIP").Checked = true;
				Find<TextBox>(uc, "txtStaticIP").Text = "10.0.0.5";
				// An empty subnet field is saved as the default mask asserted below.
				Find<TextBox>(uc, "txtStaticSubnet").Text = "";
				string err = "";
				Assert.True(uc.SaveUI(ref err));

				Assert.True(uc.xppSettingsAltered);
				// Only the XPort Pro settings count as altered, not the plugin settings.
				Assert.False(uc.pluginSettingsAltered);
				XPortDataClass xport = Solnonix.deviceAlt.GetPortUsingNum(1).xportData;
				Assert.Equal("10.0.0.5", xport.ipAdd);
				Assert.Equal("255.255.255.0", xport.subnetmask);
				Assert.Equal(IP_Mode.STATIC, Solnonix.deviceAlt.xppData.ipMode.value);
				Assert.True(Solnonix.deviceAlt.xportDataAltered);
			}
		}

		[Fact]
		public void XivelySiteDetails_CheckedAndSavedToDeviceAltPlugin()
		{
			Device device = SimulatedDevice();
			// The macro string and the old site name are set before deviceAlt is copied again, so
			// the copy starts with both.
			device.baseMacroRawString = Solnonix.stMacroMatch_Modem;
			device.modemData.siteName.value = "Old site";
			Solnonix.deviceAlt = new Device(device, false, false);
			// The form is given the device's own fields, yet the assertions show that SaveInfo
			// writes to deviceAlt.
			using (XivelyCustomFields frm = new XivelyCustomFields("Dev", device.modemData.siteName, device.modemData.devID,
				device.latitude, device.longitude, device.modemData.maintPhNum, "example.org"))
			{
				Find<TextBox>(frm, "txtSiteName").Text = "Pump house";
				Find<TextBox>(frm, "txtDevID").Text = "42";
				// 95.5 is rejected: SaveInfo returns false, names Latitude in err and writes none
				// of the fields, the valid site name included.
				Find<TextBox>(frm, "txtLatitude").Text = "95.5";
				string err = "";
				Assert.False(frm.SaveInfo(ref err));
				Assert.Contains("Latitude", err);
				Assert.Equal("Old site", Solnonix.deviceAlt.modemData.siteName.value);

				Find<TextBox>(frm, "txtLatitude").Text = "51.5";
				err = "";
				Assert.True(frm.SaveInfo(ref err));
				Assert.Equal("Pump house", Solnonix.deviceAlt.modemData.siteName.value);
				// The device ID text is stored as the number 42, while the latitude is kept as
				// text.
				Assert.Equal(42, Solnonix.deviceAlt.modemData.devID.value);
				Assert.Equal("51.5", Solnonix.deviceAlt.latitude.value);
				Assert.Equal("Old site", Solnonix.device.modemData.siteName.value);
			}
		}
	}
}
