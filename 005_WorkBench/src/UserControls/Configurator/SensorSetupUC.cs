/*
 * Provides a WinForms page that lists the sensors of a Modbus device in an editable table, starts
 * a bus scan or a factory reset, and writes the edited settings into the alternate device model.
 * LoadUI pulls sensor data from Solnonix.device into the private sensorsConfigs list, builds one
 * table row per entry and then stacks the visible panels. Handlers update sensorsConfigs directly,
 * finding their row from the digits in the control's name. SaveUItoDataClassWorkbench copies that
 * list into Solnonix.deviceAlt in table order. Scanning and resetting write a command register,
 * poll a progress register, re-read every sensor and rebuild the list, while the scanning,
 * reseting, isTableReady and changesApplied flags decide which panels SetupPanels shows.
 */
using Define.ModbusMaster;
using Define.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WorkBench.DataClasses;
using WorkBench.RegMaps;
namespace WorkBench.UserControls.Configurator
{
    public class SensorSetupUC : BaseChannelClassUC
    {
        /// <summary>
        /// One table row's editable copy of a sensor's settings; List copies of sensorsConfigs hold
        /// the same instances, so changing a field through either list changes it in both.
        /// </summary>
        private class SensorsConfig
        {
            /// <summary>
            /// Zero-based table row; SetRowData uses it to find the row's controls by name, so it
            /// has to match the entry's position in sensorsConfigs.
            /// </summary>
            public int index;
            public uint sensorID;
            public uint type;
            public string name;
            /// <summary>
            /// Bits 0 to 3 mark Temp, rH, VOC and DP as selected, as built by CmbOption_Changed.
            /// </summary>
            public ushort optionFlag;
            public TemperatureScale temperatureScale;
            public ushort vocUpdateRate;
            public bool altered = false;

            public SensorsConfig(int index, uint id, string sensorName, uint sensorType, ushort optionFlag, TemperatureScale temperatureScale, ushort vocUpdateRate)
            {
                this.sensorID = id;
                this.type = sensorType;
                this.name = sensorName;
                this.optionFlag = optionFlag;
                this.index = index;
                this.temperatureScale = temperatureScale;
                this.vocUpdateRate = vocUpdateRate;
            }
        }

        #region Windows Form dedclarations
        private Panel pnlSensorConfigTitle;
        private Panel pnlConfigTitle;
        public Panel panel3;
        public Panel pnlScan;
        private Label lblScan;
        private Panel pnlConfig;
        private Panel pnlConfigInner;
        private TableLayoutPanel tblPnlConfig;
        private Label lblTitleNumber;
        private Label lblTitleSerialNumber;
        private Label lblTitleName;
        private Label lblTitleType;
        private Label lblTitleDewPoint;
        private Panel pnlScanProgress;
        private ProgressBar pBarScan;
        private Panel pnlStartScan;
        public Panel pnlResetSensors;
        private Panel pnlReset;
        private Label lblReset;
        private Panel pnlFactoryReset_Title;
        private Panel pnlResetTitle;
        public Panel panel4;
        #endregion

        #region Table strings
        private const string lblTblNoString = "lblNo";
        private const string lblTblSerialNumberString = "lblSn";
        private const string txtTblNameString = "txtSensorName";
        private const string lblTblTypeString = "lblSensorType";
        private const string cmbTblOptionString = "cmbOptions";
        private const string pnlTblUpString = "pnlUp";
        private const string pnlTblDownString = "pnlDown";
        #endregion

        #region Variables
        /// <summary>
        /// Set when any sensor with registers has been loaded or a scan finishes; SetupPanels shows
        /// the table while it is true, and saving clears it.
        /// </summary>
        private bool isTableReady = false;
        private List<SensorsConfig> sensorsConfigs = new List<SensorsConfig>();
        /// <summary>
        /// scanning and reseting describe the running operation: scanning alone places the progress
        /// bar under the scan button, both together place it under the reset button.
        /// </summary>
        private bool scanning = false;
        private bool reseting = false;
        /// <summary>
        /// Set by a save so the next LoadData rebuilds the table without reading or simulating
        /// sensors; LoadData clears it again.
        /// </summary>
        private bool changesApplied = false;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public SensorSetupUC()
        {
            InitializeComponent();

            tabImage = "tab_Sensors.png";
        }

        /// <summary>
        /// LoadData has to run before SetupPanels, which decides whether to show the table from
        /// sensorsConfigs and isTableReady. The result tells whether the sensor data could be read;
        /// err is not set here.
        /// </summary>
        public override bool LoadUI(ref string err)
        {
            loadSuccess = LoadData();
            CustomiseHTML();
            SetupPanels();

            return loadSuccess;
        }

        /// <summary>
        /// Rebuilds sensorsConfigs from Solnonix.device.listSensorData, reading each sensor not yet
        /// read (or filling simulation values in sim mode) unless a save just happened. Only
        /// entries with registerCount above zero become rows, with channelAsInt - 1 as the row
        /// index, so channel 1 becomes row 0.
        /// </summary>
        private bool LoadData()
        {
            sensorsConfigs.Clear();

            for (int i = 0; i < Solnonix.device.listSensorData.Count; i++)
            {
                SensorDataClass sdc = Solnonix.device.listSensorData[i];
                if (!changesApplied)
                {
                    if (Solnonix.isSimMode)
                    {
                        sdc.AssignSimulationValues();
                    }
                    else
                    {
                        if (!sdc.hasBeenRead)
                        {
                            if (!sdc.ReadSensor())
                            {
                                sdc.hasBeenRead = false;
                                // A failed read ends the load at once with false, leaving
                                // sensorsConfigs partly filled and the table not rebuilt.
                                return false;
                            }
                        }
                    }
                }
                if (sdc.registerCount > 0)
                {
                    isTableReady = true;
                    sensorsConfigs.Add(new SensorsConfig(sdc.channelAsInt - 1, sdc.serialNumber, sdc.name.value, sdc.sensorType, sdc.sensorOptionFlag, sdc.temperatureScale, sdc.vocUpdateRate));
                }
            }
            // isTableReady is not cleared in this method, so the table is rebuilt whenever a row
            // was loaded now or the flag was already set.
            if (isTableReady)
            {
                LoadListIntoTablePanel();
            }

            changesApplied = false;

            return true;
        }

