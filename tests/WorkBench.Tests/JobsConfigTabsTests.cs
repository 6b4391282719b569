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
	// Configuration tab jobs: a Zen16 read from the stand-in (tests/data/zen16.seed), a tab's LoadUI/SaveUI, then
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
			// The database is created only when the file is missing, so later test instances reuse
			// it.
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
			Solnonix.appState = APPSTATE.DISCONNECTED;
		}

		// the repository root, from this source file's path
		private static string Root([System.Runtime.CompilerServices.CallerFilePath] string source = "")
		{
			// CallerFilePath is fixed when this file is compiled, so two directories up from
			// tests/WorkBench.Tests is the root wherever the test binaries run.
			return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", ".."));
		}

		// As CONFIG_READ_WORKBENCH and the connect path do: identify, InitialRead, deviceAlt a copy
		private void Connect()
		{
			// Any open connection is closed first, so Connect can be called again mid-test to
			// re-read what Apply wrote.
			TcpRtuWrap.CloseConnections();
			TcpRtuWrap.conType = ConType.TCP360;
			TcpRtuWrap.ipAdd = "127.0.0.1";
			TcpRtuWrap.TCPport = log.port;
			TcpRtuWrap.stationID = 1;
			TcpRtuWrap.timeout = 1000;
			// Each setting is static; the port is the proxy's, so reads made by InitialRead are
			// logged too, though tests clear the log before asserting.
			Assert.True(TcpRtuWrap.OpenConnections(false));
			StampProductInfo stamp = new StampProductInfo();
			// The product stamp is filled from the device by ref and decides which Device is
			// built; InitialRead must then succeed before deviceAlt is copied from it.
			Assert.True(Config_ReadWrites.TestForWorkBenchDevices(ref stamp));
			Solnonix.device = new Device(stamp);
			string err = "";
			Assert.True(Solnonix.device.InitialRead(ref err), err);
			// deviceAlt is the edit copy that tabs save into and Apply compares against device;
			// building it after InitialRead makes the two equal, so an unedited save writes
			// nothing.
			Solnonix.deviceAlt = new Device(Solnonix.device, false, false);
		}

		// As ReadChannelInfo: names, units and decimal places, then the tab's LoadUI
		private static T Load<T>(T uc, string channel = null) where T : BaseTabClassUC
		{
			Device alt = Solnonix.deviceAlt;
			// Each flag skips a read already done on this device, so a second Load after one
			// Connect does not re-read; ReadAllNames and ReadAllEngUnits also fill deviceAlt by
			// ref.
			if (!Solnonix.device.allNamesHaveBeenRead) Assert.True(Solnonix.device.ReadAllNames(ref alt));
			if (!Solnonix.device.allEngUnitsHaveBeenRead) Assert.True(Solnonix.device.ReadAllEngUnits(ref alt));
			if (!Solnonix.device.allChannelDecimalsHaveBeenRead) Assert.True(Solnonix.device.ReadAllDecimalPlaces());
			// The channel is set through BaseChannelClassUC, so passing a channel with a tab that
			// is not a channel tab throws an invalid cast.
			if (channel != null) ((BaseChannelClassUC)(object)uc).selChannel = channel;
			string err = "";
			// isLoading is true only while LoadUI runs, and currentUIaltered is cleared
			// afterwards, so the returned tab starts unaltered.
			uc.isLoading = true;
			Assert.True(uc.LoadUI(ref err), err);
			uc.isLoading = false;
			uc.currentUIaltered = false;
			return uc;
		}

		private static void Save(BaseTabClassUC uc)
		{
			string err = "";
			// SaveUI's error text becomes the assertion message; tests that expect a refusal call
			// SaveUI themselves instead.
			Assert.True(uc.SaveUI(ref err), err);
		}

		// The Apply button's write (MainUC.ApplyChanges): returns the registers written
		private List<int> Apply()
		{
			// Clearing first leaves only the writes of this Apply; Registers then returns them
			// distinct and sorted, so assertions compare sets, not write order.
			log.Clear();
			using (ReadWriteStatus rw = new ReadWriteStatus(Solnonix.device, Solnonix.deviceAlt))
			{
				// ShowDialog runs the whole write and returns once the dialog closes; success and
				// err are read after it.
				rw.ShowDialog();
				Assert.True(rw.success, rw.err);
			}
			return log.Registers();
		}

		private static T Find<T>(Control root, string name) where T : Control
		{
			// Searches all nested controls; indexing [0] throws when no control has the name,
			// which fails the test.
			return (T)root.Controls.Find(name, true)[0];
		}

		private ushort[] Read(int register, int count)
		{
			ushort[] data = null;
			// Reads go through the proxy too, but reads are not logged, so they do not disturb
			// write assertions.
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
			// Only the device name register is written: other Overview fields were left as loaded.
			Assert.Equal(new[] { 16822 }, Apply());

			Connect();
			using (Overview_Zen16UC uc = Load(new Overview_Zen16UC()))
				Assert.Equal("Pump house", Find<TextBox>(uc, "txtDevName").Text);
		}

		[Fact]
		public void B26_ApplyWithNothingEdited_WritesNothing_AndTheLeavePromptGivesTheChoice()
		{
			using (Overview_Zen16UC uc = Load(new Overview_Zen16UC()))
				Save(uc);
			// Load and Save with no edits leave deviceAlt equal to device, so the write sends no
			// request.
			Assert.Empty(Apply());

			using (Forms.ApplyChanges prompt = new Forms.ApplyChanges())
			{
				// The prompt starts on CANCEL before any button is pressed; btnDiscard changes it
				// to DISCARD and closes with OK.
				Assert.Equal(Forms.ApplyChanges.Result.CANCEL, prompt.result);
				Click(prompt, "btnDiscard");
				Assert.Equal(Forms.ApplyChanges.Result.DISCARD, prompt.result);
				Assert.Equal(DialogResult.OK, prompt.DialogResult);
			}
		}

		[Fact]
		public void B22_Auxiliary_NameAndUnitApplied_WritesThemAndTheDecimalPlacesRegister()
		{
			using (AuxiliaryUC uc = Load(new AuxiliaryUC(), "1"))
			{
				Find<TextBox>(uc, "txtName").Text = "Flow";
				Find<TextBox>(uc, "txtUnit").Text = "l/s";
				// Index 2 is stored as 2 in register 8346, as the Read below and the reload show.
				Find<ComboBox>(uc, "cmbDecimalPoints").SelectedIndex = 2;
				Save(uc);
			}
			// name 16462, units 17468; the decimal places register (8346 + channel - 1) is always written
			Assert.Equal(new[] { 8346, 16462, 17468 }, Apply());
			Assert.Equal(new ushort[] { 2 }, Read(8346, 1));

			Connect();
			using (AuxiliaryUC uc = Load(new AuxiliaryUC(), "1"))
			{
				Assert.Equal("Flow", Find<TextBox>(uc, "txtName").Text);
				Assert.Equal("l/s", Find<TextBox>(uc, "txtUnit").Text);
				Assert.Equal(2, Find<ComboBox>(uc, "cmbDecimalPoints").SelectedIndex);
			}
		}

		[Fact]
		public void B15_DigitalInput_ScaleRefused_ThenNameAndScaleApplied_OnlyChannelAIsWritten()
		{
			using (DigitalInputsUC uc = Load(new DigitalInputsUC(), "A"))
			{
				Find<TextBox>(uc, "txtName").Text = "Door";
				Find<TextBox>(uc, "txtScale").Text = "two";
				string err = "";
				// A non-numeric scale is refused with this exact message, and the tab stays open
				// for the next SaveUI.
				Assert.False(uc.SaveUI(ref err));
				Assert.Equal("Scaling must be a number", err);

				Find<TextBox>(uc, "txtScale").Text = "2.5";
				Save(uc);
			}
			List<int> written = Apply();
			Assert.Contains(16426, written);                                   // DI A name
			Assert.DoesNotContain(16428, written);                             // DI B name
			// listDIdata on deviceAlt holds one entry, the channel A whose name was written.
			Assert.Single(Solnonix.deviceAlt.listDIdata);

			Connect();
			using (DigitalInputsUC uc = Load(new DigitalInputsUC(), "A"))
			{
				Assert.Equal("Door", Find<TextBox>(uc, "txtName").Text);
				// The scale is compared as a float parsed from the text, so any text that parses
				// to 2.5 passes.
				Assert.Equal(2.5f, float.Parse(Find<TextBox>(uc, "txtScale").Text));
			}
		}

		[Fact]
		public void B17_Totaliser_NameAndCutoffApplied_AreReadBack()
		{
			using (TotalizersUC uc = Load(new TotalizersUC(), "1"))
			{
				Find<TextBox>(uc, "txtName").Text = "Total flow";
				Find<NumericUpDown>(uc, "numCutoff").Value = 5;
				Save(uc);
			}
			// Only that something was written is checked; the reload after Connect checks the
			// values.
			Assert.NotEmpty(Apply());

			Connect();
			using (TotalizersUC uc = Load(new TotalizersUC(), "1"))
			{
				Assert.Equal("Total flow", Find<TextBox>(uc, "txtName").Text);
				Assert.Equal(5, Find<NumericUpDown>(uc, "numCutoff").Value);
			}
		}

		[Fact]
		public void B20_Setpoint_NameAndOnValueApplied_AreReadBack()
		{
			// SetpointsUC and PortsUC take a Panel in their constructor; a new empty Panel is
			// enough here.
			using (SetpointsUC uc = Load(new SetpointsUC(new Panel()), "1"))
			{
				Find<TextBox>(uc, "txtName").Text = "High level";
				Find<NumericUpDown>(uc, "numOnValue").Value = 12;
				Save(uc);
			}
			Assert.NotEmpty(Apply());

			Connect();
			using (SetpointsUC uc = Load(new SetpointsUC(new Panel()), "1"))
			{
				Assert.Equal("High level", Find<TextBox>(uc, "txtName").Text);
				Assert.Equal(12, Find<NumericUpDown>(uc, "numOnValue").Value);
			}
		}

		[Fact]
		public void B21_Relay_SourceSetpoints1And3_WritesTheOrMaskWordAndName()
		{
			using (RelaysUC uc = Load(new RelaysUC(), "A"))
			{
				Find<TextBox>(uc, "txtName").Text = "Pump";
				// Index 5 selects setpoints as the source; the two clicked panels become the
				// selected setpoints.
				Find<ComboBox>(uc, "cmbSource").SelectedIndex = 5;     // setpoints
				Click(uc, "pnlRelay_SP1");
				Click(uc, "pnlRelay_SP3");
				Save(uc);
			}
			// back on relay A before Apply: the edited selection is shown, and saved again it keeps its mask register
			using (RelaysUC uc = Load(new RelaysUC(), "A"))
			{
				// The reload before Apply reads from deviceAlt, so the selection saved above is
				// shown; Tag holds "1" for a selected setpoint and "0" otherwise.
				Assert.Equal("1", Find<Panel>(uc, "pnlRelay_SP3").Tag.ToString());
				Save(uc);
			}
			RelayDataClass alt = Solnonix.deviceAlt.listRelayData[0];
			// The relay's source value is a register number, mapped back to its mask index; 0 is
			// the first of the OR mask registers starting at 4662.
			int mask = Solnonix.deviceAlt.GetSetpointMaskIndexFromRegisterNumber(alt.dataSource.value);
			Assert.Equal(0, mask);                                         // the first free mask register
			List<int> written = Apply();
			Assert.Contains(4662 + mask, written);                         // relayModule_LogicalORs + mask index
			// Setpoints 1 and 3 set bits 0 and 2: 1 + 4 = 0x0005.
			Assert.Equal(new ushort[] { 0x0005 }, Read(4662 + mask, 1));   // bits 0 and 2: setpoints 1 and 3

			Connect();
			using (RelaysUC uc = Load(new RelaysUC(), "A"))
			{
				Assert.Equal("Pump", Find<TextBox>(uc, "txtName").Text);
				Assert.Equal(5, Find<ComboBox>(uc, "cmbSource").SelectedIndex);
				Assert.Equal("1", Find<Panel>(uc, "pnlRelay_SP3").Tag.ToString());
				Assert.Equal("0", Find<Panel>(uc, "pnlRelay_SP2").Tag.ToString());
			}
		}

		[Fact]
		public void B10_Inputs_NameAndFilterTimeApplied_SaveFlashWrittenAndReadBack()
		{
			// InputsUC is hosted in a MainUC first, because it lays itself out from the control
			// two levels up.
			using (InputsUC uc = Load(InMain(new InputsUC()), "1"))
			{
				Find<TextBox>(uc, "txtPrimaryName").Text = "Level";
				Find<NumericUpDown>(uc, "numPrimaryFilterTime").Value = 3;
				Save(uc);
			}
			List<int> written = Apply();
			Assert.Contains(8223, written);                                // inputs held around the flash save
			Assert.Contains(3146, written);                                // modules_SaveFlash

			Connect();
			using (InputsUC uc = Load(InMain(new InputsUC()), "1"))
			{
				Assert.Equal("Level", Find<TextBox>(uc, "txtPrimaryName").Text);
				Assert.Equal(3, Find<NumericUpDown>(uc, "numPrimaryFilterTime").Value);
			}
		}

		// The Inputs tab opened in MainUC on an input, as a click on its side tab does
		private static InputsUC OpenInputs(UserControls.MainUC main, string channel = "1")
		{
			// inputsUC is a private field, read by reflection so the test works on the same
			// instance MainUC shows.
			InputsUC uc = (InputsUC)typeof(UserControls.MainUC).GetField("inputsUC", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(main);
			uc.selChannel = channel;                                    // as PerformConnection and the side navigation set it
			// currTab is set to CONNECT first, so the call below switches from another tab to
			// INPUTS.
			main.currTab = Tab.CONNECT;
			typeof(UserControls.MainUC).GetMethod("TabClicked_WorkBench", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(main, new object[] { Tab.INPUTS });
			return uc;
		}

		// Input 1 in mA, its scaling mode picked, its dialog opened, points typed (or captured from the live raw value), Done, Apply
		private static void ScaleInput1(UserControls.MainUC main, int mode, string zeroIn, string zeroOut, string spanIn, string spanOut)
		{
			InputsUC uc = OpenInputs(main);
			// Index 1 is mA; the scaling mode is set before the edit panel is clicked, so the
			// dialog opens in that mode.
			Find<ComboBox>(uc, "cmbPrimaryInputMode").SelectedIndex = 1;    // mA
			Find<ComboBox>(uc, "cmbPrimaryScalingOffsetMode").SelectedIndex = mode;
			Click(uc, "pnlPrimaryEditScaling");
			// The dialog is reached through scalingOffsetUC, set by the click above.
			ScalingOffsetUC so = uc.scalingOffsetUC;
			so.txtRawVal.Text = zeroIn;
			// In the two-point mode the input points come from the live raw value: txtRawVal is
			// set and captured; other modes type the points directly.
			if (mode == uc.twoPointIndexPrimary) Click(so, "btnCapturePt1"); else Find<TextBox>(so, "txtZeroIn").Text = zeroIn;
			Find<TextBox>(so, "txtZeroOut").Text = zeroOut;
			so.txtRawVal.Text = spanIn;
			if (mode == uc.twoPointIndexPrimary) Click(so, "btnCapturePt2"); else Find<TextBox>(so, "txtSpanIn").Text = spanIn;
			Find<TextBox>(so, "txtSpanOut").Text = spanOut;
			Click(so, "btnDone");
			// ApplyChanges is MainUC's own apply, so the write goes through the same path as the
			// Apply button.
			main.ApplyChanges();
		}

		[Fact]
		public void B11_Inputs_CustomPointsAndTwoPointCalibration_DoneAndApplied_WriteTheirScaleAndOffset()
		{
			Solnonix.appState = APPSTATE.CONNECTED;
			// The Panel's parent is InMain's content panel and its parent is the MainUC, so this
			// gives a MainUC whose timers are stopped.
			using (UserControls.MainUC main = InMain(new Panel()).Parent.Parent as UserControls.MainUC)   // InMain's MainUC, its timers stopped
			{
				ScaleInput1(main, 1, "4", "0", "20", "250");                  // custom scaling, display 3 decimal places
				// These values fit scalar = (250 − 0) / (20 − 4) = 15.625 and offset = −4 × 15.625
				// × 1000 = −62500.
				Assert.Equal(15.625f, Define.Utilities.MyConvert.TwoU16s_to_Float(Read(1096, 2)));
				Assert.Equal(-62500, Define.Utilities.MyConvert.TwoU16s_to_S32(Read(612, 2)));
				Connect();
				InputsUC uc = OpenInputs(main);
				Assert.Equal(1, Find<ComboBox>(uc, "cmbPrimaryScalingOffsetMode").SelectedIndex);
				Click(uc, "pnlPrimaryEditScaling");
				// Reopening after Connect shows the span output with three decimal places, as
				// 250.000.
				Assert.Equal("250.000", Find<TextBox>(uc.scalingOffsetUC, "txtSpanOut").Text);

				ScaleInput1(main, 2, "4.000", "0", "20.000", "100");          // live 2-point calibration
				// Same trace with 100: 100 / 16 = 6.25 and −4 × 6.25 × 1000 = −25000.
				Assert.Equal(6.25f, Define.Utilities.MyConvert.TwoU16s_to_Float(Read(1096, 2)));
				Assert.Equal(-25000, Define.Utilities.MyConvert.TwoU16s_to_S32(Read(612, 2)));
			}
		}

		[Fact]
		public void B2_LiveDataTable_HasAPanelPerPresentInputAndEveryDigitalInputTotaliserAndAlarm()
		{
			Assert.True(TcpRtuWrap.WriteTextRegisters("Level", 16392));    // input 1's name, as the Inputs tab writes it
			Connect();
			using (DataOverview uc = new DataOverview())
			{
				Assert.True(uc.LoadUI());
				List<Control> panels = uc.Controls.Cast<Control>().ToList();
				// Only two input panels exist, because modules 3 to 16 are absent in the seed;
				// input 1's panel is named after the name written above.
				Assert.Equal(2, panels.Count(p => p.Name.StartsWith("Input")));        // modules 3-16 absent
				Assert.Single(panels, p => p.Name == "InputLevel" && p is LiveValuePanel);
				Assert.Equal(4, panels.Count(p => p.Name.StartsWith("DigitalInput")));
				Assert.Equal(10, panels.Count(p => p.Name.StartsWith("Totalizer")));
				Assert.Equal(16, panels.Count(p => p.Name.StartsWith("Alarm") && p is LiveStatusPanel));
				// its refresh timer outlives the control (the program stops it when the view is left)
				((System.Windows.Forms.Timer)typeof(DataOverview).GetField("updateTimer", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(uc)).Stop();
			}
		}

		// Module 3 a conductance, pH or ORP module (8516, 8514 + module), its page opened in MainUC
		private InputsUC OpenModule3(UserControls.MainUC main, ModuleSource_Zen16 source)
		{
			// 0 in 4593 marks module 3 present and 8516 sets its source; Connect then re-reads, so
			// the Inputs page for channel 3 reflects both.
			Assert.True(TcpRtuWrap.WriteRegisterBlock(4593, 1, new ushort[] { 0 }));   // module 3 present
			Assert.True(TcpRtuWrap.WriteRegisterBlock(8516, 1, new ushort[] { (ushort)source }));
			Connect();
			return OpenInputs(main, "3");
		}

		// The conductance/pH page's live 2-point calibration: each raw value handed on as polling does, captured, its target typed, Done, Apply
		private static ScalingOffsetUC Calibrate(UserControls.MainUC main, InputsUC uc, string field, string raw1, string out1, string raw2, string out2)
		{
			Find<ComboBox>(uc, "cmbCalibrationMode").SelectedIndex = 2;
			Click(uc, "pnlEditCalibration");
			// The private polling object and PollingCompleted_WorkBench are reached by reflection;
			// the test stands in for the poll timer.
			ConfigPolling polling = (ConfigPolling)typeof(UserControls.MainUC).GetField("polling", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(main);
			System.Reflection.MethodInfo completed = typeof(UserControls.MainUC).GetMethod("PollingCompleted_WorkBench", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			// The calibration dialog is the first control inside pnlCalibration_Content after the
			// edit panel is clicked.
			ScalingOffsetUC so = (ScalingOffsetUC)Find<Panel>(uc, "pnlCalibration_Content").Controls[0];
			polling.stPhProbeTemp = "25.0";                                 // read with the pH module's mV
			foreach (var point in new[] { new[] { raw1, out1, "btnCapturePt1", "txtZeroOut" }, new[] { raw2, out2, "btnCapturePt2", "txtSpanOut" } })
			{
				// field names a public string field of ConfigPolling holding the raw value; it is
				// set, then the completion handler passes it to the page before that point is
				// captured.
				typeof(ConfigPolling).GetField(field).SetValue(polling, point[0]);
				completed.Invoke(main, null);
				Click(so, point[2]);
				// Capture takes the raw value; the typed text is the target output for that point.
				Find<TextBox>(so, point[3]).Text = point[1];
			}
			Click(so, "btnDone");
			main.ApplyChanges();
			return so;
		}

		[Fact]
		public void B13_Conductance_SettingsChangedOnThePage_AndALive2PointCalibration_AreWrittenOnApply()
		{
			Solnonix.appState = APPSTATE.CONNECTED;
			using (UserControls.MainUC main = InMain(new Panel()).Parent.Parent as UserControls.MainUC)
			using (Form form = new Form { Controls = { main } })
			{
				// The form must be shown: polling passes the raw value to the page only while the
				// calibration is visible.
				form.Show();                                                   // polling hands on the raw value only while the calibration is visible
				// 1 in 3144 starts the module on range Low with no compensation, so the page edits
				// below are changes Apply must write.
				Assert.True(TcpRtuWrap.WriteRegisterBlock(3144, 1, new ushort[] { 1 }));   // range Low, no compensation
				Assert.True(TcpRtuWrap.WriteRegisterBlock(8515, 1, new ushort[] { (ushort)ModuleSource_Zen16.rio_cond_temp_probe }));   // its probe on module 2
				InputsUC uc = OpenModule3(main, ModuleSource_Zen16.rio_conductance);
				Find<ComboBox>(uc, "cmbConductanceRange").SelectedIndex = 2;          // High
				Find<ComboBox>(uc, "cmbTempCompensation").SelectedIndex = 1;          // Linear
				Find<NumericUpDown>(uc, "numCellConstant").Value = 0.475m;
				Find<NumericUpDown>(uc, "numTempCoefficient").Value = 2.15m;
				Find<NumericUpDown>(uc, "numNormalizedTemp").Value = 20;
				Find<NumericUpDown>(uc, "numFilterTime").Value = 9;
				main.ApplyChanges();
				// Range High is 2 in the low bits and Linear compensation is bit 3: 2 | 8 = 10.
				Assert.Equal(2 | 1 << 3, Read(3144, 1)[0]);                           // range and compensation
				Assert.Equal(0.475f, Define.Utilities.MyConvert.TwoU16s_to_Float(Read(3208, 2)));
				Assert.Equal(2.15f, Define.Utilities.MyConvert.TwoU16s_to_Float(Read(3204, 2)));
				Assert.Equal(20, Read(3149, 1)[0]);

				// The channel's decimal places are set to 2 before the reload, so values below are
				// shown with two places.
				Assert.True(TcpRtuWrap.WriteRegisterBlock(RegMaps.RegMap_Zen16.dp_offset + 3, 1, new ushort[] { 2 }));   // the channel's decimal places
				Connect();
				uc = OpenInputs(main, "3");
				Assert.Equal(2, Find<ComboBox>(uc, "cmbConductanceRange").SelectedIndex);
				Assert.Equal(0.475m, Find<NumericUpDown>(uc, "numCellConstant").Value);
				Assert.Equal(9, Find<NumericUpDown>(uc, "numFilterTime").Value);

				// opened on range High, whose setup is no sensor set-up: the filter is written and read as entered
				Find<NumericUpDown>(uc, "numFilterTime").Value = 8;
				main.ApplyChanges();
				Assert.Equal(8, Read(3147, 1)[0]);
				Connect();
				uc = OpenInputs(main, "3");
				Assert.Equal(8, Find<NumericUpDown>(uc, "numFilterTime").Value);

				// and the live raw value is shown with the channel's decimal places
				Solnonix.device.listIMdata[1].currentValue = "21.5";           // the probe's value, as polling keeps it
				ScalingOffsetUC so = Calibrate(main, uc, "stProcessedData_Ch1", "1234", "15.00", "2900", "32.50");
				// Raw 1234 is shown with the channel's two decimal places as 12.34.
				Assert.Equal("12.34", Find<TextBox>(so, "txtZeroIn").Text);
				// Scalar from the two points: (32.50 − 15.00) / (29.00 − 12.34) = 17.5 / 16.66 =
				// 1750 / 1666, compared to four places.
				Assert.Equal(1750f / 1666, Define.Utilities.MyConvert.TwoU16s_to_Float(Read(3200, 2)), 4);
				Assert.Equal(204, Define.Utilities.MyConvert.TwoU16s_to_S32(Read(3202, 2)));
			}
		}

		[Fact]
		public void B13_PhCalibration_ReadsTheRawValueAsShown_AndAnOrpCorrectionAnsweredYes_IsKeptThroughApply()
		{
			Solnonix.appState = APPSTATE.CONNECTED;
			using (UserControls.MainUC main = InMain(new Panel()).Parent.Parent as UserControls.MainUC)
			using (Form form = new Form { Controls = { main } })
			{
				form.Show();
				int dpRegister = RegMaps.RegMap_Zen16.dp_offset + 3;                    // module 3's display format and decimal places
				// 3144 is set to range 3 with bit 3 set, and 3145 to 0, before the pH module is
				// opened.
				Assert.True(TcpRtuWrap.WriteRegisterBlock(3144, 2, new ushort[] { 3 | 1 << 3, 0 }));   // V 0-1
				Assert.True(TcpRtuWrap.WriteRegisterBlock(dpRegister, 1, new ushort[] { 2 }));
				InputsUC uc = OpenModule3(main, ModuleSource_Zen16.rio_cond_ph);
				Calibrate(main, uc, "stMeasurePhMv", "59", "6.00", "-121", "9.00");
				// The pH points give (9.00 − 6.00) / (−121 − 59) = 3 / −180 = 300 / −180 as the
				// scalar.
				Assert.Equal(300f / -180, Define.Utilities.MyConvert.TwoU16s_to_Float(Read(1100, 2)), 4);
				Assert.Equal(699, Define.Utilities.MyConvert.TwoU16s_to_S32(Read(616, 2)));
				// The second point's measured mV, −121, is stored in 3100 as a signed 16-bit
				// value, hence the cast to short.
				Assert.Equal(-121, (short)Read(3100, 1)[0]);                          // the measured mV kept with it

				// ORP shown with 1 decimal place: Yes loads the right settings (0 dp), which the page shows and Apply keeps
				Assert.True(TcpRtuWrap.WriteRegisterBlock(dpRegister, 1, new ushort[] { 1 }));
				List<string> boxes = new List<string>();
				// AnsweringYes answers the message box raised on opening the ORP module with Yes
				// and collects its text in boxes; exactly one box is expected.
				JobsModemWiFiTabsTests.AnsweringYes(() =>
				{
					uc = OpenModule3(main, ModuleSource_Zen16.rio_cond_orp);
					// The Yes has already written 0 decimal places before the page is used, and
					// Apply after the name edit leaves it at 0.
					Assert.Equal(0, Read(dpRegister, 1)[0]);
					Assert.Equal(0, Find<ComboBox>(uc, "cmbPrimaryDecimalPoints").SelectedIndex);   // the page shows what Yes wrote
					Find<TextBox>(uc, "txtPrimaryName").Text = "ORP";
					main.ApplyChanges();
				}, boxes);
				Assert.Single(boxes);
				Assert.Equal(0, Read(dpRegister, 1)[0]);
			}
		}

		[Fact]
		public void B10_Inputs_QuadMaSecondaryRangeChanged_ResetsTheSecondaryFlowRateInput_NotThePrimary()
		{
			Solnonix.appState = APPSTATE.CONNECTED;
			using (UserControls.MainUC main = InMain(new Panel()).Parent.Parent as UserControls.MainUC)
			{
				// The product string in 16802 makes Connect treat the device as a Zen Mini, whose
				// modules have secondary inputs.
				Assert.True(TcpRtuWrap.WriteTextRegisters("1:ZEN-IOT:Standard:RS232", 16802));   // a Zen Mini: its modules have secondaries
				Assert.True(TcpRtuWrap.WriteRegisterBlock(3144, 2, new ushort[] { 1, (ushort)SensorRange.mA_4to20 }));
				InputsUC uc = OpenModule3(main, ModuleSource_Zen16.rio_quad_4_20mA);
				Find<CheckBox>(uc, "chkPrimaryFlowRateInput").Checked = true;
				Find<CheckBox>(uc, "chkSecondaryFlowRateInput").Checked = true;
				// Changing the secondary range to 0-20mA clears only the secondary flow-rate box;
				// the primary stays checked.
				Find<ComboBox>(uc, "cmbSecondaryInputRange").SelectedIndex = 0;     // 0-20mA
				Assert.True(Find<CheckBox>(uc, "chkPrimaryFlowRateInput").Checked);
				Assert.False(Find<CheckBox>(uc, "chkSecondaryFlowRateInput").Checked);
			}
		}

		[Fact]
		public void B3_LockStringWrittenAsTheLockButtonDoes_IsReadAsLockedWithItsPassword_AndZeroUnlocks()
		{
			// Overview LockChangePassGen writes "1-" + password, pnlLockUnlock_Click "0", at lockReg 16818
			Assert.True(TcpRtuWrap.WriteTextRegisters("1-secret", 16818));
			Connect();
			Assert.True(Solnonix.device.isLocked);
			Assert.Equal("secret", Solnonix.device.lockString);
			using (Overview_Zen16UC uc = Load(new Overview_Zen16UC()))
				Assert.True(Find<Panel>(uc, "pnlEditPass").Visible);

			Assert.True(TcpRtuWrap.WriteTextRegisters("0", 16818));
			Connect();
			Assert.False(Solnonix.device.isLocked);
		}

		[Fact]
		public void B8_ErrorShownOnOverview_RecoverClearsTheErrorRegisterAndShowsOk()
		{
			// 305 goes to errorStatus and 100 to errorThreshold; CheckDeviceErrors after Connect
			// records error 305 as the last device error.
			Assert.True(TcpRtuWrap.WriteRegisterBlock(8434, 2, new ushort[] { 305, 100 }));  // errorStatus, errorThreshold
			Connect();
			Assert.True(Solnonix.device.CheckDeviceErrors());
			using (Overview_Zen16UC uc = Load(new Overview_Zen16UC()))
			{
				Assert.StartsWith("Error 305", Find<Label>(uc, "lblStatus").Text);
				Assert.Equal(305, Solnonix.device.deviceErrors.Last().errorCode);

				// Recover writes 0 to the error status register and the status label returns to
				// OK.
				Click(uc, "btnErrorRecover");
				Assert.Equal(new ushort[] { 0 }, Read(8434, 1));
				Assert.Equal("OK", Find<Label>(uc, "lblStatus").Text);
			}
		}

		[Fact]
		public void B14_TotaliserAndCounterResetValues_AreWrittenOnTheNextPoll_LowWordFirst()
		{
			// TotalizersUC/DigitalInputsUC btnReset_Click after Yes: the value times 10^decimal places
			Solnonix.device.GetTotData("2").setValue = 70000;
			Solnonix.device.GetDIData("A").setValue = 5;
			log.Clear();
			// SetPendingValues writes every pending reset value; each is written low word first at
			// base plus channel number.
			Assert.True(Solnonix.device.SetPendingValues());   // ConfigPolling

			// Totaliser 2 goes to 288 + 2 and DI A, channel 2 of its block, to 0x02c2 + 2.
			Assert.Equal(new[] { 288 + 2, 0x02c2 + 2 }, log.Registers());
			// 70000 = 1 × 65536 + 4464, so the low word 70000 & 0xFFFF comes first and 1 follows.
			Assert.Equal(new ushort[] { 70000 & 0xFFFF, 1 }, Read(288 + 2, 2));
			Assert.Equal(new ushort[] { 5, 0 }, Read(0x02c2 + 2, 2));
			// The pending flag is cleared after the write, so a second call writes nothing.
			Assert.False(Solnonix.device.GetTotData("2").setValuePending);
			log.Clear();
			Assert.True(Solnonix.device.SetPendingValues());
			Assert.Empty(log.Registers());
		}

		[Fact]
		public void B24_Ports_BaudAndStationEdited_WritePortSetupOnApply()
		{
			using (PortsUC uc = Load(new PortsUC(new Panel())))
			{
				ComboBox cmbPort = Find<ComboBox>(uc, "cmbPort");
				// Index 1 selects port 2; baud and station edits apply to that port.
				cmbPort.SelectedIndex = 1;
				Find<ComboBox>(uc, "cmbBaud").SelectedIndex = (int)Port.Baud._19200;
				Find<NumericUpDown>(uc, "numStationID").Value = 17;
				Save(uc);
			}
			// Only port 2's settings word and station id are written; the other port is left
			// alone.
			Assert.Equal(new[] { 8207, 8211 }, Apply());           // port 2's settings word and station id
			Connect();
			using (PortsUC uc = Load(new PortsUC(new Panel())))
			{
				ComboBox cmbPort = Find<ComboBox>(uc, "cmbPort");
				cmbPort.SelectedIndex = 1;
				Assert.Equal((int)Port.Baud._19200, Find<ComboBox>(uc, "cmbBaud").SelectedIndex);
				Assert.Equal(17, Find<NumericUpDown>(uc, "numStationID").Value);
			}
		}

		[Fact]
		public void B19_Retransmission_ModuleOutput_EndValuesRefusedWhenEqual_ThenWrittenAsScalarAndOffset()
		{
			Assert.True(TcpRtuWrap.WriteRegisterBlock(4593, 1, new ushort[] { 0 }));   // module 3 present
			Assert.True(TcpRtuWrap.WriteRegisterBlock(8516, 1, new ushort[] { 3 }));   // module 3 source: rio_ao
			// 0x4180 as the high word with 0 as the low word is the float 16.0.
			Assert.True(TcpRtuWrap.WriteRegisterBlock(1100, 2, new ushort[] { 0, 0x4180 }));   // its scalar 16.0 (low word first)
			Connect();
			Assert.Equal("3", Solnonix.device.listAOData.Single().channel);
			using (RetransmissionUC uc = Load(InMain(new RetransmissionUC()), "3"))
			{
				// a module keeps a scalar and offset: input = (mA x 1000 - offset) / scalar
				Assert.Equal(250, Find<NumericUpDown>(uc, "numAO_InputZero").Value);
				Assert.Equal(1250, Find<NumericUpDown>(uc, "numAO_InputFull").Value);
				Find<TextBox>(uc, "txtName").Text = "Out 3";
				// Setting full equal to zero gives the same input at both ends, which SaveUI
				// refuses with this message.
				Find<NumericUpDown>(uc, "numAO_InputFull").Value = 250;
				string err = "";
				Assert.False(uc.SaveUI(ref err));
				Assert.Equal("Input values cannot be the same", err);

				Find<NumericUpDown>(uc, "numAO_InputFull").Value = 50;
				Save(uc);
			}
			// offset (612 + 2 x 2), scalar (1096 + 2 x 2), name
			Assert.Equal(new[] { 616, 1100, 16396 }, Apply());
			Connect();
			using (RetransmissionUC uc = Load(InMain(new RetransmissionUC()), "3"))
			{
				Assert.Equal("Out 3", Find<TextBox>(uc, "txtName").Text);
				Assert.Equal(250, Find<NumericUpDown>(uc, "numAO_InputZero").Value);
				Assert.Equal(50, Find<NumericUpDown>(uc, "numAO_InputFull").Value);
			}
		}

		// Overview's PerformFullRead: the full read the certificate, CSV and JSON exports start with
		private static void FullRead()
		{
			// The full read reads every part of the device, after which everythingHasBeenRead must
			// be true.
			using (ReadWriteStatus rw = new ReadWriteStatus(ConTask.WORKBENCH_FULL_READ))
			{
				rw.ShowDialog();
				Assert.True(rw.success, rw.err);
			}
			Assert.True(Solnonix.device.everythingHasBeenRead);
			// deviceAlt is rebuilt from the fully read device, so exports and the import test work
			// from a matching pair.
			Solnonix.deviceAlt = new Device(Solnonix.device, false, false);
		}

		[Fact]
		public void B4_B5_FullReadThenCsvExport_HoldsTheDeviceAndChannelSections()
		{
			FullRead();
			string csv = Path.GetTempFileName();
			try
			{
				Assert.True(new ConfigCert().ExportCSV(csv));
				string text = File.ReadAllText(csv);
				// The CSV quotes its fields; the site name, "123456" and the Inputs section come
				// from the seed after the full read.
				Assert.Contains("\"Example Site\"", text);
				Assert.Contains("\"123456\"", text);
				Assert.Contains("\"Inputs\"", text);
			}
			finally { File.Delete(csv); }
		}

		[Fact]
		public void B6_B7_JsonExportImportedAndApplied_PutsTheExportedSettingsBack()
		{
			FullRead();
			string json = Path.GetTempFileName();
			try
			{
				// ImportExport.ExportConfig after its save dialog
				Assert.True(JsonWrite.WriteDataClass<Device>(Solnonix.device, json));

				// the device is changed since the export
				Assert.True(TcpRtuWrap.WriteTextRegisters("Renamed\0", 16822));
				Connect();
				Assert.Equal("Renamed", Solnonix.device.devName);

				// Overview pnlImportConfig_Click after its open dialog (same plugin and macro)
				object data = null;
				JsonWrite.ReadDataClass<Device>(json, ref data);
				Device import = (Device)data;
				import.PopulateAllDeviceProperties(false);
				Assert.Equal(Solnonix.device.deviceType, import.deviceType);
				// deviceAlt is built from the import and SetAllWriteFlags marks every setting to
				// write, so Apply writes the old name even though only the imported copy holds it.
				Solnonix.deviceAlt = new Device(import, true, true);
				Solnonix.deviceAlt.SetAllWriteFlags();
				Solnonix.device.isImportedConfig = Solnonix.deviceAlt.isImportedConfig = true;
				Assert.Contains(16822, Apply());
			}
			finally { File.Delete(json); }

			Connect();
			// After reconnecting, the name is back to what was exported.
			Assert.Equal("Example Site", Solnonix.device.devName);
		}

		// Inputs and Retransmission lay themselves out from the MainUC two levels up, as the program hosts them;
		// its timers (update check, polling, auto-connect) are stopped: the tests poll by hand
		private static T InMain<T>(T uc) where T : Control
		{
			UserControls.MainUC main = new UserControls.MainUC();
			// Fields of type Timer are found by reflection, public or not, and each is stopped so
			// no timer fires during the test.
			foreach (var f in typeof(UserControls.MainUC).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public))
				if (f.FieldType == typeof(System.Windows.Forms.Timer)) ((System.Windows.Forms.Timer)f.GetValue(main)).Stop();
			Panel content = new Panel();
			// The tab sits in a content panel inside MainUC, so its Parent.Parent is the MainUC.
			main.Controls.Add(content);
			content.Controls.Add(uc);
			return uc;
		}

		private static void Click(Control root, string name)
		{
			Control c = root.Controls.Find(name, true)[0];
			// OnClick is protected; invoking it raises the Click event without a shown form or a
			// mouse.
			typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
		}

		/// <summary>Logs the first register of every write request (FC 6, 16, 23) passed on to the stand-in.</summary>
		private sealed class WriteLog
		{
			/// <summary>
			/// The port TcpRtuWrap connects to; chosen by the system because the listener binds to
			/// port 0.
			/// </summary>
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
			/// <summary>
			/// Copies under the lock and returns distinct registers in ascending order, so a
			/// register written twice appears once.
			/// </summary>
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
							// In a Modbus TCP frame byte 7 is the function code after the 7-byte
							// header, and bytes 8 and 9 hold the start address of FC 6 and 16.
							byte fc = request[7];
							if (fc == 6 || fc == 16 || fc == 23)
								lock (registers) registers.Add(fc == 23 ? (request[12] << 8) | request[13] : (request[8] << 8) | request[9]);
							// Each request is forwarded and its reply returned before the next one
							// is read, so request and reply stay paired.
							b.Write(request, 0, request.Length);
							byte[] reply = Frame(b);
							// A null frame means one side closed; the using blocks then close both
							// connections.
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
				// Header bytes 4 and 5 give the length of what follows byte 5, so the frame is 6
				// plus that length; a length of 3 gives a 9-byte frame.
				byte[] frame = new byte[6 + ((head[4] << 8) | head[5])];
				Array.Copy(head, frame, 7);
				return Fill(s, frame, 7, frame.Length - 7) ? frame : null;
			}

			private static bool Fill(NetworkStream s, byte[] buf, int at, int count)
			{
				// Read may return fewer bytes than asked, so it loops until count is filled; 0
				// means the stream closed and the frame is dropped.
				while (count > 0) { int n = s.Read(buf, at, count); if (n <= 0) return false; at += n; count -= n; }
				return true;
			}
		}
	}
}
