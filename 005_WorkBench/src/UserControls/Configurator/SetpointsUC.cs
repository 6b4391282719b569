/*
 * Edits one setpoint: name, mode, alarm/control/reset function, on and off values, make and
 * break delays, latching, start-up inhibit and the cloud alarm flag. The values come from the
 * most recent SPDataClass (deviceAlt first, then device) and are saved into the deviceAlt copy;
 * WriteSetpoint_Zen16 writes them on Apply. On and off values are shown with the decimal places
 * of the setpoint's source channel and stored as scaled integers (floats on P2P devices).
 */
using System;
using System.Windows.Forms;
using WorkBench.DataClasses;
using WorkBench.UI.ColorTheme;

namespace WorkBench.UserControls.Configurator
{
    public partial class SetpointsUC : BaseChannelClassUC
    {
        /// <summary>
        /// Set when the cloud alarm flag is edited; cleared on discard.
        /// </summary>
        public bool alarmMaskAltered = false;

        private const string id_Name = "name";
        private const string id_Mode = "mode";
        private const string id_AlarmFunc = "alarm-function";
        private const string id_ControlFunc = "control-function";
        private const string id_ResetFunc = "reset-function";
        private const string id_Values = "setpoint-values";
        private const string id_Delays = "delays";
        private const string id_CloudAlarm = "cloud-alarm";

        /// <summary>
        /// Decimal places of the source channel as read in LoadData; SaveUI scales by this same
        /// count, so on and off values are stored at the precision that was shown.
        /// </summary>
        private int loadedDecimalPlaces = 0;

        public SetpointsUC(Panel contentPanel)
        {
            InitializeComponent();
            this.Parent = contentPanel;

            selChannel = "1";
            loadingText = "Setpoint";
            tabImage = "tab_Setpoints.png";
            applyImage = "btn_Apply_Channels.png";
            footerColor = ConfigColors.clrApplyFooter_Channels;
            applyTextColor = ConfigColors.clrApplyText_Channels;

            // The item order must follow the numeric order of SPmode, because LoadData, SaveUI and
            // SetupPanels cast between SelectedIndex and SPmode directly.
            cmbMode.Items.AddRange(new object[] { "Basic", "Control", "Alarm", "Reset" });
            // DISABLED is left out, so LoadData and SaveUI treat index i as trigger value i + 1;
            // that lines up when DISABLED is value 0 and the other values follow it in order.
            foreach (SPresetTrigger trigger in Enum.GetValues(typeof(SPresetTrigger)))
            {
                if (trigger != SPresetTrigger.DISABLED) cmbResetTrigger.Items.Add(trigger.ToString());
            }
        }

        public override bool LoadUI(ref string err)
        {
            loadSuccess = LoadChannel(selChannel);
            return loadSuccess;
        }

        /// <summary>
        /// isLoading makes the event handlers return early while the controls are refilled, so a
        /// reload raises no ValueChanged.
        /// </summary>
        public void ReloadChannel()
        {
            isLoading = true;
            LoadChannel(selChannel);
            isLoading = false;
        }

        private bool LoadChannel(string channel)
        {
            selChannel = channel;
            SPDataClass spData = DataClassHelper.GetMostRecentSPdata(selChannel, Solnonix.device, Solnonix.deviceAlt);
            if (spData == null)
            {
                return false;
            }

            // A channel not yet read gets simulation values in sim mode or is read from a Zen
            // device; a failed read returns false and leaves the controls as they were.
            if (!spData.hasBeenRead)
            {
                if (Solnonix.isSimMode) spData.AssignSimulationValues();
                else if (Solnonix.device.isZen && !spData.ReadSetpoint_Zen16()) return false;
            }

            LoadData(spData);
            // Cleared after LoadData so that a cloud-alarm check change raised while the controls
            // are filled does not count as an edit.
            alarmMaskAltered = false;
            return true;
        }