        /// <summary>
        /// Chooses which section panels appear and stacks them vertically in list order, starting
        /// at y = 45 with a margin of 10, with y carried between UIHelper calls by ref. Idle with
        /// sensors gives title, scan button, table, reset title, reset button; during a scan the
        /// table is hidden and the progress bar follows the scan button, during a reset it comes
        /// last.
        /// </summary>
        public void SetupPanels()
        {
            int y = 45;
            int lastControlHeight = 0;
            int margin = 10;

  
            List<Panel> allPanelsList = new List<Panel>(new Panel[] { pnlSensorConfigTitle, pnlConfig, pnlScanProgress, pnlResetSensors, pnlFactoryReset_Title, pnlScan});

            List<Panel> usedPanels = new List<Panel>();
            usedPanels.Add(pnlSensorConfigTitle);
            usedPanels.Add(pnlScan);

            if ((sensorsConfigs.Count > 0 || isTableReady) && !scanning)
            {
                usedPanels.Add(pnlConfig);
            }
            if (scanning && !reseting)
            {
                usedPanels.Add(pnlScanProgress);
            }

            usedPanels.Add(pnlFactoryReset_Title);
            usedPanels.Add(pnlResetSensors);

            if (scanning && reseting)
            {
                usedPanels.Add(pnlScanProgress);
            }

            for (int i = 0; i < usedPanels.Count; i++)
            {
                UIHelper.AddPanelToUI_Vertical(usedPanels[i], margin, lastControlHeight, ref y);
            }

            // Each panel is shown only if it was placed above and hidden otherwise, so dropping a
            // panel from usedPanels is enough to hide it.
            for (int i = 0; i < allPanelsList.Count; i++)
            {
                bool found = false;
                for (int j = 0; j < usedPanels.Count; j++)
                {
                    if (usedPanels[j] == allPanelsList[i])
                    {
                        found = true;
                        break;
                    }
                }
                allPanelsList[i].Visible = found;
            }
        }

        #region Save
        /// <summary>
        /// Returns true whatever the outcome; a false from SaveUItoDataClassWorkbench only shows a
        /// message.
        /// </summary>
        public override bool SaveUI(ref string err)
        {
            if (!SaveUItoDataClassWorkbench())
            {
                MyMessageBox.Show("Error Saving Data ", MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.OK, false);
            }

            return true;
        }

        /// <summary>
        /// Copies the table into Solnonix.deviceAlt in current row order, giving the rows station
        /// addresses 1, 2, 3 and so on; with three rows and five sensor entries on the device,
        /// entries 1 to 3 receive the rows and entries 4 and 5 are cleared. Option flags and
        /// register counts are written only when CheckNumberOfParameters passes; names, serial
        /// numbers, types and scales are written either way.
        /// </summary>
        public bool SaveUItoDataClassWorkbench()
        {
            bool newRegisters = true;
            if (!CheckNumberOfParameters(false))
            {
                MyMessageBox.Show("The maximum number of options exceed. Workbench skips writing new sensor options.", MyMessageBox.Icons.CROSS, MyMessageBox.Buttons.OK, false);
                newRegisters = false;
            }

            ushort lastAddress = 1;
            foreach (SensorsConfig config in sensorsConfigs)
            {
                // The entry is looked up, or added, by its station address as a string, which is
                // also its one-based position in this loop.
                int index = Solnonix.deviceAlt.GetAltIndexOfSensor_AddIfItDoesntExist(lastAddress.ToString(), Solnonix.device);
                SensorDataClass sdc = Solnonix.deviceAlt.listSensorData[index];

                sdc.stationAddress = lastAddress;
                sdc.serialNumber = config.sensorID;
                sdc.temperatureScale = config.temperatureScale;
                sdc.vocUpdateRate = config.vocUpdateRate;
                sdc.name.value = config.name;
                sdc.sensorType = (byte)config.type;
                if (newRegisters)
                {
                    sdc.sensorOptionFlag = config.optionFlag;
                    // The register count is the number of option bits set, e.g. 0x0B (Temp, rH,
                    // DP) gives 3.
                    sdc.registerCount = GetRegisterCountFromOptions(config.optionFlag);
                }
                
                sdc.isSensorAvalible = true;
                sdc.hasBeenRead = false;
                sdc.scanningSensor = true;
                lastAddress++;
            }
            // Entries past the last row, counted against the live device's sensor list, are marked
            // empty: no registers, no options, station address 0.
            for (int i = sensorsConfigs.Count; i < Solnonix.device.listSensorData.Count; i++)
            {
                int index = Solnonix.deviceAlt.GetAltIndexOfSensor_AddIfItDoesntExist((i + 1).ToString(), Solnonix.device);
                SensorDataClass sdc = Solnonix.deviceAlt.listSensorData[index];

                sdc.registerCount = 0;
                sdc.isSensorAvalible = false;
                sdc.sensorOptionFlag = 0;
                sdc.stationAddress = 0;
                sdc.scanningSensor = true;
            }
            // Marks every sensor of the live device unread and unavailable, so LoadData reads them
            // again once changesApplied has been cleared.
            foreach (SensorDataClass sdc in Solnonix.device.listSensorData)
            {
                sdc.hasBeenRead = false;
                sdc.isSensorAvalible = false;
            }

            // Runs after the loop so the aux names and units follow the saved row order.
            SetNames_AuxAndSecondary();

            // These flags mark the page as unchanged, hide the table until data is loaded again,
            // and make the next LoadData skip sensor reads.
            currentUIaltered = false;
            isTableReady = false;
            changesApplied = true;

            return true;
        }
        #endregion

        #region Scan
        public void CustomiseHTML()
        {
        }

