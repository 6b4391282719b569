/*
 * Lets the user edit a device's logging setup. Current values are read from Solnonix.device, and
 * edits are written into Solnonix.deviceAlt. LoadUI fills the controls through LoadData, builds the
 * unlogged and logged channel lists, then stacks only the sections this device supports. SaveUI
 * checks the controls and copies back whatever the altered flags mark as changed. Each channel
 * list is an ordered list of row entries, group headers included, each tied to its drawn panel;
 * every move shifts panel positions so list order matches vertical order. The two bottom buttons
 * clear the stored log and sync the device clock straight over the comms link.
 */
using Define.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WorkBench.DataClasses;
using WorkBench.DataLogReader;
using WorkBench.RegMaps;
using WorkBench.UI;
using WorkBench.UI.ColorTheme;
using WorkBench.UI.Configurator;
using WorkBench.UI.Configurator.ModemWiFi;

namespace WorkBench.UserControls.Configurator {
    public class LoggingUC : BaseTabClassUC {
        /// <summary>
        /// Total sample capacity, taken from device.maxSamples in LoadData; it is only used as the
        /// right-hand figure in UpdateLogPosition.
        /// </summary>
        private int loggingCapacity;
        /// <summary>
        /// Channel limit set in LoadData from a firmware check (60 or 30). SaveUI rejects a logged
        /// list longer than this, and UpdateLogCounts turns the logged count red above it.
        /// </summary>
        private int maxChannels;
        /// <summary>
        /// Raised after the clear-log and sync-clock buttons finish, whether or not the device call
        /// succeeded, so listeners can reset their live data view.
        /// </summary>
        public event EventHandler ResetOnlineDataviewing;
        /// <summary>
        /// Maps cmbUpdateInterval indexes to upload intervals in minutes. UpdateInterval builds it
        /// in the constructor, and it must exist before LoadData or SaveUI look values up through
        /// it.
        /// </summary>
        private ComboBoxMapper<short> mapUpdateInterval;
        private TimeZoneSelector timeZoneSelector = new TimeZoneSelector();
        private MqttStatus mqttStatusUC = new MqttStatus(true);

        /// <summary>
        /// Dirty flags. Settings covers the logging switch, sleep, daylight saving and time zone.
        /// Interval covers the spinners, buffer combo and cloud upload controls. List covers
        /// channel moves. Handlers set them only while isLoading is false; SaveUI clears them on
        /// success and LoadUI clears them after filling controls.
        /// </summary>
        public bool loggingSettingsAltered = false;
        public bool loggingIntervalAltered = false;
        public bool loggingChannelsAltered = false;
        public bool loggingListAltered = false;

        #region Local String IDs

        /// <summary>
        /// Both switch images are loaded once and shared by every toggle panel; Image.FromFile
        /// throws when a file is missing, so construction fails in that case.
        /// </summary>
        private Image imgSwitchOn = Image.FromFile(Solnonix.filePath_Gen + "switch_On.png");
        private Image imgSwitchOff = Image.FromFile(Solnonix.filePath_Gen + "switch_Off.png");

        /// <summary>
        /// Div ids passed to ToggleDivVis and ScrollToDivAndSelect; some pairs hold the same text,
        /// such as id_logIntv and id_logInterval, or id_logChannels and id_loggingChannels.
        /// </summary>
        private string id_dataLogging = "data-logging";
        private string id_sampleCap = "sample-capacity";
        private string id_capReached = "capacity-reached";
        private string id_logIntv = "logging-interval";
        private string id_logChannels = "logging-channels";
        private string id_logChannelsCloud = "logging-channels-cloud";
        private string id_RTC = "rtc";
        private string id_enabled = "enabled";
        private string id_loggingSpace = "logging-space";
        private string id_logInterval = "logging-interval";
        private string id_deviceTime = "device-time";
        private string id_deleteDataLog = "delete-datalog";
        private string id_syncDevice = "sync-device";
        private string id_loggingChannels = "logging-channels";
        private string id_loggingChannels_Cloud = "logging-channels-cloud";

        #endregion

        /// <summary>
        /// Pixel height of every row in the channel lists; header insertion shifts rows by exactly
        /// this much.
        /// </summary>
        private const int pnlLogItemHeight = 18;
        /// <summary>
        /// Colour of the logged-count label: green while the count is within maxChannels, red once
        /// it exceeds it.
        /// </summary>
        static Color clrUnderLogCapacity = Color.FromArgb(47, 201, 67);
        static Color clrOverLogCapacity = Color.Red;
        /// <summary>
        /// The one highlighted row across both lists; null until the first row click.
        /// </summary>
        private Panel selectedPanel = null;
        static Color clrSelectedPnl = Color.FromArgb(192, 192, 192);
        static Color clrUnselectedPnl = Color.Transparent;

        /// <summary>
        /// Every channel this device can log, grouped by type in the order INPUT, DI, TOT, AUX,
        /// SECONDARY, DEVICE. LoadListIntoMasterPanel relies on this grouping to emit one header
        /// per type, and DoesLogTypeComeBefore uses the same order.
        /// </summary>
        private List<DataLogTypeInfo> listAllLoggableChannels = new List<DataLogTypeInfo>();
        /// <summary>
        /// Rows of the logged and unlogged panels in top-to-bottom order, headers included. SaveUI
        /// builds deviceAlt.listLogging from the non-header entries of the logged list.
        /// </summary>
        private List<DataLogInfoWithGroupFlagAndPnlRef> listLogged_InfoWithGroupFlagAndPnlRef = new List<DataLogInfoWithGroupFlagAndPnlRef>();
        private List<DataLogInfoWithGroupFlagAndPnlRef> listUnlogged_InfoWithGroupFlagAndPnlRef = new List<DataLogInfoWithGroupFlagAndPnlRef>();

        /// <summary>
        /// Base names of the arrow images; ToggleAddRemoveButton appends "_Inactive" when disabled,
        /// then ".png".
        /// </summary>
        private string imgAdd = "btn23_Arrow_Add";
        private string imgRemove = "btn23_Arrow_Remove";

        /// <summary>
        /// One-second timer that refreshes the device time label; it stays stopped unless LoadData
        /// finds an RTC.
        /// </summary>
        private Timer timerTimeUpdate = new Timer();

        /// <summary>
        /// Used only by the delete-log button to clear the log stored on the device.
        /// </summary>
        private DataLogHelper dataLogHelper = new DataLogHelper();

        /// <summary>
        /// The content panel becomes the parent immediately. pnlSyncDeviceClock_Clicked later casts
        /// that panel's own parent to MainUC.
        /// </summary>
        public LoggingUC(Panel contentPanel) {
            InitializeComponent();

            this.Parent = contentPanel;
            loadingText = "Data Logging";

            tabImage = Solnonix.device.isIoT ? "tab_CloudTransfer.png" : "tab_Logging.png";
            applyImage = "btn_Apply_Logging.png";
            footerColor = ConfigColors.clrApplyFooter_Logging;
            applyTextColor = ConfigColors.clrApplyText_Logging;
            lblLoggingDesc.Text = "Any changes to your logging channels will require the current data log to be deleted, and a new log to be created. You will be provided with an option to download the log first.";

            timerTimeUpdate.Interval = 1000;
            timerTimeUpdate.Enabled = false;
            timerTimeUpdate.Tick += new EventHandler(timerTimeUpdate_Tick);
            pnlLoggingBackground.BackColor = Color.FromArgb(245, 245, 245);

            // Both arrows start inactive because no row is selected yet.
            ToggleAddRemoveButton(false, pnlAdd, imgAdd);
            ToggleAddRemoveButton(false, pnlRemove, imgRemove);
            timeZoneSelector.TimeZone_Changed += new EventHandler(timeZoneSelectorChanged);
            this.timeZoneSelector.Parent = this;
            // Must run before LoadUI, since LoadData and SaveUI resolve the cloud interval through
            // mapUpdateInterval.
            UpdateInterval();
            mqttStatusUC.Parent = this;
            mqttStatusUC.HeightChanged += new EventHandler(mqttStatusUC_HeightChanged);
        }

        /// <summary>
        /// LoadData must come first. It fills listAllLoggableChannels and maxChannels, which
        /// LoadLoggedUnloggedUI and UpdateLogCounts read. SetupPanels then uses the update-interval
        /// selection LoadData made. The lists are still rebuilt when LoadData fails, and its result
        /// is returned.
        /// </summary>
        public override bool LoadUI(ref string err) {
            loadSuccess = LoadData(Solnonix.device);
            LoadLoggedUnloggedUI(Solnonix.device.listLogging);
            SetupPanels(Solnonix.device);
            CustomizeHTML();

            // Filling the controls above fires their change handlers, so the flags those handlers
            // set are cleared here.
            loggingSettingsAltered = currentUIaltered = loggingIntervalAltered = loggingListAltered = false;
            return loadSuccess;
        }