        private void LoadData(SPDataClass spData)
        {
            lblTitle.Text = "Setpoint " + selChannel;
            spData.name.SetupTextBoxValueAndMaxLength(txtName);

            cmbMode.SelectedIndex = (int)spData.spMode;
            // The function list has to be refilled for the mode before an index can be picked from
            // it.
            FillFunctionList(spData.spMode);
            switch (spData.spMode)
            {
                case SPmode.CONTROL: cmbFunction.SelectedIndex = (int)spData.spControlFunc; break;
                case SPmode.RESET: cmbFunction.SelectedIndex = (int)spData.spResetFunc; break;
                // A basic list holds only two items, so the stored function is clamped: with 2
                // items, a stored value of 5 selects index 1.
                default: cmbFunction.SelectedIndex = Math.Min((int)spData.spAlarmFunc, cmbFunction.Items.Count - 1); break;
            }
            // DISABLED has no item and shows as index 0; any other trigger shows at its value
            // minus 1.
            cmbResetTrigger.SelectedIndex = spData.spResetTrigger == SPresetTrigger.DISABLED ? 0 : (int)spData.spResetTrigger - 1;

            loadedDecimalPlaces = spData.decimalPlaces;
            // The limits and DecimalPlaces are set before Value because a NumericUpDown rejects a
            // value outside its range.
            SetupValueBox(numOnValue, loadedDecimalPlaces);
            SetupValueBox(numOffValue, loadedDecimalPlaces);
            numOnValue.Value = decimal.Parse(spData.OnValueString(loadedDecimalPlaces), System.Globalization.CultureInfo.CurrentCulture);
            numOffValue.Value = decimal.Parse(spData.OffValueString(loadedDecimalPlaces), System.Globalization.CultureInfo.CurrentCulture);
            // Both unit labels are left blank when the setpoint has no engineering units.
            lblOnUnits.Text = lblOffUnits.Text = spData.engUnits != null ? spData.engUnits.value : "";

            numMakeDelay.Value = spData.makeDelay;
            numBreakDelay.Value = spData.breakDelay;
            chkLatch.Checked = spData.latchRelayOn;
            chkStartupInhibit.Checked = spData.startupInhibit;
            chkCloudAlarm.Checked = spData.cloudAlarm;

            // Runs last because it reads the mode and function just selected.
            SetupPanels();
        }

        /// <summary>
        /// Bounds the box to what fits in an int after SaveUI scales it; for 2 places, divisor 100
        /// gives increment 0.01, minimum -21474836.48 and maximum 21474836.47.
        /// </summary>
        private static void SetupValueBox(NumericUpDown num, int decimalPlaces)
        {
            decimal divisor = (decimal)Math.Pow(10, decimalPlaces);
            num.DecimalPlaces = decimalPlaces;
            num.Increment = 1 / divisor;
            num.Minimum = int.MinValue / divisor;
            num.Maximum = int.MaxValue / divisor;
        }

        private void FillFunctionList(SPmode mode)
        {
            // A throwaway instance that supplies the display text for each enum value through its
            // Get...Text methods.
            SPDataClass textSource = new SPDataClass();
            // For control, reset and alarm modes every enum value is added in order, so an item's
            // index equals its enum value; SaveUI relies on this when it casts the index back.
            cmbFunction.Items.Clear();
            switch (mode)
            {
                case SPmode.CONTROL:
                    foreach (SPcontrolFunction f in Enum.GetValues(typeof(SPcontrolFunction)))
                    {
                        textSource.spControlFunc = f;
                        cmbFunction.Items.Add(textSource.GetSPControlFuncText());
                    }
                    break;
                case SPmode.RESET:
                    foreach (SPresetFunction f in Enum.GetValues(typeof(SPresetFunction)))
                    {
                        textSource.spResetFunc = f;
                        cmbFunction.Items.Add(textSource.GetSPResetFuncText());
                    }
                    break;
                default:
                    // A basic setpoint is only above or below.
                    foreach (SPalarmFunction f in Enum.GetValues(typeof(SPalarmFunction)))
                    {
                        if (mode == SPmode.BASIC && f != SPalarmFunction.ABOVE && f != SPalarmFunction.BELOW) continue;
                        textSource.spAlarmFunc = f;
                        cmbFunction.Items.Add(textSource.GetSPAlarmFuncText());
                    }
                    break;
            }
        }

        /// <summary>
        /// Control mode always uses the off value, and alarm mode uses it except for plain above
        /// and below; basic and reset never use it.
        /// </summary>
        private bool OffValueUsed()
        {
            SPmode mode = (SPmode)cmbMode.SelectedIndex;
            if (mode == SPmode.CONTROL) return true;
            if (mode != SPmode.ALARM) return false;
            SPalarmFunction func = (SPalarmFunction)cmbFunction.SelectedIndex;
            return func != SPalarmFunction.ABOVE && func != SPalarmFunction.BELOW;
        }

        /// <summary>
        /// SaveUI calls this after it has stored the new mode and function in spData, so the check
        /// sees the values being saved.
        /// </summary>
        private bool OffValueIsHysteresis(SPDataClass spData)
        {
            // The inverse of SPDataClass.OffValueString: with hysteresis the box holds the band.
            return !Solnonix.device.isP2P && spData.spMode == SPmode.ALARM
                && (spData.spAlarmFunc == SPalarmFunction.ABOVE_HYST || spData.spAlarmFunc == SPalarmFunction.BELOW_HYST)
                && Solnonix.device.deviceType != Define.ProductInfo.DeviceType.Controller
                && Solnonix.device.deviceType != Define.ProductInfo.DeviceType.ZenLiteDevice;
        }

        private void SetupPanels()
        {
            SPmode mode = (SPmode)cmbMode.SelectedIndex;
            pnlResetTrigger.Visible = mode == SPmode.RESET;
            pnlOffValue.Visible = OffValueUsed();
            // In alarm mode the list holds every function, so the index can be compared with the
            // enum values.
            lblOffValue.Text = (mode == SPmode.ALARM && (cmbFunction.SelectedIndex == (int)SPalarmFunction.ABOVE_HYST
                || cmbFunction.SelectedIndex == (int)SPalarmFunction.BELOW_HYST)) ? "Hysteresis" : "Off Value";
            pnlCloudAlarm.Visible = Solnonix.device.isIoT;
            // Comes after the cloud-alarm panel's visibility is set, since CustomizeHTML reads it.
            CustomizeHTML();
        }

