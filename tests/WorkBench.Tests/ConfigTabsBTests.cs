/*
 * Covers two configurator editors. The digital input tab's edits must reach Solnonix.deviceAlt in
 * the device's register encoding while Solnonix.device stays unchanged. The linearisation table
 * dialog saves and loads tables through the shared database file. Buttons are pressed by calling
 * the protected Control.OnClick through reflection, which raises Click without showing a form. The
 * collection keeps these tests from running alongside each other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WorkBench.DataClasses;
using WorkBench.UserControls.Configurator;
using Xunit;

namespace WorkBench.Tests
{
	// These tests set Solnonix.device/deviceAlt and use the shared database connection: they run alone.
	[CollectionDefinition("ConfigTabsB", DisableParallelization = true)]
	public class ConfigTabsBCollection { }

	[Collection("ConfigTabsB")]
	public class ConfigTabsBTests
	{
		private static T Find<T>(Control root, string name) where T : Control
		{
			return (T)root.Controls.Find(name, true)[0];
		}

		private static void Click(Control root, string button)
		{
			Control btn = root.Controls.Find(button, true)[0];
			// OnClick is protected, so it is reached through reflection; it raises the Click event
			// as a user click would.
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(btn, new object[] { EventArgs.Empty });
		}

		// The channel title images stay in the source tree: point the tabs at them.
		private static void FindGenImages()
		{
			// Starts at the test binary's folder and walks up through its parents until one holds
			// the image folder. If none does, filePath_Gen is left unchanged.
			DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "005_WorkBench", "Img", "Gen")))
				dir = dir.Parent;
			if (dir != null)
				Solnonix.filePath_Gen = Path.Combine(dir.FullName, "005_WorkBench", "Img", "Gen") + "/";
		}

		[Fact]
		public void DigitalInput_EditedModeScalingAndOffset_ReachDeviceAltInRegisterEncoding()
		{
			FindGenImages();
			bool simMode = Solnonix.isSimMode;
			Solnonix.isSimMode = true;
			Solnonix.device = new Device();
			// A single digital input channel named A, which selChannel picks before LoadUI.
			Solnonix.device.listDIdata.Add(new DIDataClass("A", Solnonix.device));
			Solnonix.deviceAlt = new Device();
			try
			{
				using (DigitalInputsUC uc = new DigitalInputsUC())
				{
					int enableApply = 0;
					uc.EnableApply += (s, e) => enableApply++;
					uc.selChannel = "A";
					string err = "";
					uc.isLoading = true;
					Assert.True(uc.LoadUI(ref err));
					uc.isLoading = false;
					uc.currentUIaltered = false;

					Find<ComboBox>(uc, "cmbMode").SelectedIndex = 2;          // debounced counter
					Find<ComboBox>(uc, "cmbDecimalPoints").SelectedIndex = 2;  // X.XX
					Find<ComboBox>(uc, "cmbPowerUp").SelectedIndex = 1;        // reset to 0
					Find<TextBox>(uc, "txtScale").Text = "2.5";
					Find<TextBox>(uc, "txtOffset").Text = "1.25";
					// Five control edits raise EnableApply only once.
					Assert.Equal(1, enableApply);

					Assert.True(uc.SaveUI(ref err));
				}

				DIDataClass alt = Solnonix.deviceAlt.GetDIData("A");
				// An offset of 1.25 with two decimal places is stored as 125, while the scale
				// stays the float 2.5.
				Assert.Equal(125, alt.offset.value);
				Assert.Equal(2.5f, alt.scalar.value);
				Assert.Equal(2, alt.decimalPlaces);
				Assert.Equal(SensorTypeDI.COUNT_DEBOUNCED, alt.sensorTypeDI);
				Assert.Equal(3, alt.sensorType.value);
				// counterMode packs several fields: bits 3-5 hold the counter mode (1 here), bit 2
				// the debounce flag and bits 6-7 the power-up reset. For example, mode 1 with
				// debounce and reset gives 0x08 | 0x04 | 0xC0 = 0xCC.
				Assert.Equal(1, (alt.counterMode.value & 0x38) >> 3);   // counter mode
				Assert.Equal(0x04, alt.counterMode.value & 0x04);       // debounced pulse
				Assert.Equal(0xC0, alt.counterMode.value & 0xC0);       // reset at power up
				// the device's own channel keeps its values until they are applied
				DIDataClass dev = Solnonix.device.GetDIData("A");
				Assert.Equal(1.0f, dev.scalar.value);
				Assert.Equal(0, dev.offset.value);
				Assert.Equal(0, dev.counterMode.value);
			}
			finally
			{
				// Restored in finally, so a failed assertion does not leave sim mode on or the
				// test devices in place.
				Solnonix.isSimMode = simMode;
				Solnonix.device = new Device();
				Solnonix.deviceAlt = new Device();
			}
		}

		[Fact]
		public void LinTable_SavedUnderAName_IsReadBackIntoAnotherTable()
		{
			string path = AppDomain.CurrentDomain.BaseDirectory + "WorkBench.Tests.db";
			// The database file beside the test binary is created only if it is absent.
			if (!File.Exists(path)) Assert.True(DBMethods.CreateDatabase(path));
			// The random 8-character suffix keeps the name unique, so a run never clashes with
			// tables saved by earlier runs.
			string name = "tabsB-" + Guid.NewGuid().ToString("N").Substring(0, 8);

			using (LinTable saved = new LinTable(new List<short>(), IMtype.IN_ISO))
			{
				DataGridView grid = Find<DataGridView>(saved, "dgvTable");
				// Column 0 holds the inputs and column 1 the outputs, one row per point, and row
				// 31 is the last of 32 points.
				grid.Rows[0].Cells[0].Value = "100";
				grid.Rows[0].Cells[1].Value = "-250";
				grid.Rows[31].Cells[1].Value = "32767";
				Find<TextBox>(saved, "txtTableName").Text = name;
				Click(saved, "btnSave");
			}

			using (LinTable loaded = new LinTable(new List<short>(), IMtype.IN_ISO))
			{
				ComboBox names = Find<ComboBox>(loaded, "cmbSavedTables");
				names.SelectedItem = name;
				// Reading the selection back shows that the name saved above is among the listed
				// tables.
				Assert.Equal(name, names.SelectedItem);
				Click(loaded, "btnLoad");
				Click(loaded, "btnOK");

				Assert.Equal(DialogResult.OK, loaded.DialogResult);
				// linData holds 32 inputs, then 32 outputs: row r's input sits at r and its output
				// at 32 + r, so row 31's output is at 63.
				Assert.Equal(64, loaded.linData.Length);
				Assert.Equal(100, loaded.linData[0]);        // input 1
				Assert.Equal(-250, loaded.linData[32]);      // output 1
				Assert.Equal(32767, loaded.linData[63]);     // output 32
			}
		}
	}
}