        /// <summary>
        /// Runs a bus scan, or a factory reset followed by the scan when isReseting is true, and
        /// rebuilds sensorsConfigs from the re-read sensors. On a failed write, progress poll or
        /// read, the previous rows are put back, the progress bar and cursor are reset and the
        /// panels are redrawn before returning false. It also returns false when two available
        /// sensors share a station address, after marking the page changed.
        /// </summary>
        bool ScanOrResetSensorWorkbench(bool isReseting = false)
        {
            // Shallow copy of the rows, kept for restoring on failure and for detecting whether
            // the sensor set changed.
            List<SensorsConfig> oldSensorsConfigs = new List<SensorsConfig>(sensorsConfigs);

            scanning = true;
            reseting = isReseting;
            SetupPanels();

            // A non-zero value shows the bar as started before the command is sent.
            pBarScan.Value = 1;
            // clear the current sensors configurations
            sensorsConfigs.Clear();

            if (!Solnonix.isSimMode)
            {
                // The command (0x0020 when resetting, 0x0002 when scanning) is split by
                // MyConvert.U32_to_TwoU16s into the two 16-bit registers written at
                // generalPurposeReg.
                int command = isReseting ? 0x0020 : 0x0002;
                Cursor.Current = Cursors.WaitCursor;

                if (!TcpRtuWrap.WriteRegisterBlock(RegMap_IAQSensor.generalPurposeReg, 2, MyConvert.U32_to_TwoU16s((uint)command)))
                {
                    string failureMessage = isReseting ? "Error writing reset register. Please try again." : "Error scaning Modbus network. Please try again.";
                    MyMessageBox.Show(failureMessage, MyMessageBox.Icons.CROSS, MyMessageBox.Buttons.OK, false);
                    sensorsConfigs = oldSensorsConfigs;
                    pBarScan.Value = 0;
                    Cursor.Current = Cursors.Default;

                    scanning = false;
                    reseting = false;
                    SetupPanels();
                    return false;
                }


                // ScanProgress blocks until the device reports 100 or stops moving; a false here
                // restores the old rows.
                if (!ScanProgress())
                {
                    sensorsConfigs = oldSensorsConfigs;
                    pBarScan.Value = 0;
                    Cursor.Current = Cursors.Default;

                    scanning = false;
                    reseting = false;
                    SetupPanels();

                    return false;
                }
            }

            // Flags are cleared before the reads so any SetupPanels call from here on hides the
            // progress bar.
            scanning = false;
            reseting = false;
            // update the register maps after scanning the bus and add it to the scan variable
            for (int i = 0; i < Solnonix.device.listSensorData.Count; i++)
            {
                SensorDataClass sdc = Solnonix.device.listSensorData[i];
                if (Solnonix.isSimMode)
                {
                    sdc.AssignSimulationValues();
                }
                else
                {
                    if (!sdc.ReadSensor())
                    {
                        sdc.hasBeenRead = false;
                        sensorsConfigs = oldSensorsConfigs;
                        pBarScan.Value = 0;
                        Cursor.Current = Cursors.Default;
                        SetupPanels();
                        return false;
                    }
                }

                // Only sensors marked available after the read become rows, in the order of the
                // device's sensor list.
                if (sdc.isSensorAvalible)
                {
                    sensorsConfigs.Add(new SensorsConfig(sdc.channelAsInt - 1, sdc.serialNumber, sdc.name.value, sdc.sensorType, sdc.sensorOptionFlag, sdc.temperatureScale, sdc.vocUpdateRate));
                }
            }
            pBarScan.Value = 0;
            Cursor.Current = Cursors.Default;

            // check if there are any new sensors added
            if (sensorsConfigs.Count != oldSensorsConfigs.Count)
            {
                ValueChanged();
            }
            else
            {
                // With equal counts, serial numbers are compared position by position, so a
                // reordering alone also counts as a change.
                for (int i = 0; i < sensorsConfigs.Count; i++)
                {
                    if (sensorsConfigs[i].sensorID != oldSensorsConfigs[i].sensorID)
                    {
                        ValueChanged();
                        break; // found and altered
                    }
                }
            }
            // The table is rebuilt and shown before the station address check, so a conflicting
            // result is still displayed.
            LoadListIntoTablePanel();
            isTableReady = true;
            SetupPanels();

            // ensure that no two sensors were set to the same station address
            Dictionary<int, int> stationIDDictionary = new Dictionary<int, int>();
            // Each available sensor's station address goes into the dictionary as a key; a second
            // sensor whose address is already present ends the method with false and marks the
            // page changed.
            foreach (SensorDataClass sdc in Solnonix.device.listSensorData)
            {
                if (sdc.isSensorAvalible)
                {
                    if (stationIDDictionary.ContainsKey((int)sdc.stationAddress))        // two sensors are using the same station number! Not good!
                    {
                        ValueChanged();
                        return false;
                    }
                    stationIDDictionary[(int)sdc.stationAddress] = 1;         // add this sensor to the list
                }
            }
            return true;
        }

        /// <summary>
        /// Waits 3 seconds, then polls scanProgressReg once per second and shows its value on the
        /// progress bar until it reaches 100. The loop also stops when six reads in a row equal the
        /// read before; e.g. reads of 40, 40, 40, 40, 40, 40, 40 leave counter at 6 after the
        /// seventh and are reported as a timeout. A failed read or any exception shows a message
        /// and returns false.
        /// </summary>
        private bool ScanProgress()
        {
            try
            {
                ushort[] response = new ushort[1];
                pBarScan.Value = 0;           // no progress to begin with
                System.Threading.Thread.Sleep(3000);         // 3 seconds to give the sensor a head start, if it is reseting back to factory defaults
                ushort oldValue = 0;
                int counter = 0;
                while (response[0] < 100 && counter < 6)         // progress bar isn't yet at 100%, so scan not finished.
                {
                    // read the scanning status
                    if (!TcpRtuWrap.ReadRegisterBlock(ref response, RegMap_IAQSensor.scanProgressReg, 1))
                    {
                        MyMessageBox.Show("Error reading scan progress. Please try again.", MyMessageBox.Icons.CROSS, MyMessageBox.Buttons.OK, false);
                        return false;
                    }
                    // counter rises on an unchanged value and restarts at 0 whenever it moves; a
                    // first read of 0 already counts as unchanged because oldValue starts at 0.
                    counter = (oldValue == response[0]) ? counter + 1 : 0;
                    pBarScan.Value = (int)(oldValue = response[0]);            // refresh the display
                    System.Threading.Thread.Sleep(1000);          // pause for 1 sec before trying again
                }

                if (counter == 6)
                {
                    MyMessageBox.Show("Maximum waiting time exceeded. Please try again.", MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.OK, false);
                    return false;
                }
                Cursor.Current = Cursors.Default;
                return true;
            }
            catch (Exception)
            {
                MyMessageBox.Show("Error scaning Modbus network. Please try again.", MyMessageBox.Icons.CROSS, MyMessageBox.Buttons.OK, false);
                Cursor.Current = Cursors.Default;
                return false;
            }
        }

        #endregion