        public override bool SaveUI(ref string err)
        {
            // An unselected combo has index -1, which would cast to an invalid enum value.
            if (cmbMode.SelectedIndex == -1 || cmbFunction.SelectedIndex == -1)
            {
                err = "Please select a setpoint mode and function";
                return false;
            }

            // Edits always go into the deviceAlt copy, which is added from the device's setpoint
            // when it does not yet exist.
            int index = Solnonix.deviceAlt.GetIndexOfSP_AddIfItDoesntExist(selChannel, Solnonix.device);
            SPDataClass spData = Solnonix.deviceAlt.listSPdata[index];

            spData.name.value = txtName.Text;
            spData.spMode = (SPmode)cmbMode.SelectedIndex;
            switch (spData.spMode)
            {
                case SPmode.CONTROL: spData.spControlFunc = (SPcontrolFunction)cmbFunction.SelectedIndex; break;
                case SPmode.RESET: spData.spResetFunc = (SPresetFunction)cmbFunction.SelectedIndex; break;
                default: spData.spAlarmFunc = (SPalarmFunction)cmbFunction.SelectedIndex; break;
            }
            // A setpoint reads back as a reset setpoint exactly when its reset trigger is enabled.
            spData.spResetTrigger = spData.spMode == SPmode.RESET ? (SPresetTrigger)(cmbResetTrigger.SelectedIndex + 1) : SPresetTrigger.DISABLED;

            if (Solnonix.device.isP2P)
            {
                spData.flOnValue = (float)numOnValue.Value;
                spData.flOffValue = (float)numOffValue.Value;
            }
            else
            {
                // Example with 1 place: on 50.0 and a hysteresis band of 2.5 give onValue 500 and
                // off 25, so offValue is 500 - 25 = 475. The box limits from SetupValueBox keep
                // the product within int range.
                decimal multiplier = (decimal)Math.Pow(10, loadedDecimalPlaces);
                spData.onValue = (int)Math.Round(numOnValue.Value * multiplier);
                int off = (int)Math.Round(numOffValue.Value * multiplier);
                spData.offValue = OffValueIsHysteresis(spData) ? spData.onValue - off : off;
            }

            spData.makeDelay = (ushort)numMakeDelay.Value;
            spData.breakDelay = (ushort)numBreakDelay.Value;
            spData.latchRelayOn = chkLatch.Checked;
            spData.startupInhibit = chkStartupInhibit.Checked;
            // Non-IoT devices hide this check, so their stored cloud flag is left as it was.
            if (Solnonix.device.isIoT) spData.cloudAlarm = chkCloudAlarm.Checked;

            return true;
        }

        public override void CustomizeHTML()
        {
            SPmode mode = (SPmode)cmbMode.SelectedIndex;
            // Basic setpoints use the alarm-function section, since their list is a subset of the
            // alarm functions.
            ToggleDivVis(id_AlarmFunc, mode == SPmode.ALARM || mode == SPmode.BASIC);
            ToggleDivVis(id_ControlFunc, mode == SPmode.CONTROL);
            ToggleDivVis(id_ResetFunc, mode == SPmode.RESET);
            ToggleDivVis(id_CloudAlarm, pnlCloudAlarm.Visible);
        }

        #region Events

        /// <summary>
        /// A new mode brings a new list of functions, so the old index is dropped and the first
        /// function is chosen before the panels are rebuilt.
        /// </summary>
        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            FillFunctionList((SPmode)cmbMode.SelectedIndex);
            cmbFunction.SelectedIndex = 0;
            SetupPanels();
            ValueChanged();
        }

        private void cmbFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            SetupPanels();
            ValueChanged();
        }

        /// <summary>
        /// Besides marking the UI changed, this records that the cloud alarm flag itself was
        /// edited.
        /// </summary>
        private void chkCloudAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            alarmMaskAltered = true;
            ValueChanged();
        }

        /// <summary>
        /// Handler for edits that need no layout change; it only marks the UI changed.
        /// </summary>
        private void GenEvent(object sender, EventArgs e)
        {
            if (isLoading) return;
            ValueChanged();
        }

        /// <summary>
        /// Clicking a caption scrolls to that field's section through its div id.
        /// </summary>
        private void Name_Click(object sender, EventArgs e) { ScrollToDivAndSelect(id_Name); }
        private void Mode_Click(object sender, EventArgs e) { ScrollToDivAndSelect(id_Mode); }
        private void Values_Click(object sender, EventArgs e) { ScrollToDivAndSelect(id_Values); }
        private void Delays_Click(object sender, EventArgs e) { ScrollToDivAndSelect(id_Delays); }

        #endregion
    }
}