        /// <summary>
        /// Fills the controls from the device and rebuilds listAllLoggableChannels. Any exception
        /// returns false and leaves the controls partly filled. The channel collections are read
        /// from Solnonix.device rather than from the parameter.
        /// </summary>
        public bool LoadData(Device device) {
            Define.Logging.LogToFile(" Load Logging");
            try {
                // The time zone selector exists only for this firmware and family combination;
                // SaveUI, SetupPanels and UpdateTimeLabel test the same condition and must stay in
                // step.
                if (device.isFwAtLeast_1_2_1 && (device.baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT || device.isNimbusIoTBridge)) {
                    this.timeZoneSelector.LoadUC();
                }

                maxChannels = device.isFwAtLeast_3_4_5 ? 60 : 30;
                lblLogCapacity.Text = "/ " + maxChannels.ToString();

                // Cleared first so a reload does not duplicate entries. Types are then added one
                // block at a time, which produces the grouped order the list panels depend on.
                listAllLoggableChannels.Clear();
                foreach (IMDataClass c in Solnonix.device.listIMdata) {
                    switch (c.imType) {
                        case IMtype.NULL:
                        case IMtype.OUT_ISO: /// Cannot log these, as they are not readable, and if logged would be submitted as 0. This could impact the user where data is missing.
                            break;
                        default:
                            listAllLoggableChannels.Add(new DataLogTypeInfo(DataLogType.INPUT, c.channelAsInt));
                            break;
                    }
                }
                foreach (DIDataClass di in Solnonix.device.listDIdata) {
                    listAllLoggableChannels.Add(new DataLogTypeInfo(DataLogType.DI, di.channelAsInt));
                }
                foreach (TotDataClass tot in Solnonix.device.listTotData) {
                    listAllLoggableChannels.Add(new DataLogTypeInfo(DataLogType.TOT, tot.channelAsInt));
                }
                foreach (AuxDataClass aux in Solnonix.device.listAuxData) {
                    listAllLoggableChannels.Add(new DataLogTypeInfo(DataLogType.AUX, aux.channelAsInt));
                }
                foreach (SecondaryDataClass sec in Solnonix.device.listSecData) {
                    // Secondary channels numbered above (entry count − onboard inputs) are
                    // skipped. For example, with 10 secondary entries and 4 onboard inputs,
                    // channels 7 to 10 are left out.
                    if (sec.channelAsInt > Solnonix.device.listSecData.Count - Solnonix.device.numberOfOnboardInputs) {
                        continue;
                    }
                    // Empty and MODBUS_MASTER secondary channels are never offered.
                    switch (sec.type) {
                        case IMtype.NULL:
                        case IMtype.MODBUS_MASTER:
                            continue;
                    }

                    listAllLoggableChannels.Add(new DataLogTypeInfo(DataLogType.SECONDARY, sec.channelAsInt));
                }
                // A single device-data channel, number 1, is offered only for this family when
                // either condition holds.
                if (Solnonix.device.isNimbusFamily) {
                    if (Solnonix.device.isFwAtLeast_3_2_6 || Solnonix.device.isLVPowerSupply) {
                        listAllLoggableChannels.Add(new DataLogTypeInfo(DataLogType.DEVICE, 1));
                    }
                }

                loggingCapacity = device.maxSamples;

                // A logBufferType of "0" means logging is off. Otherwise "2" selects the first
                // combo item ("Disable Logging") and any other value selects the second
                // ("Overwrite Oldest Data"). SaveUI writes back the reverse mapping.
                ToggleLoggingUI(device.logBufferType != "0");
                cmbLogBufferType.SelectedIndex = device.logBufferType == "2" ? 0 : 1;
                // logInterval.value is in tenths of a second. For example, 36050 gives 3605 s,
                // shown as 1 h 0 min 5 s.
                decimal logRateSeconds = (decimal)(device.logInterval.value / 10);
                TimeSpan ts = TimeSpan.FromSeconds((double)logRateSeconds);
                numHours.Value = (int)ts.TotalHours;
                numMinutes.Value = ts.Minutes;
                numSeconds.Value = ts.Seconds;

                // Sleep shows as on when the shutdown interval equals the sampling interval in
                // seconds, which is how SaveUI writes it.
                if (ShowSleep(device)) {
                    ToggleSwitchImg((decimal)device.shutdownInt == logRateSeconds, pnlSleepEnabled);
                }

                if (ShowDls(device)) {
                    ToggleSwitchImg(device.daylightSavingsEnabled, pnlDaylightSavingsEnabled);
                }

                if (device.hasRTC) {
                    timerTimeUpdate.Enabled = true;
                    timerTimeUpdate.Start();
                }

                // Simulation mode stops before any register read and counts as success.
                if (Solnonix.isSimMode) {
                    return true;
                }

                // The cloud update interval and the daily upload time are read directly from
                // device registers, not from the device object.
                if (Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT) {
                    var dataReg = new RegMap_DataLogging();

                    ushort[] regBuff = new ushort[1];
                    Define.ModbusMaster.TcpRtuWrap.ReadRegisterBlock(ref regBuff, RegMap_DataLogging.updateInterval, 1);
                    // GetItemIndexOf turns the stored minutes into a combo index; for example, 60
                    // selects "1 hour".
                    cmbUpdateInterval.SelectedIndex = mapUpdateInterval.GetItemIndexOf((short)regBuff[0]);

                    // The picker's range is one day starting at this day's midnight, so only its
                    // time of day matters. The register's minutes are added to that midnight; for
                    // example, 90 shows as 01:30.
                    DateTime nowTime = DateTime.Now;
                    DateTime midnightYesterday = new DateTime(nowTime.Year, nowTime.Month, nowTime.Day);
                    dtpUpdateTime.MaxDate = DateTimePicker.MaximumDateTime;
                    dtpUpdateTime.MinDate = midnightYesterday;
                    dtpUpdateTime.MaxDate = midnightYesterday + new TimeSpan(23, 59, 59);
                    ushort[] buffer = new ushort[1];
                    Define.ModbusMaster.TcpRtuWrap.ReadRegisterBlock(ref buffer, dataReg.updateMinutes, 1);
                    TimeSpan newSpan = new TimeSpan(0, buffer[0], 0);
                    // A stored 1440 is one whole day, so it is shown as 23:59 rather than going
                    // past MaxDate.
                    newSpan = newSpan.Days > 0 ? new TimeSpan(23, 59, 0) : newSpan;   // Deal with 24 hour time to fix register weirdness.
                    dtpUpdateTime.Value = midnightYesterday + newSpan;
                }
            } catch (Exception) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Copies only the flagged parts into Solnonix.deviceAlt, but the channel-count checks at the
        /// end run on every call. Returns false with err set when a check fails or the user
        /// declines the confirmation.
        /// </summary>
        public override bool SaveUI(ref string err) {
            if (loggingSettingsAltered || loggingIntervalAltered) {
                // The interval is built from the three spinners. For example, 1 h 2 min 30 s is
                // 3750 s, stored as 37500 tenths.
                decimal intervalSeconds = (numHours.Value * 3600) + (numMinutes.Value * 60) + numSeconds.Value;
                decimal intervalInDeciSeconds = intervalSeconds * 10;

                // A sampling interval under 60 s combined with any cloud upload option other than
                // "Never" needs the user's confirmation; answering No aborts the save.
                if (intervalSeconds < 60 && cmbUpdateInterval.SelectedIndex > 0) {
                    string str = "DCS services support a minimum logging interval of 1 minute.";
                    str += Environment.NewLine;
                    str += "If you are planning to upload to the cloud you may lose data or cause your device to be disconnected if you choose to sample faster than this.";
                    str += Environment.NewLine;
                    str += Environment.NewLine;
                    str += "Are you sure you wish to do this ?";
                    if (MyMessageBox.Show(str, MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.YES_NO, false) == DialogResult.No) {
                        err = "User aborted download";
                        return false;
                    }
                }

                Solnonix.deviceAlt.logInterval.value = (uint)intervalInDeciSeconds;

                if (Solnonix.device.isFwAtLeast_1_2_1 && (Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT || Solnonix.device.isNimbusIoTBridge)) {
                    this.timeZoneSelector.SaveUItoDataClass();
                }

                if (ShowSleep(Solnonix.device)) {
                    // Comparing Tag through ToString works both for the int set by ToggleSwitchImg
                    // and for the string "0" set in the designer.
                    if (pnlSleepEnabled.Tag.ToString() == "1") {
                        // The limit is 9 h, or 32400 s. With sleep on, the shutdown interval
                        // equals the sampling interval in seconds; 0 switches sleep off.
                        var sleepInterval = 60 * 60 * 9;
                        if (intervalSeconds > sleepInterval) {
                            err = "When sleep is enabled, the logging interval cannot be greater than 9 hours";
                            return false;
                        }

                        Solnonix.deviceAlt.shutdownInt = (short)intervalSeconds;
                    } else {
                        Solnonix.deviceAlt.shutdownInt = 0;
                    }
                }

                if (ShowDls(Solnonix.device)) {
                    Solnonix.deviceAlt.daylightSavingsEnabled = pnlDaylightSavingsEnabled.Tag.ToString() == "1";
                }

                // The logging switch overrides the buffer combo: when the switch is off, "0" is
                // always written.
                bool isLoggingDisabled = pnlDataLoggingEnabled.Tag.ToString() == "0";
                if (isLoggingDisabled == true) {
                    Solnonix.deviceAlt.logBufferType = "0";
                } else {
                    if (cmbLogBufferType.SelectedIndex == 0) {
                        Solnonix.deviceAlt.logBufferType = "2";
                    } else {
                        Solnonix.deviceAlt.logBufferType = "1";
                    }
                }

                // Cloud upload settings are written straight to registers at save time, not
                // through deviceAlt. A daily time of 13:45 is written as 825 minutes.
                if (Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT) {
                    var dataReg = new RegMap_DataLogging();
                    ushort[] args = new ushort[] { (ushort)mapUpdateInterval.GetSpecificItemType(cmbUpdateInterval.SelectedIndex, 0) };

                    Define.ModbusMaster.TcpRtuWrap.WriteRegisterBlock(RegMap_DataLogging.updateInterval, 1, args);
                    TimeSpan ts = new TimeSpan(dtpUpdateTime.Value.Hour, dtpUpdateTime.Value.Minute, 0);
                    Define.ModbusMaster.TcpRtuWrap.WriteSingleRegister(dataReg.updateMinutes, (ushort)ts.TotalMinutes);
                }

                // Only one deviceAlt flag is raised. When both local flags are set, the settings
                // flag takes precedence.
                if (loggingSettingsAltered) {
                    Solnonix.deviceAlt.loggingSettingsAltered = true;
                } else {
                    Solnonix.deviceAlt.loggingIntervalAltered = true;
                }
            }

            // Header entries are skipped, so deviceAlt.listLogging receives only real channels, in
            // display order.
            if (loggingListAltered) {
                Solnonix.deviceAlt.listLogging.Clear();
                foreach (var info in listLogged_InfoWithGroupFlagAndPnlRef) {
                    if (!info.isGroup) {
                        Solnonix.deviceAlt.listLogging.Add(info.dataLogTypeInfo);
                    }
                }
                Solnonix.deviceAlt.loggingListAltered = true;
            }
            // With more than 32 logged channels, logInterval2 copies logInterval; otherwise it is
            // 0. For example, 40 channels at 600 tenths give 600.
            Solnonix.deviceAlt.logInterval2.value = (uint)(Solnonix.deviceAlt.listLogging.Count > 32 ? (int)Solnonix.deviceAlt.logInterval.value : 0);

            // This check runs even when nothing changed, so an oversized list already in deviceAlt
            // blocks every save.
            if (Solnonix.deviceAlt.listLogging.Count > maxChannels) {
                err = "Total logged channels exceeds " + maxChannels.ToString();
                return false;
            }

            // An empty channel list is accepted only when the interval is zero.
            if (Solnonix.deviceAlt.listLogging.Count == 0 && Solnonix.deviceAlt.logInterval.value != 0) {
                err = "No channels being logged";
                return false;

            }

            // Flags are cleared only after every check passes, so a failed save keeps the edits
            // pending.
            loggingListAltered = loggingSettingsAltered = loggingIntervalAltered = false;

            return true;
        }

        /// <summary>
        /// Shows exactly one of the two channel divs, chosen by whether the device belongs to the
        /// cloud subgroup.
        /// </summary>
        public override void CustomizeHTML() {
            bool isCloudDevice = false;
            if (Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT) {
                isCloudDevice = true;
            }
            ToggleDivVis(id_logChannels, !isCloudDevice);
            ToggleDivVis(id_logChannelsCloud, isCloudDevice);
        }

        /// <summary>
        /// Values are in minutes. 1440, the daily option, must stay the last item, because the time
        /// picker appears only when the last index is selected. The mapper replaces the items the
        /// designer put in the combo.
        /// </summary>
        public void UpdateInterval() {
            this.mapUpdateInterval = new ComboBoxMapper<short>(cmbUpdateInterval);
            this.mapUpdateInterval.ClearItems();
            this.mapUpdateInterval.AddItem("Never", 0);
            this.mapUpdateInterval.AddItem("1 minute", 1);
            this.mapUpdateInterval.AddItem("2 minutes", 2);
            this.mapUpdateInterval.AddItem("5 minutes", 5);
            this.mapUpdateInterval.AddItem("10 minutes", 10);
            this.mapUpdateInterval.AddItem("15 minutes", 15);
            this.mapUpdateInterval.AddItem("20 minutes", 20);
            this.mapUpdateInterval.AddItem("30 minutes", 30);
            this.mapUpdateInterval.AddItem("1 hour", 60);
            this.mapUpdateInterval.AddItem("2 hours", 120);
            this.mapUpdateInterval.AddItem("3 hours", 180);
            this.mapUpdateInterval.AddItem("4 hours", 240);
            this.mapUpdateInterval.AddItem("6 hours", 360);
            this.mapUpdateInterval.AddItem("8 hours", 480);
            this.mapUpdateInterval.AddItem("12 hours", 720);
            this.mapUpdateInterval.AddItem("Once a day at ...", 1440);
            cmbUpdateInterval.SelectedIndex = 0;
        }

        private void cmbUpdateInterval_SelectedIndexChanged(object sender, EventArgs e) {
            if (!isLoading) {
                loggingIntervalAltered = true;
            }
            ValueChanged();
            // The daily time picker is visible only while the last option is selected.
            dtpUpdateTime.Visible = (cmbUpdateInterval.SelectedIndex == cmbUpdateInterval.Items.Count - 1);
        }

        private void dtpUpdateTime_ValueChanged(object sender, EventArgs e) {
            if (!isLoading) {
                loggingIntervalAltered = true;
            }
            ValueChanged();
        }

        private void dtpUpdateTime_KeyDown(object sender, KeyEventArgs e) {
            if (!isLoading) {
                loggingIntervalAltered = true;
            }
            ValueChanged();
        }

        /// <summary>
        /// Shows the device clock as the PC clock plus device.timeDiff. The base is UTC for devices
        /// with the time zone selector and local time otherwise. The format is hh:mm:ss, then
        /// day/month/year or month/day/year depending on Solnonix.dateFormatHasDayFirst. Errors are
        /// swallowed, so a failure only leaves the label unchanged.
        /// </summary>
        public void UpdateTimeLabel() {
            try {
                DateTime localNow = DateTime.Now + Solnonix.device.timeDiff;
                if (Solnonix.device.isFwAtLeast_1_2_1 && (Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT || Solnonix.device.isNimbusIoTBridge)) {
                    localNow = DateTime.UtcNow + Solnonix.device.timeDiff;
                }
                string devTime = localNow.Hour.ToString("00") + ":" + localNow.Minute.ToString("00") + ":" + localNow.Second.ToString("00") + " - ";
                if (Solnonix.dateFormatHasDayFirst) {
                    devTime += localNow.Day.ToString() + "/" + localNow.Month.ToString();
                } else {
                    devTime += localNow.Month.ToString() + "/" + localNow.Day.ToString();
                }
                devTime += "/" + localNow.Year.ToString();

                lblDevTime.Text = devTime;
                // Repaints immediately, since this runs on every timer tick.
                lblDevTime.Invalidate();
                lblDevTime.Refresh();
            } catch (Exception) { }
        }

        /// <summary>
        /// "#,0" adds group separators; for example, 12345 of 100000 shows as "12,345 / 100,000"
        /// under a culture that uses commas.
        /// </summary>
        public void UpdateLogPosition(int logPosition) {
            lblLogPositionValue.Text = logPosition.ToString("#,0") + " / " + loggingCapacity.ToString("#,0");
        }

        /// <summary>
        /// Sleep is offered only when the interval is non-zero, a battery supply is detected, and a
        /// modem or Wi-Fi is present. LoadData, SaveUI and SetupPanels all share this test.
        /// </summary>
        private bool ShowSleep(Device device) {
            return device.logInterval.value > 0 && device.batteryPSUDetected && (device.hasModem || device.hasWifi);
        }

        private bool ShowDls(Device device) {
            return device.isZenVersionAtLeast806;
        }

        /// <summary>
        /// Decides which sections appear and stacks them from y = 52 in the order they are added to
        /// actives, overriding the designer locations. Called again whenever the MQTT status panel
        /// changes height.
        /// </summary>
        private void SetupPanels(Device device) {
            List<Control> conts = new List<Control> {
                mqttStatusUC, pnlContain_GenTop, pnlContainer_Sleep, pnlContainer_Dls, pnlContainer_UpdateInterval, pnlContain_GenBottom, timeZoneSelector, pnlLogBufferType
            };
            List<Control> actives = new List<Control>();

            lblCloudTransferTitle.Visible = Solnonix.device.isIoT;

            if (Solnonix.device.isZenIotG3) {
                actives.Add(mqttStatusUC);
            }
            actives.Add(pnlContain_GenTop);
            if (ShowSleep(device)) {
                actives.Add(pnlContainer_Sleep);
            }
            if (Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT) {
                dtpUpdateTime.Visible = cmbUpdateInterval.SelectedIndex == cmbUpdateInterval.Items.Count - 1;
                actives.Add(pnlContainer_UpdateInterval);
            }
            if (Solnonix.device.isZenMaxi) {
                actives.Add(pnlLogBufferType);
            }

            // Devices with the time zone selector get pnlSyncTime and never the daylight-saving
            // row. Other devices get pnlSync, moved to pnlSyncTime's spot, plus the
            // daylight-saving row when ShowDls allows it.
            if (device.isFwAtLeast_1_2_1 && (device.baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT || device.isNimbusIoTBridge)) {
                pnlSync.Visible = false;
                pnlSyncTime.Visible = true;
                actives.Add(this.timeZoneSelector);
            } else {
                pnlSyncTime.Visible = false;
                pnlSync.Visible = true;
                pnlSync.Location = new Point(169, 29);

                if (ShowDls(device)) {
                    actives.Add(pnlContainer_Dls);
                }
            }
            actives.Add(pnlContain_GenBottom);

            // Every candidate not in actives is hidden, so no section lingers from an earlier
            // layout.
            for (int j = 0; j < conts.Count; j++) {
                bool flag = false;
                for (int a = 0; a < actives.Count; a++) {
                    if (actives[a] == conts[j]) {
                        flag = true;
                        break;
                    }
                }
                conts[j].Visible = flag;
            }

            // AddPanelToUI_Vertical receives the running y position by reference for each panel in
            // turn.
            int num = 52;
            for (int j = 0; j < actives.Count; j++) {
                Define.Utilities.UIHelper.AddPanelToUI_Vertical(actives[j], 0, 0, ref num);
            }
        }

        /// <summary>
        /// Splits listAllLoggableChannels into logged and unlogged by matching type and channel
        /// number against the given list. The order of listAllLoggableChannels is kept, and entries
        /// in the given list that match no loggable channel are not shown.
        /// </summary>
        private void LoadLoggedUnloggedUI(List<DataLogTypeInfo> listDataLogTypeInfo) {
            listLogged_InfoWithGroupFlagAndPnlRef.Clear();
            listUnlogged_InfoWithGroupFlagAndPnlRef.Clear();

            DisposeRows(pnlLoggedChannels);
            DisposeRows(pnlUnloggedChannels);
            pnlLoggedChannels.Controls.Clear();
            pnlUnloggedChannels.Controls.Clear();

            List<DataLogTypeInfo> listLogged = new List<DataLogTypeInfo>();
            List<DataLogTypeInfo> listUnlogged = new List<DataLogTypeInfo>();

            foreach (var dataLogTypeInfo in listAllLoggableChannels) {
                bool found = false;
                foreach (var dlti in listDataLogTypeInfo) {
                    if (dlti.dataLogType == dataLogTypeInfo.dataLogType && dlti.channelNumber == dataLogTypeInfo.channelNumber) {
                        found = true;
                        break;
                    }
                }

                if (found) {
                    listLogged.Add(dataLogTypeInfo);
                } else {
                    listUnlogged.Add(dataLogTypeInfo);
                }
            }

            LoadListIntoMasterPanel(true, listLogged, ref pnlLoggedChannels);
            LoadListIntoMasterPanel(false, listUnlogged, ref pnlUnloggedChannels);
            UpdateLogCounts();
        }

        /// <summary>
        /// Disposes every row panel in the container, along with fonts set on its own labels.
        /// </summary>
        private void DisposeRows(Panel pnlContainer) {
            foreach (Control row in pnlContainer.Controls.Cast<Control>().ToList()) {
                List<Font> fonts = row.Controls.Cast<Control>().Select(c => c.Font).Where(f => !ReferenceEquals(f, row.Font)).ToList();
                row.Dispose();
                fonts.ForEach(f => f.Dispose());
            }
        }

        /// <summary>
        /// Writes rows top to bottom and adds a header whenever the type differs from the previous
        /// row. For example, INPUT 1, INPUT 2, DI 1 gives a header at y 0, rows at 18 and 36, a DI
        /// header at 54 and DI 1 at 72. A header entry carries its group's first channel, but only
        /// its type is read later.
        /// </summary>
        private void LoadListIntoMasterPanel(bool isLogged, List<DataLogTypeInfo> listChannels, ref Panel masterPanel) {
            DataLogType arg = DataLogType.NULL;
            int num = 0;
            for (int j = 0; j < listChannels.Count; j++) {
                DataLogType dataLogType = listChannels[j].dataLogType;
                if (arg == DataLogType.NULL || arg != dataLogType) {
                    Panel pnlGroup = new Panel();
                    LoadLoggingItem(true, GetGroupDisplayFormatFromLogType(dataLogType), pnlGroup, masterPanel, ref num);
                    if (isLogged) {
                        listLogged_InfoWithGroupFlagAndPnlRef.Add(new DataLogInfoWithGroupFlagAndPnlRef(listChannels[j], true, pnlGroup));
                    } else {
                        listUnlogged_InfoWithGroupFlagAndPnlRef.Add(new DataLogInfoWithGroupFlagAndPnlRef(listChannels[j], true, pnlGroup));
                    }
                }

                Panel pnl = new Panel();
                LoadLoggingItem(false, DataLogCollection.GetDisplayFormatFromChannelName(dataLogType, listChannels[j]), pnl, masterPanel, ref num);
                if (isLogged) {
                    listLogged_InfoWithGroupFlagAndPnlRef.Add(new DataLogInfoWithGroupFlagAndPnlRef(listChannels[j], false, pnl));
                } else {
                    listUnlogged_InfoWithGroupFlagAndPnlRef.Add(new DataLogInfoWithGroupFlagAndPnlRef(listChannels[j], false, pnl));
                }

                arg = dataLogType;
            }
        }

        /// <summary>
        /// Each row is the container width minus the vertical scroll bar width, and yPos advances
        /// by the row height. Channel labels are indented 12 px and use a smaller font; headers sit
        /// at 1 px.
        /// </summary>
        private void LoadLoggingItem(bool isGroup, string text, Panel pnlItem, Panel pnlContainer, ref int yPos) {
            pnlItem.Parent = pnlContainer;
            pnlItem.Size = new Size(pnlContainer.Width - SystemInformation.VerticalScrollBarWidth, pnlLogItemHeight);

            pnlItem.Location = new Point(0, yPos);
            yPos += pnlItem.Height;

            pnlItem.Click += new EventHandler(pnlItemContainer_Click);
            pnlItem.BackColor = clrUnselectedPnl;

            Label lbl = new Label();
            lbl.Parent = pnlItem;
            lbl.Location = isGroup ? new Point(1, 2) : new Point(12, 2);
            lbl.Text = text;
            lbl.Size = new Size(pnlContainer.Width - SystemInformation.VerticalScrollBarWidth - 5, 13);
            lbl.Click += new EventHandler(lbl_Click);

            if (!isGroup) {
                lbl.Font = new Font(FontFamily.GenericSansSerif, 7.6f);
            }
        }

        /// <summary>
        /// Clicks on a label are forwarded to its row panel, so clicking the text selects the row
        /// and scrolls to the channel section.
        /// </summary>
        void lbl_Click(object sender, EventArgs e) {
            Label lbl = (Label)sender;
            Panel pnl = (Panel)lbl.Parent;
            pnlItemContainer_Click(pnl, EventArgs.Empty);
            loggingChannel_Scroll_Clicked(pnl, EventArgs.Empty);
        }

        /// <summary>
        /// Only one row is highlighted at a time. A row in the logged list enables Remove; any
        /// other row enables Add. Header rows qualify too, which makes the move apply to their
        /// whole group.
        /// </summary>
        private void pnlItemContainer_Click(object sender, EventArgs e) {
            Panel pnlTemp = (Panel)sender;

            if (pnlTemp == selectedPanel) {
                return;
            }

            if (selectedPanel != null) {
                selectedPanel.BackColor = clrUnselectedPnl;
            }

            pnlTemp.BackColor = clrSelectedPnl;
            selectedPanel = pnlTemp;

            //determine if this is logged or unlogged
            bool isLoggedItemSelected = false;
            for (int n = 0; n < listLogged_InfoWithGroupFlagAndPnlRef.Count; n++) {
                if (pnlTemp == listLogged_InfoWithGroupFlagAndPnlRef[n].pnl) {
                    isLoggedItemSelected = true;
                    break;
                }
            }

            //enable appropriate button
            ToggleAddRemoveButton(isLoggedItemSelected, pnlRemove, imgRemove);
            ToggleAddRemoveButton(!isLoggedItemSelected, pnlAdd, imgAdd);
        }

        /// <summary>
        /// Short label for each type; SECONDARY, DEVICE and anything else give an empty string.
        /// </summary>
        private string GetDisplayFormatFromLogType(DataLogType dataLogType) {
            switch (dataLogType) {
                case DataLogType.INPUT: return "Channel";
                case DataLogType.DI: return "DI";
                case DataLogType.TOT: return "Total";
                case DataLogType.AUX: return "Aux";
                default: return "";
            }
        }

        /// <summary>
        /// Header text for each type; any other value gives an empty string.
        /// </summary>
        private string GetGroupDisplayFormatFromLogType(DataLogType dataLogType) {
            switch (dataLogType) {
                case DataLogType.INPUT: return "Input Channels";
                case DataLogType.DI: return "Digital Inputs";
                case DataLogType.TOT: return "Totalisers";
                case DataLogType.AUX: return "Auxiliaries";
                case DataLogType.SECONDARY: return "Secondary Channels";
                case DataLogType.DEVICE: return "Device Data";
                default: return "";
            }
        }

        public void UpdateStatus() {
            mqttStatusUC.SetMqttStatus(true);
        }

        /// <summary>
        /// Loads the matching image file on every call, and disables the panel so AddRemoveGen
        /// ignores clicks on it.
        /// </summary>
        private void ToggleAddRemoveButton(bool enable, Panel pnl, string img) {
            if (!enable)
                img += "_Inactive";
            img += ".png";

            Image oldImage = pnl.BackgroundImage;
            using (Image fileImage = Image.FromFile(Solnonix.filePath_WorkBench + img)) {
                pnl.BackgroundImage = new Bitmap(fileImage);
            }
            if (oldImage != null) {
                oldImage.Dispose();
            }
            pnl.Enabled = enable;
        }

        private void pnlAdd_Click(object sender, EventArgs e) {
            AddRemoveGen(true, sender, pnlUnloggedChannels, pnlLoggedChannels, listUnlogged_InfoWithGroupFlagAndPnlRef, listLogged_InfoWithGroupFlagAndPnlRef);
        }

        private void pnlRemove_Click(object sender, EventArgs e) {
            AddRemoveGen(false, sender, pnlLoggedChannels, pnlUnloggedChannels, listLogged_InfoWithGroupFlagAndPnlRef, listUnlogged_InfoWithGroupFlagAndPnlRef);
        }

        /// <summary>
        /// Moves the selected row, or every channel of the selected header's type, from source to
        /// destination. It then repairs the headers in both lists, recounts and marks the list as
        /// altered. Does nothing when the sender is disabled or the selected panel is not in the
        /// source list.
        /// </summary>
        private void AddRemoveGen(bool isAdd, object sender, Panel pnlParentSource, Panel pnlParentDest, List<DataLogInfoWithGroupFlagAndPnlRef> listSource, List<DataLogInfoWithGroupFlagAndPnlRef> listDest) {
            Panel senderPanel = (Panel)sender;
            if (!senderPanel.Enabled) {
                return;
            }

            bool isGroupElementSelected = false;

            int ind = -1;
            for (int n = 0; n < listSource.Count; n++) {
                if (selectedPanel == listSource[n].pnl) {
                    ind = n;
                    isGroupElementSelected = listSource[n].isGroup; //determines if we are removing a whole group
                    break;
                }
            }

            if (ind == -1) {
                return;
            }

            if (isGroupElementSelected) {
                // Walks backwards so RemoveFromList does not shift indexes still to be visited.
                // ind stays valid because the header sits before its channels.
                for (int n = listSource.Count - 1; n > -1; n--) {
                    var infoWithGroupFlagAndPnlRef = listSource[n];
                    if (infoWithGroupFlagAndPnlRef.dataLogTypeInfo.dataLogType == listSource[ind].dataLogTypeInfo.dataLogType) {
                        if (!infoWithGroupFlagAndPnlRef.isGroup) {
                            AddToListInOrder(pnlParentDest, infoWithGroupFlagAndPnlRef, listDest);
                            RemoveFromList(n, listSource);
                        }
                    }
                }
            } else {
                AddToListInOrder(pnlParentDest, listSource[ind], listDest);
                RemoveFromList(ind, listSource);
            }

            // After a group move both arrows go inactive. After a single move the row now sits in
            // the destination, so only the arrow that moves it back is enabled.
            if (isGroupElementSelected) {
                ToggleAddRemoveButton(false, pnlAdd, imgAdd);
                ToggleAddRemoveButton(false, pnlRemove, imgRemove);
            } else {
                ToggleAddRemoveButton(!isAdd, pnlAdd, imgAdd);
                ToggleAddRemoveButton(isAdd, pnlRemove, imgRemove);
            }

            // In each list, missing headers are added before unneeded ones are removed, so both
            // passes see the final channel order.
            AddMissingGroupTitles(listSource, pnlParentSource);
            RemoveUnneededTitles(listSource);
            AddMissingGroupTitles(listDest, pnlParentDest);
            RemoveUnneededTitles(listDest);

            UpdateLogCounts();
            Helper.InvalidateAndRefreshControl(pnlParentSource);
            Helper.InvalidateAndRefreshControl(pnlParentDest);

            if (!isLoading) {
                loggingListAltered = true;
            }
            ValueChanged();
        }

        /// <summary>
        /// For each channel row that begins a run of its type, a header panel is placed at that
        /// row's y, and that row and every row below drop 18 px. After the insert the next index
        /// reaches the same channel again, now preceded by its header, so it is not given a second
        /// one.
        /// </summary>
        private void AddMissingGroupTitles(List<DataLogInfoWithGroupFlagAndPnlRef> listSource, Panel masterPanel) {
            for (int j = 0; j < listSource.Count; j++) {
                var infoWithGroupFlagAndPnlRef = listSource[j];
                if (!infoWithGroupFlagAndPnlRef.isGroup) {
                    if (j == 0 || listSource.Count == 1 || listSource[j - 1].dataLogTypeInfo.dataLogType != listSource[j].dataLogTypeInfo.dataLogType) {
                        Panel pnlGroup = new Panel();
                        int y = listSource[j].pnl.Location.Y;
                        LoadLoggingItem(true, GetGroupDisplayFormatFromLogType(listSource[j].dataLogTypeInfo.dataLogType), pnlGroup, masterPanel, ref y);

                        //move items down by height
                        for (int l = j; l < listSource.Count; l++) {
                            listSource[l].pnl.Location = new Point(listSource[l].pnl.Location.X, listSource[l].pnl.Location.Y + pnlLogItemHeight);
                        }

                        //add the item
                        DataLogTypeInfo dataLogTypeInfo = new DataLogTypeInfo(listSource[j].dataLogTypeInfo.dataLogType, 0);
                        listSource.Insert(j, new DataLogInfoWithGroupFlagAndPnlRef(dataLogTypeInfo, true, pnlGroup));
                    }
                }
            }
        }

        /// <summary>
        /// The first pass, walking backwards, drops headers that are last or followed by another
        /// type, meaning they have no channels under them, and disposes their panels. The second
        /// pass keeps only the earliest header of each of the four listed types, removing higher
        /// indexes first so lower ones stay valid.
        /// </summary>
        private void RemoveUnneededTitles(List<DataLogInfoWithGroupFlagAndPnlRef> listSource) {
            //remove unneeded title lines
            for (int j = listSource.Count - 1; j > -1; j--) {
                var infoWithGroupFlagAndPnlRef = listSource[j];
                if (infoWithGroupFlagAndPnlRef.isGroup) {
                    if (j == listSource.Count - 1 || listSource[j].dataLogTypeInfo.dataLogType != listSource[j + 1].dataLogTypeInfo.dataLogType) {
                        listSource[j].pnl.Dispose();
                        RemoveFromList(j, listSource);
                    }
                }
            }

            //remove double title lines
            DataLogType[] values = new DataLogType[] { DataLogType.INPUT, DataLogType.DI, DataLogType.TOT, DataLogType.AUX };
            for (int j = 0; j < values.Length; j++) {
                List<int> list2 = new List<int>();
                for (int a = listSource.Count - 1; a > -1; a--) {
                    if (listSource[a].isGroup && listSource[a].dataLogTypeInfo.dataLogType == values[j]) {
                        list2.Add(a);
                    }
                }
                if (list2.Count > 1) {
                    for (int b = 0; b < list2.Count - 1; b++) {
                        listSource[list2[b]].pnl.Dispose();
                        RemoveFromList(list2[b], listSource);
                    }
                }
            }
        }

        /// <summary>
        /// Adds an  element  to the list in correct devtype / channel order, and moves all other list items down if required to accomodate this.
        /// </summary>
        private void AddToListInOrder(Panel parentPnl, DataLogInfoWithGroupFlagAndPnlRef dataLogInfoWithGroupFlagAndPnlRef, List<DataLogInfoWithGroupFlagAndPnlRef> list) {
            // The insertion point is the first entry of a later type, or a non-header entry of the
            // same type with a higher channel number. For example, in [INPUT header, IN 1, IN 3,
            // DI header, DI 2], IN 2 lands at index 2 and DI 1 before DI 2. An AUX channel finds
            // no such entry, giving -1, so it is appended.
            int ind = -1;
            for (int j = 0; j < list.Count; j++) {
                //is the current tested item after the item being added?
                if (!DoesLogTypeComeBefore(list[j].dataLogTypeInfo.dataLogType, dataLogInfoWithGroupFlagAndPnlRef.dataLogTypeInfo.dataLogType)) {
                    if (list[j].dataLogTypeInfo.dataLogType == dataLogInfoWithGroupFlagAndPnlRef.dataLogTypeInfo.dataLogType) {
                        if (!list[j].isGroup && dataLogInfoWithGroupFlagAndPnlRef.dataLogTypeInfo.channelNumber < list[j].dataLogTypeInfo.channelNumber) {
                            ind = j;
                            break;
                        }
                    } else {
                        ind = j;
                        break;
                    }
                }
            }

            // An empty list places the row at y 0. Appending places it just below the last row.
            // Inserting takes the y of the row at ind and pushes that row and all later rows down
            // by the new row's height.
            int yLoc = 0;
            if (list.Count < 1) {
            } else if (ind == -1) {
                yLoc = list[list.Count - 1].pnl.Location.Y + list[list.Count - 1].pnl.Height;
            } else {
                if (ind < list.Count) {
                    if (list[ind].pnl != null) {
                        yLoc = list[ind].pnl.Location.Y;
                        for (int l = ind; l < list.Count; l++) {
                            list[l].pnl.Location = new Point(list[l].pnl.Location.X, list[l].pnl.Location.Y + dataLogInfoWithGroupFlagAndPnlRef.pnl.Height);
                        }
                    }
                }
            }

            dataLogInfoWithGroupFlagAndPnlRef.pnl.Parent = parentPnl;
            dataLogInfoWithGroupFlagAndPnlRef.pnl.Location = new Point(0, yLoc);

            if (ind == -1) {
                list.Add(dataLogInfoWithGroupFlagAndPnlRef);
            } else {
                list.Insert(ind, dataLogInfoWithGroupFlagAndPnlRef);
            }

            Define.Utilities.Helper.InvalidateAndRefreshControl(parentPnl);
        }

        /// <summary>
        /// Moves every later row up by the removed row's height, then drops the entry. The panel is
        /// not disposed here, so AddRemoveGen can reuse it in the other list.
        /// </summary>
        private void RemoveFromList(int ind, List<DataLogInfoWithGroupFlagAndPnlRef> list) {
            for (int j = ind + 1; j < list.Count; j++) {
                list[j].pnl.Location = new Point(list[j].pnl.Location.X, list[j].pnl.Location.Y - list[ind].pnl.Height);
            }

            list.RemoveAt(ind);
        }

        /// <summary>
        /// Returns true when compareAgainst sits earlier than argument in the fixed type order. A
        /// type missing from the order counts as -1, which comes before all listed types.
        /// </summary>
        private bool DoesLogTypeComeBefore(DataLogType compareAgainst, DataLogType argument) {
            DataLogType[] array = new DataLogType[] { DataLogType.INPUT, DataLogType.DI, DataLogType.TOT, DataLogType.AUX, DataLogType.SECONDARY, DataLogType.DEVICE };
            int num = -1;
            int num2 = -1;
            for (int j = 0; j < array.Length; j++) {
                if (array[j] == compareAgainst) {
                    num = j;
                }
                if (array[j] == argument) {
                    num2 = j;
                }
            }

            if (num < num2) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Tag stores 1 for on and 0 for off; the click handlers and SaveUI read it back through
        /// ToString.
        /// </summary>
        private void ToggleSwitchImg(bool isOn, Panel pnl) {
            if (isOn) {
                pnl.BackgroundImage = imgSwitchOn;
                pnl.Tag = 1;
            } else {
                pnl.BackgroundImage = imgSwitchOff;
                pnl.Tag = 0;
            }
        }

        /// <summary>
        /// Greys out and disables the interval and buffer controls when logging is off, without
        /// changing their values.
        /// </summary>
        private void ToggleLoggingUI(bool loggingEnabled) {
            ToggleSwitchImg(loggingEnabled, pnlDataLoggingEnabled);
            Color clrNormal = loggingEnabled ? Color.Black : Color.Gainsboro;
            lblLogPositionTitle.ForeColor = clrNormal;
            lblLogPositionValue.ForeColor = clrNormal;
            lblLogInterval.ForeColor = clrNormal;
            lblHours.ForeColor = clrNormal;
            lblMin.ForeColor = clrNormal;
            lblSec.ForeColor = clrNormal;

            cmbLogBufferType.Enabled = numHours.Enabled = numMinutes.Enabled = numSeconds.Enabled = loggingEnabled;
        }

        private void timerTimeUpdate_Tick(object sender, EventArgs e) {
            UpdateTimeLabel();
        }

        /// <summary>
        /// Stacked positions depend on panel heights, so the whole layout is rebuilt.
        /// </summary>
        private void mqttStatusUC_HeightChanged(object sender, EventArgs e) {
            SetupPanels(Solnonix.device);
        }

        /// <summary>
        /// Header entries are excluded from both counts. The logged count is right-aligned against
        /// the capacity label at x = capacity X − label width + 4.
        /// </summary>
        private void UpdateLogCounts() {
            int unloggedCount = 0;
            foreach (var info in listUnlogged_InfoWithGroupFlagAndPnlRef) {
                if (!info.isGroup) {
                    unloggedCount++;
                }
            }

            int loggedCount = 0;
            foreach (var info in listLogged_InfoWithGroupFlagAndPnlRef) {
                if (!info.isGroup) {
                    loggedCount++;
                }
            }

            lblLoggedChannels.ForeColor = loggedCount > maxChannels ? clrOverLogCapacity : clrUnderLogCapacity;
            lblUnloggedChannels.Text = unloggedCount.ToString();
            lblLoggedChannels.Text = loggedCount.ToString();
            lblLoggedChannels.Location = new Point(lblLogCapacity.Location.X - lblLoggedChannels.Width + 4, lblLoggedChannels.Location.Y);

            Helper.InvalidateAndRefreshControl(lblUnloggedChannels);
            Helper.InvalidateAndRefreshControl(lblLoggedChannels);
        }

        #region Buttons at bottom

        /// <summary>
        /// Asks for confirmation, then clears the log stored on the device. The button is disabled
        /// and a wait cursor shown for the whole operation.
        /// </summary>
        private void pnlDeleteLog_Click(object sender, EventArgs e) {
            ScrollToDivAndSelect(id_deleteDataLog);
            if (Solnonix.isSimMode) {
                MyMessageBox.Show("Not available during simulation", MyMessageBox.Icons.INFORMATION, false);
                return;
            }

            if (!pnlDeleteLog.Enabled) {
                return;
            }

            var dialogRes = MyMessageBox.Show("Are you sure you wish to delete all data?", MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.YES_NO, false);
            if (dialogRes != DialogResult.Yes) {
                return;
            }

            pnlDeleteLog.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            // Comms are paused from the device call until the local table has been reset.
            CommsActive(false);

            if (dataLogHelper.ResetLoggedData(Solnonix.device.serial)) {
                MyMessageBox.Show("Logged data successfully cleared", MyMessageBox.Icons.TICK, false);
            } else {
                MyMessageBox.Show("Error clearing data", MyMessageBox.Icons.CROSS, false);
            }

            //reset the filtered data table
            if (DBMethods.DoesTableExist(Solnonix.tbSourceData_FilteredByRange)) {
                DBMethods.ClearTable(Solnonix.tbSourceData_FilteredByRange);
                DBMethods.ResetAutoIncrement(Solnonix.tbSourceData_FilteredByRange);
            } else {
                DBMethods.CreateNewDeviceDataTable(Solnonix.tbSourceData_FilteredByRange);
            }

            CommsActive(true);

            if (ResetOnlineDataviewing != null) {
                ResetOnlineDataviewing(this, EventArgs.Empty);
            }

            pnlDeleteLog.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sends the PC time to the device, with comms paused and the button disabled for the
        /// duration.
        /// </summary>
        private void pnlSync_Click(object sender, EventArgs e) {
            ScrollToDivAndSelect(id_syncDevice);
            if (Solnonix.isSimMode) {
                MyMessageBox.Show("Not available during simulation", MyMessageBox.Icons.INFORMATION, false);
                return;
            }

            if (!pnlSync.Enabled) {
                return;
            }

            pnlSync.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            CommsActive(false);

            // The daylight-saving adjustment follows the loaded device state, not the unsaved
            // switch on this page.
            bool dstActive = Solnonix.device.isZenVersionAtLeast806 && Solnonix.device.daylightSavingsEnabled;
            if (WorkBench.ComClasses.Config_ReadWrites.SyncTime(dstActive)) {
                Solnonix.deviceAlt.UpdateConfig(Solnonix.device);
            } else {
                MyMessageBox.Show("Error synchronizing time", MyMessageBox.Icons.CROSS, false);
            }

            CommsActive(true);

            if (ResetOnlineDataviewing != null) {
                ResetOnlineDataviewing(this, EventArgs.Empty);
            }

            pnlSync.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        // Custom behaviours for this specific control
        private void pnlDataLoggingEnabled_Click(object sender, EventArgs e) {
            // A Tag of "0" means logging is currently shown as off, so this flips the switch on,
            // and the reverse.
            ScrollToDivAndSelect(id_enabled);
            ToggleLoggingUI(pnlDataLoggingEnabled.Tag.ToString() == "0");

            if (!isLoading) {
                loggingSettingsAltered = true;
            }
            ValueChanged();
        }

        /// <summary>
        /// Shared by the three spinners' ValueChanged events and by the buffer combo's
        /// SelectedIndexChanged event.
        /// </summary>
        private void GenEvent(object sender, EventArgs e) {
            if (!isLoading) {
                loggingIntervalAltered = true;
            }
            ValueChanged();
        }

        private void Key_Event(object sender, KeyEventArgs e) {
            if (!isLoading) {
                loggingIntervalAltered = true;
            }
            ValueChanged();
        }

        #endregion

        #region Generic Panel Toggle Events

        private void pnlSleepEnabled_Click(object sender, EventArgs e) {
            Panel senderPanel = (Panel)sender;
            // Flips the clicked switch: a Tag of "0" turns it on, anything else turns it off.
            ToggleSwitchImg(senderPanel.Tag.ToString() == "0", senderPanel);
            if (!isLoading) {
                loggingSettingsAltered = true;
            }
            ValueChanged();
        }

        private void pnlDaylightSavingsEnabled_Click(object sender, EventArgs e) {
            Panel senderPanel = (Panel)sender;
            ToggleSwitchImg(senderPanel.Tag.ToString() == "0", senderPanel);
            if (!isLoading) {
                loggingSettingsAltered = true;
            }
            ValueChanged();
        }

        #endregion

        #region Scroll-to On-Click Events

        private void loggingEnable_Scroll_Clicked(object sender, EventArgs e) {
            ScrollToDivAndSelect(id_enabled);
        }

        private void loggingSpace_Scroll_Clicked(object sender, EventArgs e) {
            ScrollToDivAndSelect(id_loggingSpace);
        }

        private void logInterval_Scroll_Clicked(object sender, EventArgs e) {
            ScrollToDivAndSelect(id_logInterval);
        }

        private void DeviceTime_Scroll_Clicked(object sender, EventArgs e) {
            ScrollToDivAndSelect(id_deviceTime);
        }

        /// <summary>
        /// Picks the div by isIoT, whereas CustomizeHTML chooses which div to show by subgroup.
        /// </summary>
        private void loggingChannel_Scroll_Clicked(object sender, EventArgs e) {
            if (Solnonix.device.isIoT) {
                ScrollToDivAndSelect(id_loggingChannels_Cloud);
            } else {
                ScrollToDivAndSelect(id_loggingChannels);
            }
        }

        #endregion

        private void timeZoneSelectorChanged(object sender, EventArgs e) {
            if (!isLoading) {
                loggingSettingsAltered = true;
            }
            ValueChanged();
        }

        /// <summary>
        /// Copies the time zone selector into its data class, then applies all pending changes
        /// through the owning MainUC. The cast requires this control's parent's parent to be a
        /// MainUC and throws InvalidCastException otherwise.
        /// </summary>
        private void pnlSyncDeviceClock_Clicked(object sender, EventArgs e) {

            // Add sending instruction to device to set time area
            timeZoneSelector.SaveUItoDataClass();
            MainUC mainUC = (MainUC)(this.Parent.Parent);
            mainUC.ApplyChanges(true);
        }

        #region Component Designer generated code

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container when disposing from code, then hands off to
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            if (disposing) {
                timerTimeUpdate.Stop();
                timerTimeUpdate.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. SetupPanels replaces the section positions, UpdateInterval replaces the
        /// cmbUpdateInterval items, and the switch panels start with a Tag of "0" until LoadData
        /// sets them.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LoggingUC));
            this.pnlContain_GenBottom = new Panel();
            this.pnlSyncTime = new Panel();
            this.lblCloudTransferTitle = new Label();
            this.lblDevTimeTitle = new Label();
            this.lblDevTime = new Label();
            this.pnlSync = new Panel();
            this.pnlLoggingBackground = new Panel();
            this.lblLoggedChannels = new Label();
            this.pnlRemove = new Panel();
            this.pnlAdd = new Panel();
            this.lblLogCapacity = new Label();
            this.lblUnloggedChannels = new Label();
            this.pnlLoggedChannels = new Panel();
            this.label2 = new Label();
            this.pnlUnloggedChannels = new Panel();
            this.label1 = new Label();
            this.pnlDeleteLog = new Panel();
            this.lblLoggingDesc = new Label();
            this.panel3 = new Panel();
            this.panel1 = new Panel();
            this.label5 = new Label();
            this.pnlContainer_Sleep = new Panel();
            this.label3 = new Label();
            this.pnlSleepEnabled = new Panel();
            this.pnlContain_GenTop = new Panel();
            this.lblLoggingEnabled = new Label();
            this.lblSec = new Label();
            this.lblLogInterval = new Label();
            this.numHours = new NumericUpDown();
            this.numMinutes = new NumericUpDown();
            this.pnlDataLoggingEnabled = new Panel();
            this.lblLogPositionValue = new Label();
            this.numSeconds = new NumericUpDown();
            this.lblHours = new Label();
            this.lblLogPositionTitle = new Label();
            this.lblMin = new Label();
            this.pnlDataLoggingTitle = new Panel();
            this.panel2 = new Panel();
            this.pnlContainer_Dls = new Panel();
            this.label4 = new Label();
            this.pnlDaylightSavingsEnabled = new Panel();
            this.pnlContainer_UpdateInterval = new Panel();
            this.dtpUpdateTime = new DateTimePicker();
            this.cmbUpdateInterval = new ComboBox();
            this.pnlLogBufferType = new Panel();
            this.cmbLogBufferType = new ComboBox();
            this.lblLogBufferType = new Label();
            this.pnlContain_GenBottom.SuspendLayout();
            this.pnlLoggingBackground.SuspendLayout();
            this.pnlContainer_Sleep.SuspendLayout();
            this.pnlContain_GenTop.SuspendLayout();
            ((ISupportInitialize)(this.numHours)).BeginInit();
            ((ISupportInitialize)(this.numMinutes)).BeginInit();
            ((ISupportInitialize)(this.numSeconds)).BeginInit();
            this.pnlContainer_Dls.SuspendLayout();
            this.pnlContainer_UpdateInterval.SuspendLayout();
            this.pnlLogBufferType.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContain_GenBottom
            // 
            this.pnlContain_GenBottom.Controls.Add(this.pnlSyncTime);
            this.pnlContain_GenBottom.Controls.Add(this.lblCloudTransferTitle);
            this.pnlContain_GenBottom.Controls.Add(this.lblDevTimeTitle);
            this.pnlContain_GenBottom.Controls.Add(this.lblDevTime);
            this.pnlContain_GenBottom.Controls.Add(this.pnlSync);
            this.pnlContain_GenBottom.Controls.Add(this.pnlLoggingBackground);
            this.pnlContain_GenBottom.Controls.Add(this.pnlDeleteLog);
            this.pnlContain_GenBottom.Controls.Add(this.lblLoggingDesc);
            this.pnlContain_GenBottom.Controls.Add(this.panel3);
            this.pnlContain_GenBottom.Controls.Add(this.panel1);
            this.pnlContain_GenBottom.Location = new Point(0, 206);
            this.pnlContain_GenBottom.Name = "pnlContain_GenBottom";
            this.pnlContain_GenBottom.Size = new Size(488, 428);
            this.pnlContain_GenBottom.TabIndex = 42;
            // 
            // pnlSyncTime
            // 
            this.pnlSyncTime.BackColor = Color.Transparent;
            this.pnlSyncTime.BackgroundImage = ((Image)(resources.GetObject("pnlSyncTime.BackgroundImage")));
            this.pnlSyncTime.Location = new Point(169, 29);
            this.pnlSyncTime.Name = "pnlSyncTime";
            this.pnlSyncTime.Size = new Size(137, 23);
            this.pnlSyncTime.TabIndex = 43;
            this.pnlSyncTime.Click += new EventHandler(this.pnlSyncDeviceClock_Clicked);
            // 
            // lblCloudTransferTitle
            // 
            this.lblCloudTransferTitle.AutoSize = true;
            this.lblCloudTransferTitle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCloudTransferTitle.ForeColor = SystemColors.WindowFrame;
            this.lblCloudTransferTitle.Location = new Point(145, 72);
            this.lblCloudTransferTitle.Name = "lblCloudTransferTitle";
            this.lblCloudTransferTitle.Size = new Size(119, 16);
            this.lblCloudTransferTitle.TabIndex = 42;
            this.lblCloudTransferTitle.Text = "(Cloud Transfer)";
            // 
            // lblDevTimeTitle
            // 
            this.lblDevTimeTitle.AutoSize = true;
            this.lblDevTimeTitle.Location = new Point(17, 5);
            this.lblDevTimeTitle.Name = "lblDevTimeTitle";
            this.lblDevTimeTitle.Size = new Size(67, 13);
            this.lblDevTimeTitle.TabIndex = 4;
            this.lblDevTimeTitle.Text = "Device Time";
            this.lblDevTimeTitle.Click += new EventHandler(this.DeviceTime_Scroll_Clicked);
            // 
            // lblDevTime
            // 
            this.lblDevTime.AutoSize = true;
            this.lblDevTime.Location = new Point(152, 5);
            this.lblDevTime.Name = "lblDevTime";
            this.lblDevTime.Size = new Size(49, 13);
            this.lblDevTime.TabIndex = 5;
            this.lblDevTime.Text = "00:00:00";
            this.lblDevTime.Click += new EventHandler(this.DeviceTime_Scroll_Clicked);
            // 
            // pnlSync
            // 
            this.pnlSync.BackColor = Color.Transparent;
            this.pnlSync.BackgroundImage = ((Image)(resources.GetObject("pnlSync.BackgroundImage")));
            this.pnlSync.Location = new Point(207, 5);
            this.pnlSync.Name = "pnlSync";
            this.pnlSync.Size = new Size(233, 23);
            this.pnlSync.TabIndex = 34;
            this.pnlSync.Click += new EventHandler(this.pnlSync_Click);
            // 
            // pnlLoggingBackground
            // 
            this.pnlLoggingBackground.BackColor = Color.Gainsboro;
            this.pnlLoggingBackground.Controls.Add(this.lblLoggedChannels);
            this.pnlLoggingBackground.Controls.Add(this.pnlRemove);
            this.pnlLoggingBackground.Controls.Add(this.pnlAdd);
            this.pnlLoggingBackground.Controls.Add(this.lblLogCapacity);
            this.pnlLoggingBackground.Controls.Add(this.lblUnloggedChannels);
            this.pnlLoggingBackground.Controls.Add(this.pnlLoggedChannels);
            this.pnlLoggingBackground.Controls.Add(this.label2);
            this.pnlLoggingBackground.Controls.Add(this.pnlUnloggedChannels);
            this.pnlLoggingBackground.Controls.Add(this.label1);
            this.pnlLoggingBackground.Location = new Point(20, 145);
            this.pnlLoggingBackground.Name = "pnlLoggingBackground";
            this.pnlLoggingBackground.Size = new Size(436, 251);
            this.pnlLoggingBackground.TabIndex = 39;
            this.pnlLoggingBackground.Click += new EventHandler(this.loggingChannel_Scroll_Clicked);
            // 
            // lblLoggedChannels
            // 
            this.lblLoggedChannels.AutoSize = true;
            this.lblLoggedChannels.Location = new Point(382, 12);
            this.lblLoggedChannels.Name = "lblLoggedChannels";
            this.lblLoggedChannels.Size = new Size(19, 13);
            this.lblLoggedChannels.TabIndex = 6;
            this.lblLoggedChannels.Text = "20";
            // 
            // pnlRemove
            // 
            this.pnlRemove.BackColor = Color.Transparent;
            this.pnlRemove.BackgroundImage = ((Image)(resources.GetObject("pnlRemove.BackgroundImage")));
            this.pnlRemove.Location = new Point(196, 108);
            this.pnlRemove.Name = "pnlRemove";
            this.pnlRemove.Size = new Size(43, 23);
            this.pnlRemove.TabIndex = 8;
            this.pnlRemove.Click += new EventHandler(this.pnlRemove_Click);
            // 
            // pnlAdd
            // 
            this.pnlAdd.BackColor = Color.Transparent;
            this.pnlAdd.BackgroundImage = ((Image)(resources.GetObject("pnlAdd.BackgroundImage")));
            this.pnlAdd.Location = new Point(196, 75);
            this.pnlAdd.Name = "pnlAdd";
            this.pnlAdd.Size = new Size(43, 23);
            this.pnlAdd.TabIndex = 7;
            this.pnlAdd.Click += new EventHandler(this.pnlAdd_Click);
            // 
            // lblLogCapacity
            // 
            this.lblLogCapacity.AutoSize = true;
            this.lblLogCapacity.Location = new Point(397, 12);
            this.lblLogCapacity.Name = "lblLogCapacity";
            this.lblLogCapacity.Size = new Size(27, 13);
            this.lblLogCapacity.TabIndex = 5;
            this.lblLogCapacity.Text = "/ 30";
            // 
            // lblUnloggedChannels
            // 
            this.lblUnloggedChannels.AutoSize = true;
            this.lblUnloggedChannels.Location = new Point(170, 12);
            this.lblUnloggedChannels.Name = "lblUnloggedChannels";
            this.lblUnloggedChannels.Size = new Size(19, 13);
            this.lblUnloggedChannels.TabIndex = 4;
            this.lblUnloggedChannels.Text = "20";
            // 
            // pnlLoggedChannels
            // 
            this.pnlLoggedChannels.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.pnlLoggedChannels.AutoScroll = true;
            this.pnlLoggedChannels.BackColor = Color.White;
            this.pnlLoggedChannels.Location = new Point(248, 30);
            this.pnlLoggedChannels.Name = "pnlLoggedChannels";
            this.pnlLoggedChannels.Size = new Size(175, 208);
            this.pnlLoggedChannels.TabIndex = 3;
            this.pnlLoggedChannels.Click += new EventHandler(this.loggingChannel_Scroll_Clicked);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(260, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(119, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "Logged Channels";
            // 
            // pnlUnloggedChannels
            // 
            this.pnlUnloggedChannels.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.pnlUnloggedChannels.AutoScroll = true;
            this.pnlUnloggedChannels.BackColor = Color.White;
            this.pnlUnloggedChannels.Location = new Point(13, 30);
            this.pnlUnloggedChannels.Name = "pnlUnloggedChannels";
            this.pnlUnloggedChannels.Size = new Size(175, 208);
            this.pnlUnloggedChannels.TabIndex = 1;
            this.pnlUnloggedChannels.Click += new EventHandler(this.loggingChannel_Scroll_Clicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(133, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Unlogged Channels";
            // 
            // pnlDeleteLog
            // 
            this.pnlDeleteLog.BackgroundImage = ((Image)(resources.GetObject("pnlDeleteLog.BackgroundImage")));
            this.pnlDeleteLog.Location = new Point(20, 29);
            this.pnlDeleteLog.Name = "pnlDeleteLog";
            this.pnlDeleteLog.Size = new Size(128, 23);
            this.pnlDeleteLog.TabIndex = 35;
            this.pnlDeleteLog.Click += new EventHandler(this.pnlDeleteLog_Click);
            // 
            // lblLoggingDesc
            // 
            this.lblLoggingDesc.AutoSize = true;
            this.lblLoggingDesc.Location = new Point(17, 109);
            this.lblLoggingDesc.MaximumSize = new Size(436, 0);
            this.lblLoggingDesc.Name = "lblLoggingDesc";
            this.lblLoggingDesc.Size = new Size(69, 13);
            this.lblLoggingDesc.TabIndex = 38;
            this.lblLoggingDesc.Text = "Any changes";
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.LightGray;
            this.panel3.Location = new Point(20, 95);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(436, 1);
            this.panel3.TabIndex = 37;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.BackgroundImage = ((Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Location = new Point(20, 73);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(123, 16);
            this.panel1.TabIndex = 36;
            this.panel1.Click += new EventHandler(this.loggingChannel_Scroll_Clicked);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(16, 6);
            this.label5.Name = "label5";
            this.label5.Size = new Size(110, 13);
            this.label5.TabIndex = 45;
            this.label5.Text = "Cloud Update Interval";
            // 
            // pnlContainer_Sleep
            // 
            this.pnlContainer_Sleep.Controls.Add(this.label3);
            this.pnlContainer_Sleep.Controls.Add(this.pnlSleepEnabled);
            this.pnlContainer_Sleep.Location = new Point(0, 138);
            this.pnlContainer_Sleep.Name = "pnlContainer_Sleep";
            this.pnlContainer_Sleep.Size = new Size(488, 26);
            this.pnlContainer_Sleep.TabIndex = 41;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(17, 6);
            this.label3.Name = "label3";
            this.label3.Size = new Size(105, 13);
            this.label3.TabIndex = 30;
            this.label3.Text = "Sleep Between Logs";
            // 
            // pnlSleepEnabled
            // 
            this.pnlSleepEnabled.Location = new Point(155, 1);
            this.pnlSleepEnabled.Name = "pnlSleepEnabled";
            this.pnlSleepEnabled.Size = new Size(50, 23);
            this.pnlSleepEnabled.TabIndex = 31;
            this.pnlSleepEnabled.Tag = "0";
            this.pnlSleepEnabled.Click += new EventHandler(this.pnlSleepEnabled_Click);
            // 
            // pnlContain_GenTop
            // 
            this.pnlContain_GenTop.Controls.Add(this.lblLoggingEnabled);
            this.pnlContain_GenTop.Controls.Add(this.lblSec);
            this.pnlContain_GenTop.Controls.Add(this.lblLogInterval);
            this.pnlContain_GenTop.Controls.Add(this.numHours);
            this.pnlContain_GenTop.Controls.Add(this.numMinutes);
            this.pnlContain_GenTop.Controls.Add(this.pnlDataLoggingEnabled);
            this.pnlContain_GenTop.Controls.Add(this.lblLogPositionValue);
            this.pnlContain_GenTop.Controls.Add(this.numSeconds);
            this.pnlContain_GenTop.Controls.Add(this.lblHours);
            this.pnlContain_GenTop.Controls.Add(this.lblLogPositionTitle);
            this.pnlContain_GenTop.Controls.Add(this.lblMin);
            this.pnlContain_GenTop.Location = new Point(0, 52);
            this.pnlContain_GenTop.Name = "pnlContain_GenTop";
            this.pnlContain_GenTop.Size = new Size(488, 75);
            this.pnlContain_GenTop.TabIndex = 40;
            // 
            // lblLoggingEnabled
            // 
            this.lblLoggingEnabled.AutoSize = true;
            this.lblLoggingEnabled.Location = new Point(17, 8);
            this.lblLoggingEnabled.Name = "lblLoggingEnabled";
            this.lblLoggingEnabled.Size = new Size(46, 13);
            this.lblLoggingEnabled.TabIndex = 28;
            this.lblLoggingEnabled.Text = "Enabled";
            this.lblLoggingEnabled.Click += new EventHandler(this.loggingEnable_Scroll_Clicked);
            // 
            // lblSec
            // 
            this.lblSec.AutoSize = true;
            this.lblSec.ForeColor = Color.Black;
            this.lblSec.Location = new Point(382, 57);
            this.lblSec.Name = "lblSec";
            this.lblSec.Size = new Size(24, 13);
            this.lblSec.TabIndex = 8;
            this.lblSec.Text = "sec";
            this.lblSec.Click += new EventHandler(this.logInterval_Scroll_Clicked);
            // 
            // lblLogInterval
            // 
            this.lblLogInterval.AutoSize = true;
            this.lblLogInterval.ForeColor = Color.Black;
            this.lblLogInterval.Location = new Point(17, 56);
            this.lblLogInterval.Name = "lblLogInterval";
            this.lblLogInterval.Size = new Size(88, 13);
            this.lblLogInterval.TabIndex = 2;
            this.lblLogInterval.Text = "Sampling Interval";
            this.lblLogInterval.Click += new EventHandler(this.logInterval_Scroll_Clicked);
            // 
            // numHours
            // 
            this.numHours.Location = new Point(155, 53);
            this.numHours.Name = "numHours";
            this.numHours.Size = new Size(55, 20);
            this.numHours.TabIndex = 13;
            this.numHours.ValueChanged += new EventHandler(this.GenEvent);
            this.numHours.Click += new EventHandler(this.logInterval_Scroll_Clicked);
            this.numHours.KeyDown += new KeyEventHandler(this.Key_Event);
            // 
            // numMinutes
            // 
            this.numMinutes.Location = new Point(240, 53);
            this.numMinutes.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numMinutes.Name = "numMinutes";
            this.numMinutes.Size = new Size(54, 20);
            this.numMinutes.TabIndex = 14;
            this.numMinutes.ValueChanged += new EventHandler(this.GenEvent);
            this.numMinutes.Click += new EventHandler(this.logInterval_Scroll_Clicked);
            this.numMinutes.KeyDown += new KeyEventHandler(this.Key_Event);
            // 
            // pnlDataLoggingEnabled
            // 
            this.pnlDataLoggingEnabled.Location = new Point(155, 3);
            this.pnlDataLoggingEnabled.Name = "pnlDataLoggingEnabled";
            this.pnlDataLoggingEnabled.Size = new Size(50, 23);
            this.pnlDataLoggingEnabled.TabIndex = 29;
            this.pnlDataLoggingEnabled.Tag = "0";
            this.pnlDataLoggingEnabled.Click += new EventHandler(this.pnlDataLoggingEnabled_Click);
            // 
            // lblLogPositionValue
            // 
            this.lblLogPositionValue.AutoSize = true;
            this.lblLogPositionValue.Location = new Point(152, 31);
            this.lblLogPositionValue.Name = "lblLogPositionValue";
            this.lblLogPositionValue.Size = new Size(13, 13);
            this.lblLogPositionValue.TabIndex = 32;
            this.lblLogPositionValue.Text = "0";
            this.lblLogPositionValue.Click += new EventHandler(this.loggingSpace_Scroll_Clicked);
            // 
            // numSeconds
            // 
            this.numSeconds.Location = new Point(327, 53);
            this.numSeconds.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numSeconds.Name = "numSeconds";
            this.numSeconds.Size = new Size(54, 20);
            this.numSeconds.TabIndex = 15;
            this.numSeconds.ValueChanged += new EventHandler(this.GenEvent);
            this.numSeconds.Click += new EventHandler(this.logInterval_Scroll_Clicked);
            this.numSeconds.KeyDown += new KeyEventHandler(this.Key_Event);
            // 
            // lblHours
            // 
            this.lblHours.AutoSize = true;
            this.lblHours.ForeColor = Color.Black;
            this.lblHours.Location = new Point(211, 57);
            this.lblHours.Name = "lblHours";
            this.lblHours.Size = new Size(21, 13);
            this.lblHours.TabIndex = 4;
            this.lblHours.Text = "hrs";
            this.lblHours.Click += new EventHandler(this.logInterval_Scroll_Clicked);
            // 
            // lblLogPositionTitle
            // 
            this.lblLogPositionTitle.AutoSize = true;
            this.lblLogPositionTitle.Location = new Point(17, 31);
            this.lblLogPositionTitle.Name = "lblLogPositionTitle";
            this.lblLogPositionTitle.Size = new Size(107, 13);
            this.lblLogPositionTitle.TabIndex = 31;
            this.lblLogPositionTitle.Text = "Logging Space Used";
            this.lblLogPositionTitle.Click += new EventHandler(this.loggingSpace_Scroll_Clicked);
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.ForeColor = Color.Black;
            this.lblMin.Location = new Point(297, 57);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new Size(23, 13);
            this.lblMin.TabIndex = 6;
            this.lblMin.Text = "min";
            this.lblMin.Click += new EventHandler(this.logInterval_Scroll_Clicked);
            // 
            // pnlDataLoggingTitle
            // 
            this.pnlDataLoggingTitle.BackColor = Color.Transparent;
            this.pnlDataLoggingTitle.BackgroundImage = ((Image)(resources.GetObject("pnlDataLoggingTitle.BackgroundImage")));
            this.pnlDataLoggingTitle.Location = new Point(20, 20);
            this.pnlDataLoggingTitle.Name = "pnlDataLoggingTitle";
            this.pnlDataLoggingTitle.Size = new Size(93, 16);
            this.pnlDataLoggingTitle.TabIndex = 26;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.LightGray;
            this.panel2.Location = new Point(20, 42);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(436, 1);
            this.panel2.TabIndex = 27;
            // 
            // pnlContainer_Dls
            // 
            this.pnlContainer_Dls.Controls.Add(this.label4);
            this.pnlContainer_Dls.Controls.Add(this.pnlDaylightSavingsEnabled);
            this.pnlContainer_Dls.Location = new Point(0, 174);
            this.pnlContainer_Dls.Name = "pnlContainer_Dls";
            this.pnlContainer_Dls.Size = new Size(488, 26);
            this.pnlContainer_Dls.TabIndex = 43;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(17, 6);
            this.label4.Name = "label4";
            this.label4.Size = new Size(136, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "Daylight Saving Adjustment";
            // 
            // pnlDaylightSavingsEnabled
            // 
            this.pnlDaylightSavingsEnabled.Location = new Point(155, 1);
            this.pnlDaylightSavingsEnabled.Name = "pnlDaylightSavingsEnabled";
            this.pnlDaylightSavingsEnabled.Size = new Size(50, 23);
            this.pnlDaylightSavingsEnabled.TabIndex = 31;
            this.pnlDaylightSavingsEnabled.Tag = "0";
            this.pnlDaylightSavingsEnabled.Click += new EventHandler(this.pnlDaylightSavingsEnabled_Click);
            // 
            // pnlContainer_UpdateInterval
            // 
            this.pnlContainer_UpdateInterval.Controls.Add(this.dtpUpdateTime);
            this.pnlContainer_UpdateInterval.Controls.Add(this.cmbUpdateInterval);
            this.pnlContainer_UpdateInterval.Controls.Add(this.label5);
            this.pnlContainer_UpdateInterval.Location = new Point(0, 640);
            this.pnlContainer_UpdateInterval.Name = "pnlContainer_UpdateInterval";
            this.pnlContainer_UpdateInterval.Size = new Size(488, 27);
            this.pnlContainer_UpdateInterval.TabIndex = 55;
            // 
            // dtpUpdateTime
            // 
            this.dtpUpdateTime.CustomFormat = "hh:mm tt";
            this.dtpUpdateTime.Format = DateTimePickerFormat.Custom;
            this.dtpUpdateTime.Location = new Point(308, 4);
            this.dtpUpdateTime.Name = "dtpUpdateTime";
            this.dtpUpdateTime.ShowUpDown = true;
            this.dtpUpdateTime.Size = new Size(81, 20);
            this.dtpUpdateTime.TabIndex = 47;
            this.dtpUpdateTime.Value = new DateTime(2016, 11, 16, 13, 25, 0, 0);
            this.dtpUpdateTime.Visible = false;
            this.dtpUpdateTime.ValueChanged += new EventHandler(this.dtpUpdateTime_ValueChanged);
            this.dtpUpdateTime.KeyDown += new KeyEventHandler(this.dtpUpdateTime_KeyDown);
            // 
            // cmbUpdateInterval
            // 
            this.cmbUpdateInterval.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUpdateInterval.FormattingEnabled = true;
            this.cmbUpdateInterval.Items.AddRange(new object[] {
                "Never",
                "1 minute",
                "2 minutes",
                "5 minutes",
                "10 minutes",
                "15 minutes",
                "20 minutes",
                "30 minutes",
                "1 hour",
                "2 hours",
                "3 hours",
                "4 hours",
                "6 hours",
                "8 hours",
                "12 hours",
                "Once a day at ..."});
            this.cmbUpdateInterval.Location = new Point(155, 3);
            this.cmbUpdateInterval.Name = "cmbUpdateInterval";
            this.cmbUpdateInterval.Size = new Size(147, 21);
            this.cmbUpdateInterval.TabIndex = 46;
            this.cmbUpdateInterval.SelectedIndexChanged += new EventHandler(this.cmbUpdateInterval_SelectedIndexChanged);
            // 
            // pnlLogBufferType
            // 
            this.pnlLogBufferType.Controls.Add(this.cmbLogBufferType);
            this.pnlLogBufferType.Controls.Add(this.lblLogBufferType);
            this.pnlLogBufferType.Location = new Point(0, 673);
            this.pnlLogBufferType.Name = "pnlLogBufferType";
            this.pnlLogBufferType.Size = new Size(488, 26);
            this.pnlLogBufferType.TabIndex = 56;
            // 
            // cmbLogBufferType
            // 
            this.cmbLogBufferType.BackColor = Color.White;
            this.cmbLogBufferType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLogBufferType.DropDownWidth = 180;
            this.cmbLogBufferType.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbLogBufferType.FormattingEnabled = true;
            this.cmbLogBufferType.Items.AddRange(new object[] {
                "Disable Logging",
                "Overwrite Oldest Data"});
            this.cmbLogBufferType.Location = new Point(154, 2);
            this.cmbLogBufferType.Margin = new Padding(2);
            this.cmbLogBufferType.Name = "cmbLogBufferType";
            this.cmbLogBufferType.Size = new Size(202, 21);
            this.cmbLogBufferType.TabIndex = 31;
            this.cmbLogBufferType.SelectedIndexChanged += new EventHandler(this.GenEvent);
            // 
            // lblLogBufferType
            // 
            this.lblLogBufferType.AutoSize = true;
            this.lblLogBufferType.Location = new Point(16, 7);
            this.lblLogBufferType.Name = "lblLogBufferType";
            this.lblLogBufferType.Size = new Size(137, 13);
            this.lblLogBufferType.TabIndex = 30;
            this.lblLogBufferType.Text = "When Capacity is Reached";
            // 
            // LoggingUC
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.pnlLogBufferType);
            this.Controls.Add(this.pnlContainer_UpdateInterval);
            this.Controls.Add(this.pnlContainer_Dls);
            this.Controls.Add(this.pnlContain_GenBottom);
            this.Controls.Add(this.pnlContainer_Sleep);
            this.Controls.Add(this.pnlContain_GenTop);
            this.Controls.Add(this.pnlDataLoggingTitle);
            this.Controls.Add(this.panel2);
            this.Name = "LoggingUC";
            this.Size = new Size(529, 754);
            this.pnlContain_GenBottom.ResumeLayout(false);
            this.pnlContain_GenBottom.PerformLayout();
            this.pnlLoggingBackground.ResumeLayout(false);
            this.pnlLoggingBackground.PerformLayout();
            this.pnlContainer_Sleep.ResumeLayout(false);
            this.pnlContainer_Sleep.PerformLayout();
            this.pnlContain_GenTop.ResumeLayout(false);
            this.pnlContain_GenTop.PerformLayout();
            ((ISupportInitialize)(this.numHours)).EndInit();
            ((ISupportInitialize)(this.numMinutes)).EndInit();
            ((ISupportInitialize)(this.numSeconds)).EndInit();
            this.pnlContainer_Dls.ResumeLayout(false);
            this.pnlContainer_Dls.PerformLayout();
            this.pnlContainer_UpdateInterval.ResumeLayout(false);
            this.pnlContainer_UpdateInterval.PerformLayout();
            this.pnlLogBufferType.ResumeLayout(false);
            this.pnlLogBufferType.PerformLayout();
            this.ResumeLayout(false);
        }

        public Label lblLogPositionValue;
        private Label lblLogPositionTitle;
        private Panel pnlDataLoggingTitle;
        private Label lblMin;
        private Label lblHours;
        private Panel pnlDataLoggingEnabled;
        private Label lblLoggingEnabled;
        private Label lblLogInterval;
        public Panel panel2;
        private Label lblSec;
        private NumericUpDown numHours;
        private NumericUpDown numMinutes;
        private NumericUpDown numSeconds;
        private Panel pnlSync;
        private Label lblDevTimeTitle;
        private Label lblDevTime;
        private Panel pnlDeleteLog;
        private Panel panel1;
        public Panel panel3;
        private Label lblLoggingDesc;
        private Panel pnlLoggingBackground;
        private Label label1;
        private Label lblLogCapacity;
        private Label lblLoggedChannels;
        private Label lblUnloggedChannels;
        private Panel pnlLoggedChannels;
        private Label label2;
        private Panel pnlUnloggedChannels;
        private Panel pnlRemove;
        private Panel pnlAdd;
        private Panel pnlContain_GenTop;
        private Panel pnlContainer_Sleep;
        private Panel pnlContain_GenBottom;
        private Label label3;
        private Panel pnlSleepEnabled;
        private Panel pnlContainer_Dls;
        private Label label4;
        private Panel pnlDaylightSavingsEnabled;
        private Panel pnlContainer_UpdateInterval;
        private DateTimePicker dtpUpdateTime;
        private ComboBox cmbUpdateInterval;
        private Label label5;
        private Label lblCloudTransferTitle;
        private Panel pnlSyncTime;
        private Panel pnlLogBufferType;
        private ComboBox cmbLogBufferType;
        private Label lblLogBufferType;

        #endregion
    }
}