        #region Helpers
        /// <summary>
        /// Totals option bits 0 to 3 over all rows and fails when the sum exceeds 30; seven rows
        /// with all four options give 28 and pass, eight give 32 and fail. The dialog appears only
        /// when displayWarning is true; saving calls it silently and shows its own message.
        /// </summary>
        private bool CheckNumberOfParameters(bool displayWarning = true)
        {
            int numberOfParameters = 0;
            // Check that not more than 30 parameters are set, due to workbench limitations
            foreach (SensorsConfig config in sensorsConfigs)
            {
                numberOfParameters += Helper.IsBitSet(0, config.optionFlag) ? 1 : 0;
                numberOfParameters += Helper.IsBitSet(1, config.optionFlag) ? 1 : 0;
                numberOfParameters += Helper.IsBitSet(2, config.optionFlag) ? 1 : 0;
                numberOfParameters += Helper.IsBitSet(3, config.optionFlag) ? 1 : 0;
            }

            if (numberOfParameters > 30)
            {
                if (displayWarning)
                    MyMessageBox.Show("The maximum of 30 options can be selected. You selected " + numberOfParameters.ToString() + " options. Please reduce sensor options.", MyMessageBox.Icons.CROSS, MyMessageBox.Buttons.OK, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Walks the rows in table order and gives each selected option an aux slot numbered from 0
        /// across all sensors, named after the sensor plus a suffix, with a unit; temperature and
        /// dew point take degC or degF from the sensor's scale. Once the slot number reaches 30 it
        /// stops rising, so any further option is written to slot 30.
        /// </summary>
        private bool SetNames_AuxAndSecondary()
        {
            int auxCount = 0;
            foreach (SensorsConfig config in sensorsConfigs)
            {
                string sensorName = config.name;
                if (Helper.IsBitSet(0, config.optionFlag))
                {
                    SensorDataClass.SetAltName_AuxAndSecondary(sensorName + "_Temp", config.temperatureScale == TemperatureScale.Celsius ? "degC" : "degF", 1, auxCount);
                    auxCount += (auxCount < 30) ? 1 : 0;
                }

                if (Helper.IsBitSet(1, config.optionFlag))
                {
                    SensorDataClass.SetAltName_AuxAndSecondary(sensorName + "_rH", "%", 1, auxCount);
                    auxCount += (auxCount < 30) ? 1 : 0;
                }

                if (Helper.IsBitSet(2, config.optionFlag))
                {
                    SensorDataClass.SetAltName_AuxAndSecondary(sensorName + "_VOC", "ppb", 0, auxCount);
                    auxCount += (auxCount < 30) ? 1 : 0;
                }

                if (Helper.IsBitSet(3, config.optionFlag))
                {
                    SensorDataClass.SetAltName_AuxAndSecondary(sensorName + "_Dew Point", config.temperatureScale == TemperatureScale.Celsius ? "degC" : "degF", 1, auxCount);
                    auxCount += (auxCount < 30) ? 1 : 0;
                }
            }
            return false;
        }

        /// <summary>
        /// Counts the set bits among bits 0 to 4 of the option value; e.g. 0x07 gives 3 and 0x0F
        /// gives 4.
        /// </summary>
        private ushort GetRegisterCountFromOptions(int options)
        {
            int numberOfOptions = 0;
            numberOfOptions += Helper.IsBitSet(0, (uint)options) ? 1 : 0;
            numberOfOptions += Helper.IsBitSet(1, (uint)options) ? 1 : 0;
            numberOfOptions += Helper.IsBitSet(2, (uint)options) ? 1 : 0;
            numberOfOptions += Helper.IsBitSet(3, (uint)options) ? 1 : 0;
            numberOfOptions += Helper.IsBitSet(4, (uint)options) ? 1 : 0;
            return (ushort)numberOfOptions;
        }
        #endregion

        #region Layouting
        /// <summary>
        /// Discards the current table controls and builds one 25-pixel row per entry: number,
        /// serial number, editable name, type abbreviation, option list and arrows. The outer panel
        /// is 64 pixels for one row plus 25 per further row and the table 38 less, so four rows
        /// give 139 and 101. Each control's name ends in its row index, which the handlers read
        /// back with a digit regex.
        /// </summary>
        private void LoadListIntoTablePanel()
        {
            int panelWidth = 440;
            int initialPannelHeight = 64;
            int NoOfSensors = sensorsConfigs.Count;
            pnlConfig.Size = new Size(panelWidth, initialPannelHeight + (NoOfSensors - 1) * 25);
            tblPnlConfig.Size = new Size(panelWidth - 12, initialPannelHeight + (NoOfSensors - 1) * 25 - 38);
            // Old controls and their arrow images are disposed before Clear, so rebuilding the
            // table does not leave them alive.
            DisposeControls(tblPnlConfig.Controls);
            tblPnlConfig.Controls.Clear();
            tblPnlConfig.RowStyles.Clear();
            tblPnlConfig.ColumnStyles.Clear();
            tblPnlConfig.ColumnCount = 6;
            tblPnlConfig.RowCount = NoOfSensors;
            tblPnlConfig.Padding = new Padding(0, 0, 0, 0);
            tblPnlConfig.AutoScroll = false;

            tblPnlConfig.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6));
            tblPnlConfig.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15));
            tblPnlConfig.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 26));
            tblPnlConfig.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13));
            tblPnlConfig.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 32.3f));
            tblPnlConfig.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.7f));

            for (int i = 0; i < NoOfSensors; i++)
            {
                tblPnlConfig.RowStyles.Add(new RowStyle(SizeType.Absolute, 25));
                tblPnlConfig.Controls.Add(CreateLabel((i + 1).ToString(), lblTblNoString + i.ToString()), 0, i);
                tblPnlConfig.Controls.Add(CreateLabel(sensorsConfigs[i].sensorID.ToString(), lblTblSerialNumberString + i.ToString()), 1, i);
                tblPnlConfig.Controls.Add(CreateTextBox(sensorsConfigs[i].name, txtTblNameString + i.ToString()), 2, i);
                tblPnlConfig.Controls.Add(CreateLabel(GetSensortTypeString(sensorsConfigs[i].type), lblTblTypeString + i.ToString()), 3, i);
                tblPnlConfig.Controls.Add(CreateComboBox(cmbTblOptionString + i.ToString(), GetOptions(sensorsConfigs[i].type), GetOptionCmbSelectedIndex(sensorsConfigs[i].optionFlag, sensorsConfigs[i].type)), 4, i);
                tblPnlConfig.Controls.Add(CreateUpDownPanel("pnlUpDown" + i.ToString(), i, NoOfSensors), 5, i);
                tblPnlConfig.Controls["pnlUpDown" + i.ToString()].Anchor = AnchorStyles.Left | AnchorStyles.Right;

                // Controls are fetched back by name to set alignment and attach handlers; the
                // handlers are attached only after the initial text and selected index are set, so
                // building the table fires neither TxtName_Changed nor CmbOption_Changed.
                Label lblNo = (Label)tblPnlConfig.Controls[lblTblNoString + i.ToString()];
                Label lblSn = (Label)tblPnlConfig.Controls[lblTblSerialNumberString + i.ToString()];
                Label lblType = (Label)tblPnlConfig.Controls[lblTblTypeString + i.ToString()];
                lblNo.TextAlign = lblSn.TextAlign = lblType.TextAlign = ContentAlignment.MiddleCenter;

                TextBox txtName = (TextBox)tblPnlConfig.Controls[txtTblNameString + i.ToString()];
                ComboBox cmbOptions = (ComboBox)tblPnlConfig.Controls[cmbTblOptionString + i.ToString()];
                cmbOptions.Anchor = txtName.Anchor = AnchorStyles.Left | AnchorStyles.Right;

                ((Label)tblPnlConfig.Controls[lblTblTypeString + i.ToString()]).Click += new System.EventHandler(lblTblType_Clicked);
                ((Label)tblPnlConfig.Controls[lblTblNoString + i.ToString()]).Click += new System.EventHandler(lblTblNo_Clicked);
                ((Label)tblPnlConfig.Controls[lblTblSerialNumberString + i.ToString()]).Click += new System.EventHandler(lblTblSerialNumber_Clicked);

                ((TextBox)tblPnlConfig.Controls[txtTblNameString + i.ToString()]).TextChanged += new System.EventHandler(TxtName_Changed);
                ((TextBox)tblPnlConfig.Controls[txtTblNameString + i.ToString()]).KeyUp += new KeyEventHandler(TxtName_Changed);
                ((TextBox)tblPnlConfig.Controls[txtTblNameString + i.ToString()]).Click += new System.EventHandler(TxtName_Clicked);

                ((ComboBox)tblPnlConfig.Controls[cmbTblOptionString + i.ToString()]).SelectedIndexChanged += new System.EventHandler(CmbOption_Changed);
                ((ComboBox)tblPnlConfig.Controls[cmbTblOptionString + i.ToString()]).Click += new System.EventHandler(CmbOption_Clicked);
            } //For (rows)
        }

        /// <summary>
        /// Disposes every control in the collection, its children first, together with any
        /// background image. Walking backwards keeps the remaining indices valid as disposed
        /// controls leave their parent's collection.
        /// </summary>
        private void DisposeControls(Control.ControlCollection controls)
        {
            for (int i = controls.Count - 1; i >= 0; i--)
            {
                Control control = controls[i];
                DisposeControls(control.Controls);
                Image image = control.BackgroundImage;
                control.Dispose();
                if (image != null)
                {
                    image.Dispose();
                }
            }
        }

        private Label CreateLabel(string text, string name)
        {
            Label newLabel = new Label();
            newLabel.Text = text;
            newLabel.Name = name;
            return newLabel;
        }

        private TextBox CreateTextBox(string text, string name)
        {
            TextBox newTextBox = new TextBox();
            newTextBox.Text = text;
            // Sensor names are limited to 30 characters.
            newTextBox.MaxLength = 30;
            newTextBox.Name = name;
            return newTextBox;
        }

        /// <summary>
        /// Builds a row's arrow cell: no up arrow on the first row and no down arrow on the last,
        /// so a single-row table gets an empty cell. Arrow names end in the row index, e.g.
        /// pnlDown2, which UpDownRowClicked relies on.
        /// </summary>
        private Panel CreateUpDownPanel(string name, int index, int numberOfAvalibleSensors)
        {
            Panel panel = new Panel();
            panel.Name = name;
            panel.Size = new Size(28, 19);

            if (index > 0)
            {
                panel.Controls.Add(UpDownPannel(pnlTblUpString + index.ToString(), false));
                ((Panel)panel.Controls[pnlTblUpString + index.ToString()]).Location = new Point(0, 0);
            }
            if (index < numberOfAvalibleSensors - 1)
            {
                panel.Controls.Add(UpDownPannel(pnlTblDownString + index.ToString(), true));
                ((Panel)panel.Controls[pnlTblDownString + index.ToString()]).Location = new Point(15, 0);
            }
            return panel;
        }

        private Panel UpDownPannel(string name, bool down)
        {
            Panel pnlButton = new Panel();
            pnlButton.Name = name;

            string fileName = down ? "Table_ArrowDown.png" : "Table_ArrowUp.png";
            pnlButton.Size = new Size(14, 19);
            // Each arrow loads its own image from disk; DisposeControls releases it when the table
            // is rebuilt.
            pnlButton.BackgroundImage = Image.FromFile(Path.Combine(Solnonix.filePath_Gen, fileName));
            pnlButton.Click += new EventHandler(UpDownRowClicked);
            return pnlButton;
        }

        private ComboBox CreateComboBox(string name, string[] options, int selectedIndex)
        {
            ComboBox newComboBox = new ComboBox();
            newComboBox.Name = name;

            newComboBox.Items.AddRange(options);
            // GetOptionCmbSelectedIndex can pass -1, which leaves nothing selected.
            newComboBox.SelectedIndex = selectedIndex;
            newComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            return newComboBox;
        }

        /// <summary>
        /// Builds the type abbreviation from the type bits in a fixed order; e.g. 0x0B (bits 0, 1
        /// and 3) gives "VTHCO2", and 0x01 gives "TH".
        /// </summary>
        private string GetSensortTypeString(uint sensorTypeValue)
        {
            string typeString = "";

            typeString += (Helper.IsBitSet(1, sensorTypeValue) || Helper.IsBitSet(2, sensorTypeValue)) ? "V" : "";
            typeString += Helper.IsBitSet(0, sensorTypeValue) ? "TH" : "";
            typeString += Helper.IsBitSet(3, sensorTypeValue) ? "CO2" : "";
            typeString += Helper.IsBitSet(4, sensorTypeValue) ? "CO" : "";
            typeString += Helper.IsBitSet(5, sensorTypeValue) ? "PM2.5" : "";
            typeString += Helper.IsBitSet(6, sensorTypeValue) ? "SMOKE" : "";

            return typeString;
        }

        /// <summary>
        /// Lists the option choices a type allows: four entries when bit 0 and bit 1 or 2 are set,
        /// two when only bit 0 is set, none otherwise. The order has to agree with
        /// GetOptionCmbSelectedIndex.
        /// </summary>
        private string[] GetOptions(uint sensorTypeValue)
        {
            List<string> options = new List<string>();
            if (Helper.IsBitSet(0, sensorTypeValue) && (Helper.IsBitSet(1, sensorTypeValue) || Helper.IsBitSet(2, sensorTypeValue)))
            {
                options.Add("Temp, rH, VOC, DP");
                options.Add("Temp, rH, VOC");
            }

            if (Helper.IsBitSet(0, sensorTypeValue))
            {
                options.Add("Temp, rH, DP");
                options.Add("Temp, rH");
            }

            return options.ToArray();
        }

        /// <summary>
        /// Maps an option flag to its position in the list GetOptions builds for the same type.
        /// Without the VOC choices the last two entries move up by two: 0x0B is index 2 for a type
        /// with bit 1 or 2 set, but index 0 for a type with only bit 0. Any other flag returns -1.
        /// </summary>
        private int GetOptionCmbSelectedIndex(ushort optionFlag, uint sensorTypeValue)
        {
            switch (optionFlag)
            {
                case 0x0F: // Temp, rH, VOC, DP
                    return 0;
                case 0x07: // Temp, rH, VOC
                    return 1;
                case 0x0B: // Temp, rH, DP
                    return (Helper.IsBitSet(1, sensorTypeValue) || Helper.IsBitSet(2, sensorTypeValue)) ? 2 : 0;
                case 0x03: // Temp, rH
                    return (Helper.IsBitSet(1, sensorTypeValue) || Helper.IsBitSet(2, sensorTypeValue)) ? 3 : 1;
            }

            return -1;
        }
        #endregion

        #region Handlers
        /// <summary>
        /// Writes the edited name into the row found from the digits in the box's name, e.g.
        /// txtSensorName3 gives row 3; it also handles KeyUp. Ignored while isLoading, which row
        /// swaps set while rewriting rows.
        /// </summary>
        private void TxtName_Changed(object sender, EventArgs e)
        {
            if (isLoading)
            {
                return;
            }

            TextBox txtChanged = sender as TextBox;
            int txtIndex = int.Parse(Regex.Match(txtChanged.Name, @"\d+").Value);

            sensorsConfigs[txtIndex].name = txtChanged.Text;

            ValueChanged();
        }

        /// <summary>
        /// Rebuilds the option flag from the words in the chosen entry: Temp is bit 0, rH bit 1,
        /// VOC bit 2, DP bit 3, so "Temp, rH, DP" gives 0x0B, the value GetOptionCmbSelectedIndex
        /// maps back.
        /// </summary>
        private void CmbOption_Changed(object sender, EventArgs e)
        {
            if (isLoading)
            {
                return;
            }

            ComboBox cmbChanged = sender as ComboBox;
            int cmbIndex = int.Parse(Regex.Match(cmbChanged.Name, @"\d+").Value);
            int options = 0;

            string newOptions = cmbChanged.SelectedItem.ToString();
            Helper.SetOrClearBit(newOptions.Contains("Temp"), 0, ref options);
            Helper.SetOrClearBit(newOptions.Contains("rH"), 1, ref options);
            Helper.SetOrClearBit(newOptions.Contains("VOC"), 2, ref options);
            Helper.SetOrClearBit(newOptions.Contains("DP"), 3, ref options);

            sensorsConfigs[cmbIndex].optionFlag = (ushort)options;

            // The limit check only warns here; the choice is kept either way.
            CheckNumberOfParameters(true);

            ValueChanged();
        }

        /// <summary>
        /// Swaps the clicked row with the one below (down arrow) or above (up arrow), taking the
        /// row from the digits in the arrow's name, e.g. pnlDown2 swaps rows 2 and 3. Both entries
        /// get their new index before SetRowData, which uses it to pick the controls to refresh.
        /// </summary>
        private void UpDownRowClicked(object sender, EventArgs e)
        {
            Panel pnlBtn = sender as Panel;
            int rowIndex = int.Parse(Regex.Match(pnlBtn.Name, @"\d+").Value);
            bool down = pnlBtn.Name.Contains("Down");
            bool up = pnlBtn.Name.Contains("Up");

            // The copy holds the same entries, so reading from it keeps both originals reachable
            // while sensorsConfigs is overwritten.
            List<SensorsConfig> temp = new List<SensorsConfig>(sensorsConfigs);
            try
            {
                // isLoading stops the name and option handlers from writing back while SetRowData
                // refreshes the controls.
                isLoading = true;
                if (down)
                {
                    sensorsConfigs[rowIndex] = temp[rowIndex + 1];
                    sensorsConfigs[rowIndex].index = rowIndex;
                    SetRowData(sensorsConfigs[rowIndex]);
                    sensorsConfigs[rowIndex + 1] = temp[rowIndex];
                    sensorsConfigs[rowIndex + 1].index = rowIndex + 1;
                    SetRowData(sensorsConfigs[rowIndex + 1]);
                }
                else if (up)
                {
                    sensorsConfigs[rowIndex] = temp[rowIndex - 1];
                    sensorsConfigs[rowIndex].index = rowIndex;
                    SetRowData(sensorsConfigs[rowIndex]);
                    sensorsConfigs[rowIndex - 1] = temp[rowIndex];
                    sensorsConfigs[rowIndex - 1].index = rowIndex - 1;
                    SetRowData(sensorsConfigs[rowIndex - 1]);

                }
                isLoading = false;
                ValueChanged();

                CheckNumberOfParameters(true);
            }
            catch (Exception)
            {
                MyMessageBox.Show("Error Changing Sensor Position", MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.OK, false);
            }
        }

        /// <summary>
        /// Rewrites one row's controls from an entry, found by sensConfig.index. The option list is
        /// refilled because the two swapped rows may allow different choices.
        /// </summary>
        private void SetRowData(SensorsConfig sensConfig)
        {
            int index = sensConfig.index;
            ((Label)tblPnlConfig.Controls[lblTblSerialNumberString + index.ToString()]).Text = sensConfig.sensorID.ToString();
            ((Label)tblPnlConfig.Controls[lblTblTypeString + index.ToString()]).Text = GetSensortTypeString(sensConfig.type);
            ((TextBox)tblPnlConfig.Controls[txtTblNameString + index.ToString()]).Text = sensConfig.name;
            ((ComboBox)tblPnlConfig.Controls[cmbTblOptionString + index.ToString()]).Items.Clear();
            ((ComboBox)tblPnlConfig.Controls[cmbTblOptionString + index.ToString()]).Items.AddRange(GetOptions(sensConfig.type));
            ((ComboBox)tblPnlConfig.Controls[cmbTblOptionString + index.ToString()]).SelectedIndex = GetOptionCmbSelectedIndex(sensConfig.optionFlag, sensConfig.type);
        }

        /// <summary>
        /// Runs a scan, then selects the scan section; the scan's result is not used here.
        /// </summary>
        private void pnlSensorScan_Clicked(object sender, EventArgs e)
        {
            ScanOrResetSensorWorkbench(false);
            ScrollToDivAndSelect("scan-sensor");
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Asks for confirmation before a factory reset; exceptions from the reset are caught and
        /// reported here.
        /// </summary>
        private void pnlResetClicked(object sender, EventArgs e)
        {
            string message = "You are about to reset all IAQ sensors back to factory defaults and regenerate a new scan info table. Are you sure you want to continue?";
            ScrollToDivAndSelect("factory-reset-sensors");
            DialogResult dlResult = MyMessageBox.Show(message, MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.YES_NO, false);
            if (dlResult == DialogResult.Yes)
            {
                try
                {
                    ScanOrResetSensorWorkbench(true);
                }
                catch
                {
                    MyMessageBox.Show("Error reseting Sensors. Please try again later", MyMessageBox.Icons.CROSS, MyMessageBox.Buttons.OK, false);
                }
            }
        }

        /// <summary>
        /// These click handlers each pass a fixed section id to ScrollToDivAndSelect.
        /// </summary>
        private void lblTblNo_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect("sensor-no");
        }
        private void lblTblSerialNumber_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect("sensor-serial-number");
        }
        private void TxtName_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect("sensor-name");
        }
        private void CmbOption_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect("sensor-options");
        }
        private void lblTblType_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect("sensor-type");
        }
        private void pnlConfigTitle_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect("sensor-configuration");
        }

        private void lblScanScrollDiveSelect(object sender, EventArgs e)
        {
            ScrollToDivAndSelect("scan-sensor");
        }
        private void lblFactoryReset_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect("factory-reset-sensors");
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer's component container before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout of the page. LoadListIntoTablePanel replaces the column and row styles
        /// set on tblPnlConfig here, and SetupPanels later decides which section panels are visible
        /// and how they stack.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SensorSetupUC));
            this.pnlSensorConfigTitle = new System.Windows.Forms.Panel();
            this.pnlConfigTitle = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlScan = new System.Windows.Forms.Panel();
            this.pnlStartScan = new System.Windows.Forms.Panel();
            this.lblScan = new System.Windows.Forms.Label();
            this.pnlConfig = new System.Windows.Forms.Panel();
            this.pnlConfigInner = new System.Windows.Forms.Panel();
            this.lblTitleDewPoint = new System.Windows.Forms.Label();
            this.lblTitleType = new System.Windows.Forms.Label();
            this.lblTitleName = new System.Windows.Forms.Label();
            this.tblPnlConfig = new System.Windows.Forms.TableLayoutPanel();
            this.lblTitleNumber = new System.Windows.Forms.Label();
            this.lblTitleSerialNumber = new System.Windows.Forms.Label();
            this.pnlScanProgress = new System.Windows.Forms.Panel();
            this.pBarScan = new System.Windows.Forms.ProgressBar();
            this.pnlResetSensors = new System.Windows.Forms.Panel();
            this.pnlReset = new System.Windows.Forms.Panel();
            this.lblReset = new System.Windows.Forms.Label();
            this.pnlFactoryReset_Title = new System.Windows.Forms.Panel();
            this.pnlResetTitle = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlSensorConfigTitle.SuspendLayout();
            this.pnlScan.SuspendLayout();
            this.pnlConfig.SuspendLayout();
            this.pnlConfigInner.SuspendLayout();
            this.pnlScanProgress.SuspendLayout();
            this.pnlResetSensors.SuspendLayout();
            this.pnlFactoryReset_Title.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSensorConfigTitle
            // 
            this.pnlSensorConfigTitle.Controls.Add(this.pnlConfigTitle);
            this.pnlSensorConfigTitle.Controls.Add(this.panel3);
            this.pnlSensorConfigTitle.Location = new System.Drawing.Point(9, 17);
            this.pnlSensorConfigTitle.Name = "pnlSensorConfigTitle";
            this.pnlSensorConfigTitle.Size = new System.Drawing.Size(460, 38);
            this.pnlSensorConfigTitle.TabIndex = 139;
            // 
            // pnlConfigTitle
            // 
            this.pnlConfigTitle.BackColor = System.Drawing.Color.Transparent;
            this.pnlConfigTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlConfigTitle.BackgroundImage")));
            this.pnlConfigTitle.Location = new System.Drawing.Point(5, 5);
            this.pnlConfigTitle.Name = "pnlConfigTitle";
            this.pnlConfigTitle.Size = new System.Drawing.Size(150, 16);
            this.pnlConfigTitle.TabIndex = 25;
            this.pnlConfigTitle.Click += new System.EventHandler(this.pnlConfigTitle_Clicked);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DarkGray;
            this.panel3.Location = new System.Drawing.Point(5, 27);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(435, 1);
            this.panel3.TabIndex = 17;
            // 
            // pnlScan
            // 
            this.pnlScan.BackColor = System.Drawing.Color.Transparent;
            this.pnlScan.Controls.Add(this.pnlStartScan);
            this.pnlScan.Controls.Add(this.lblScan);
            this.pnlScan.Location = new System.Drawing.Point(9, 61);
            this.pnlScan.Name = "pnlScan";
            this.pnlScan.Size = new System.Drawing.Size(440, 30);
            this.pnlScan.TabIndex = 140;
            // 
            // pnlStartScan
            // 
            this.pnlStartScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlStartScan.BackgroundImage")));
            this.pnlStartScan.Location = new System.Drawing.Point(130, 4);
            this.pnlStartScan.Name = "pnlStartScan";
            this.pnlStartScan.Size = new System.Drawing.Size(63, 23);
            this.pnlStartScan.TabIndex = 20;
            this.pnlStartScan.Click += new System.EventHandler(this.pnlSensorScan_Clicked);
            // 
            // lblScan
            // 
            this.lblScan.AutoSize = true;
            this.lblScan.ForeColor = System.Drawing.Color.Black;
            this.lblScan.Location = new System.Drawing.Point(1, 7);
            this.lblScan.Name = "lblScan";
            this.lblScan.Size = new System.Drawing.Size(73, 13);
            this.lblScan.TabIndex = 19;
            this.lblScan.Text = "Scan Sensors";
            this.lblScan.Click += new System.EventHandler(this.lblScanScrollDiveSelect);
            // 
            // pnlConfig
            // 
            this.pnlConfig.Controls.Add(this.pnlConfigInner);
            this.pnlConfig.Location = new System.Drawing.Point(9, 97);
            this.pnlConfig.Name = "pnlConfig";
            this.pnlConfig.Size = new System.Drawing.Size(472, 373);
            this.pnlConfig.TabIndex = 141;
            // 
            // pnlConfigInner
            // 
            this.pnlConfigInner.BackColor = System.Drawing.SystemColors.Control;
            this.pnlConfigInner.Controls.Add(this.lblTitleDewPoint);
            this.pnlConfigInner.Controls.Add(this.lblTitleType);
            this.pnlConfigInner.Controls.Add(this.lblTitleName);
            this.pnlConfigInner.Controls.Add(this.tblPnlConfig);
            this.pnlConfigInner.Controls.Add(this.lblTitleNumber);
            this.pnlConfigInner.Controls.Add(this.lblTitleSerialNumber);
            this.pnlConfigInner.Location = new System.Drawing.Point(3, 3);
            this.pnlConfigInner.MaximumSize = new System.Drawing.Size(450, 360);
            this.pnlConfigInner.MinimumSize = new System.Drawing.Size(450, 35);
            this.pnlConfigInner.Name = "pnlConfigInner";
            this.pnlConfigInner.Size = new System.Drawing.Size(450, 354);
            this.pnlConfigInner.TabIndex = 139;
            // 
            // lblTitleDewPoint
            // 
            this.lblTitleDewPoint.AutoSize = true;
            this.lblTitleDewPoint.Location = new System.Drawing.Point(265, 9);
            this.lblTitleDewPoint.Name = "lblTitleDewPoint";
            this.lblTitleDewPoint.Size = new System.Drawing.Size(43, 13);
            this.lblTitleDewPoint.TabIndex = 145;
            this.lblTitleDewPoint.Text = "Options";
            this.lblTitleDewPoint.Click += new System.EventHandler(this.CmbOption_Clicked);
            // 
            // lblTitleType
            // 
            this.lblTitleType.AutoSize = true;
            this.lblTitleType.Location = new System.Drawing.Point(210, 9);
            this.lblTitleType.MaximumSize = new System.Drawing.Size(50, 0);
            this.lblTitleType.Name = "lblTitleType";
            this.lblTitleType.Size = new System.Drawing.Size(31, 13);
            this.lblTitleType.TabIndex = 144;
            this.lblTitleType.Text = "Type";
            this.lblTitleType.Click += new System.EventHandler(this.lblTblType_Clicked);
            // 
            // lblTitleName
            // 
            this.lblTitleName.AutoSize = true;
            this.lblTitleName.Location = new System.Drawing.Point(98, 9);
            this.lblTitleName.Name = "lblTitleName";
            this.lblTitleName.Size = new System.Drawing.Size(35, 13);
            this.lblTitleName.TabIndex = 143;
            this.lblTitleName.Text = "Name";
            this.lblTitleName.Click += new System.EventHandler(this.TxtName_Clicked);
            // 
            // tblPnlConfig
            // 
            this.tblPnlConfig.BackColor = System.Drawing.SystemColors.Control;
            this.tblPnlConfig.ColumnCount = 7;
            this.tblPnlConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.52542F));
            this.tblPnlConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.47458F));
            this.tblPnlConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 137F));
            this.tblPnlConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tblPnlConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tblPnlConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tblPnlConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tblPnlConfig.Location = new System.Drawing.Point(8, 28);
            this.tblPnlConfig.MaximumSize = new System.Drawing.Size(430, 325);
            this.tblPnlConfig.MinimumSize = new System.Drawing.Size(430, 30);
            this.tblPnlConfig.Name = "tblPnlConfig";
            this.tblPnlConfig.RowCount = 2;
            this.tblPnlConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47.52475F));
            this.tblPnlConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 52.47525F));
            this.tblPnlConfig.Size = new System.Drawing.Size(430, 316);
            this.tblPnlConfig.TabIndex = 142;
            // 
            // lblTitleNumber
            // 
            this.lblTitleNumber.AutoSize = true;
            this.lblTitleNumber.Location = new System.Drawing.Point(10, 9);
            this.lblTitleNumber.MaximumSize = new System.Drawing.Size(50, 26);
            this.lblTitleNumber.Name = "lblTitleNumber";
            this.lblTitleNumber.Size = new System.Drawing.Size(24, 13);
            this.lblTitleNumber.TabIndex = 141;
            this.lblTitleNumber.Text = "No.";
            this.lblTitleNumber.Click += new System.EventHandler(this.lblTblNo_Clicked);
            // 
            // lblTitleSerialNumber
            // 
            this.lblTitleSerialNumber.AutoSize = true;
            this.lblTitleSerialNumber.Location = new System.Drawing.Point(38, 9);
            this.lblTitleSerialNumber.MaximumSize = new System.Drawing.Size(50, 0);
            this.lblTitleSerialNumber.Name = "lblTitleSerialNumber";
            this.lblTitleSerialNumber.Size = new System.Drawing.Size(27, 13);
            this.lblTitleSerialNumber.TabIndex = 137;
            this.lblTitleSerialNumber.Text = "S/N";
            this.lblTitleSerialNumber.Click += new System.EventHandler(this.lblTblSerialNumber_Clicked);
            // 
            // pnlScanProgress
            // 
            this.pnlScanProgress.Controls.Add(this.pBarScan);
            this.pnlScanProgress.Location = new System.Drawing.Point(9, 476);
            this.pnlScanProgress.Name = "pnlScanProgress";
            this.pnlScanProgress.Size = new System.Drawing.Size(472, 30);
            this.pnlScanProgress.TabIndex = 142;
            // 
            // pBarScan
            // 
            this.pBarScan.Location = new System.Drawing.Point(130, 2);
            this.pBarScan.Name = "pBarScan";
            this.pBarScan.Size = new System.Drawing.Size(276, 23);
            this.pBarScan.Step = 1;
            this.pBarScan.TabIndex = 0;
            // 
            // pnlResetSensors
            // 
            this.pnlResetSensors.BackColor = System.Drawing.Color.Transparent;
            this.pnlResetSensors.Controls.Add(this.pnlReset);
            this.pnlResetSensors.Controls.Add(this.lblReset);
            this.pnlResetSensors.Location = new System.Drawing.Point(9, 559);
            this.pnlResetSensors.Name = "pnlResetSensors";
            this.pnlResetSensors.Size = new System.Drawing.Size(453, 32);
            this.pnlResetSensors.TabIndex = 143;
            // 
            // pnlReset
            // 
            this.pnlReset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlReset.BackgroundImage")));
            this.pnlReset.Location = new System.Drawing.Point(130, 4);
            this.pnlReset.Name = "pnlReset";
            this.pnlReset.Size = new System.Drawing.Size(63, 23);
            this.pnlReset.TabIndex = 21;
            this.pnlReset.Click += new System.EventHandler(this.pnlResetClicked);
            // 
            // lblReset
            // 
            this.lblReset.AutoSize = true;
            this.lblReset.ForeColor = System.Drawing.Color.Black;
            this.lblReset.Location = new System.Drawing.Point(1, 7);
            this.lblReset.Name = "lblReset";
            this.lblReset.Size = new System.Drawing.Size(114, 13);
            this.lblReset.TabIndex = 19;
            this.lblReset.Text = "Factory Reset Sensors";
            this.lblReset.Click += new System.EventHandler(this.lblFactoryReset_Clicked);
            // 
            // pnlFactoryReset_Title
            // 
            this.pnlFactoryReset_Title.Controls.Add(this.pnlResetTitle);
            this.pnlFactoryReset_Title.Controls.Add(this.panel4);
            this.pnlFactoryReset_Title.Location = new System.Drawing.Point(9, 512);
            this.pnlFactoryReset_Title.Name = "pnlFactoryReset_Title";
            this.pnlFactoryReset_Title.Size = new System.Drawing.Size(460, 45);
            this.pnlFactoryReset_Title.TabIndex = 144;
            // 
            // pnlResetTitle
            // 
            this.pnlResetTitle.BackColor = System.Drawing.Color.Transparent;
            this.pnlResetTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlResetTitle.BackgroundImage")));
            this.pnlResetTitle.Location = new System.Drawing.Point(5, 13);
            this.pnlResetTitle.Name = "pnlResetTitle";
            this.pnlResetTitle.Size = new System.Drawing.Size(100, 16);
            this.pnlResetTitle.TabIndex = 25;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DarkGray;
            this.panel4.Location = new System.Drawing.Point(5, 35);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(435, 1);
            this.panel4.TabIndex = 17;
            // 
            // SensorSetupUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlFactoryReset_Title);
            this.Controls.Add(this.pnlResetSensors);
            this.Controls.Add(this.pnlScanProgress);
            this.Controls.Add(this.pnlConfig);
            this.Controls.Add(this.pnlScan);
            this.Controls.Add(this.pnlSensorConfigTitle);
            this.Name = "SensorSetupUC";
            this.Size = new System.Drawing.Size(484, 637);
            this.pnlSensorConfigTitle.ResumeLayout(false);
            this.pnlScan.ResumeLayout(false);
            this.pnlScan.PerformLayout();
            this.pnlConfig.ResumeLayout(false);
            this.pnlConfigInner.ResumeLayout(false);
            this.pnlConfigInner.PerformLayout();
            this.pnlScanProgress.ResumeLayout(false);
            this.pnlResetSensors.ResumeLayout(false);
            this.pnlResetSensors.PerformLayout();
            this.pnlFactoryReset_Title.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
