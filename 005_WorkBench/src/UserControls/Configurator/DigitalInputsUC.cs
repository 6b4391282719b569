/*
 * Edits one digital input channel (A–D), picked in the side nav through selChannel. LoadUI reads the
 * channel from the device if it has not been read yet and fills the controls from the most recent
 * data: the Solnonix.deviceAlt copy when one exists, else Solnonix.device. SaveUI writes the
 * controls back into the deviceAlt copy (adding it on first edit) in the registers' own encoding,
 * which WriteAlteredDI sends on Apply:
 *   counterMode bits 3–5 hold the mode (0 status, 1 counter, 2 frequency), bits 0–2 the pulse type
 *   (bit 2 set for debounced counting) and bits 6–7 the power-up action (0 restore, set = reset to 0);
 *   sensorType holds the SensorTypeDI number (3 marks a debounced counter, as DIDataClass.Read reads it);
 *   offset is stored as an integer scaled by 10^decimal places.
 * Polling shows the live value (UpdateValueText) or, for status inputs, the on/off state
 * (ToggleCurrentState). Every user edit calls ValueChanged, which raises EnableApply once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Define.Utilities;
using WorkBench.DataClasses;
using WorkBench.UI.ColorTheme;

namespace WorkBench.UserControls.Configurator
{
    public partial class DigitalInputsUC : BaseChannelClassUC
    {
        /// <summary>
        /// Section ids that the matching *_Clicked handlers at the end of the class pass to
        /// ScrollToDivAndSelect, one id per settings section.
        /// </summary>
        private const string id_Name = "di-name";
        private const string id_Mode = "di-input-mode";
        private const string id_Units = "di-eng-units";
        private const string id_DecimalPlaces = "di-number-format";
        private const string id_Scaling = "di-scaling";
        private const string id_Averaging = "di-averaging";
        private const string id_Counter = "di-counter";
        private const string id_Reset = "di-reset";

        /// <summary>
        /// Input mode combo order; index i selects arrModes[i].
        /// </summary>
        private static readonly SensorTypeDI[] arrModes = new SensorTypeDI[] { SensorTypeDI.STATUS, SensorTypeDI.COUNT_FAST, SensorTypeDI.COUNT_DEBOUNCED, SensorTypeDI.HZ, SensorTypeDI.RPM };

        /// <summary>
        /// The debounce bit lies inside the pulse field. So LoadData masks it out to get the pulse
        /// combo index, and SaveUI ORs it back in for debounced counters. Example: counterMode 0x8D
        /// gives mode (0x8D &amp; 0x38) &gt;&gt; 3 = 1 (counter), pulse 0x05 &amp; ~0x04 = 1, and
        /// power-up bits 0x80, which is non-zero, so reset.
        /// </summary>
        private const int counterMode_ModeMask = 0x38;
        private const int counterMode_PulseMask = 0x07;
        private const int counterMode_DebounceBit = 0x04;
        private const int counterMode_PowerUpMask = 0xC0;

        /// <summary>
        /// Sets the base-class appearance fields: loading text, tab and apply images, and footer
        /// and apply-text colours.
        /// </summary>
        public DigitalInputsUC()
        {
            InitializeComponent();

            loadingText = "Digital Input";

            tabImage = "tab_DigitalInputs.png";
            applyImage = "btn_Apply_DI.png";
            footerColor = ConfigColors.clrApplyFooter_DI;
            applyTextColor = ConfigColors.clrApplyText_DI;
        }

        /// <summary>
        /// SetupPanels runs even when loading fails, so the panel layout then follows whatever mode
        /// the combo still shows. err is never set here.
        /// </summary>
        public override bool LoadUI(ref string err)
        {
            loadSuccess = LoadChannel(selChannel);
            SetupPanels();
            return loadSuccess;
        }

        /// <summary>
        /// Returns false without touching the controls when the channel is unknown or a device read
        /// fails, so the controls keep the previous channel's values.
        /// </summary>
        public bool LoadChannel(string channel)
        {
            Define.Logging.LogToFile("   Load Channel " + "Digital Input " + channel);

            // Pending edits belong to the previous channel, so they are saved first.
            if (currentUIaltered)
            {
                string errs = "";
                SaveUI(ref errs);
            }

            // Changed only after the save above, because SaveUI writes to the deviceAlt entry
            // named by selChannel.
            selChannel = channel;
            // Cleared so the previous channel's reading does not stay visible until the next
            // UpdateValueText.
            lblCurrentValue.Text = "";

            DIDataClass diData = GetMostRecentDIData(selChannel);
            if (diData == null) { return false; }
            // An unread channel is filled with simulated values in simulation mode, or read from
            // the device otherwise.
            if (!diData.hasBeenRead)
            {
                if (Solnonix.isSimMode) { diData.AssignSimulationValues(); }
                else if (!diData.Read()) { return false; }
            }

            LoadData(diData);
            return true;
        }

        /// <summary>
        /// An index of -1 means the channel has no pending edit in deviceAlt, so the device's own
        /// data is used.
        /// </summary>
        private static DIDataClass GetMostRecentDIData(string channel)
        {
            int altIndex = Solnonix.deviceAlt.GetDIdataIndexUsingDInum(channel);
            if (altIndex != -1) { return Solnonix.deviceAlt.listDIdata[altIndex]; }
            return Solnonix.device.GetDIData(channel);
        }

        private void LoadData(DIDataClass diData)
        {
            pbChanNum.Visible = true;
            // The old image is disposed before being replaced, since Image.FromFile keeps the file
            // open until disposal.
            pbChanNum.BackgroundImage?.Dispose();
            pbChanNum.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + "title_" + selChannel + ".png");

            diData.name.SetupTextBoxValueAndMaxLength(txtName);
            diData.engUnits.SetupTextBoxValueAndMaxLength(txtUnits);

            // IndexOf gives -1 for a sensor type not in arrModes, which clears the combo.
            // SetupPanels then treats the mode as UNSUPPORTED.
            cmbMode.SelectedIndex = Array.IndexOf(arrModes, diData.sensorTypeDI);

            int dp = diData.decimalPlaces;
            // A decimal-places value beyond the combo's items leaves no selection, which SaveUI
            // treats as 0.
            cmbDecimalPoints.SelectedIndex = dp < cmbDecimalPoints.Items.Count ? dp : -1;

            txtScale.Text = diData.scalar.value.ToString(CultureInfo.CurrentCulture);
            // The offset is held scaled. For example, 125 with dp 2 shows as "1.25".
            txtOffset.Text = FormatScaled(diData.offset.value, dp);

            // Clamped because NumericUpDown.Value throws when it is set above Maximum.
            numAveSamples.Value = Math.Min(numAveSamples.Maximum, diData.aveSamples.value);
            numAveWindow.Value = Math.Min(numAveWindow.Maximum, diData.aveWindow.value);

            // Example: 0x05 & 0x07 & ~0x04 = 1, so the pulse index is the same for fast and
            // debounced counters.
            int pulseType = diData.counterMode.value & counterMode_PulseMask & ~counterMode_DebounceBit;
            cmbPulseType.SelectedIndex = pulseType < cmbPulseType.Items.Count ? pulseType : -1;
            // Any power-up bit set selects index 1 (reset); only 0 in both bits selects restore.
            cmbPowerUp.SelectedIndex = (diData.counterMode.value & counterMode_PowerUpMask) == 0 ? 0 : 1;

            // Same 0–6 limit as cmbDecimalPoints_SelectedIndexChanged; a larger dp falls back to
            // 0.
            numResetValue.DecimalPlaces = dp < 7 ? dp : 0;

            // On non-IoT devices the checkbox is left untouched.
            if (Solnonix.device.isIoT) { chkCloudStatus.Checked = diData.cloudStatus; }
        }

        /// <summary>
        /// Writes into the Solnonix.deviceAlt entry for this channel, adding a copy of the device's
        /// channel if it is missing. Returns false when the scale or offset text is not a number.
        /// </summary>
        public override bool SaveUI(ref string err)
        {
            // No decimal selection is saved as 0 places.
            int dp = cmbDecimalPoints.SelectedIndex < 0 ? 0 : cmbDecimalPoints.SelectedIndex;

            float scale;
            decimal offset;
            if (!float.TryParse(txtScale.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out scale))
            {
                err = "Scaling must be a number";
                return false;
            }
            // Both inputs are checked before any deviceAlt entry is created, so failed input
            // leaves deviceAlt unchanged. The scaled offset must fit the int register: offset
            // 3000000 with dp 3 gives 3e9, which exceeds int.MaxValue and is rejected.
            if (!decimal.TryParse(txtOffset.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out offset) ||
                Math.Abs(offset * (decimal)Math.Pow(10, dp)) > int.MaxValue)
            {
                err = "Offset must be a number";
                return false;
            }

            int altIndex = Solnonix.deviceAlt.GetDIdataIndexUsingDInum(selChannel);
            // The new copy is built from the device's channel with deviceAlt as its owner. Later
            // saves for this channel find it and edit it in place.
            if (altIndex == -1)
            {
                Solnonix.deviceAlt.listDIdata.Add(new DIDataClass(Solnonix.device.GetDIData(selChannel), Solnonix.deviceAlt));
                altIndex = Solnonix.deviceAlt.listDIdata.Count - 1;
            }
            DIDataClass diData = Solnonix.deviceAlt.listDIdata[altIndex];

            diData.name.value = txtName.Text;
            diData.engUnits.value = txtUnits.Text;
            diData.decimalPlaces = dp;

            // With no mode selected, sensorTypeDI, sensorType and counterMode keep their stored
            // values.
            if (cmbMode.SelectedIndex != -1)
            {
                SensorTypeDI mode = arrModes[cmbMode.SelectedIndex];
                diData.sensorTypeDI = mode;
                diData.sensorType.value = (ushort)(mode == SensorTypeDI.COUNT_DEBOUNCED ? 3 : (int)mode);

                // Status gives 0, both counter modes give 1, and HZ and RPM give 2.
                int modeBits = mode == SensorTypeDI.STATUS ? 0 : (mode == SensorTypeDI.COUNT_FAST || mode == SensorTypeDI.COUNT_DEBOUNCED ? 1 : 2);
                // Only bits 3–5 are replaced; all other bits are kept. Example: 0x8D switched to
                // HZ gives (0x8D & ~0x38) | 0x10 = 0x85 | 0x10 = 0x95.
                int counterMode = (diData.counterMode.value & ~counterMode_ModeMask) | (modeBits << 3);
                // Pulse and power-up bits are rewritten only for counters; status and frequency
                // modes keep the stored ones.
                if (modeBits == 1)
                {
                    // Example: pulse index 1 in debounced mode gives 1 | 0x04 = 5.
                    int pulseType = cmbPulseType.SelectedIndex < 0 ? 0 : cmbPulseType.SelectedIndex;
                    if (mode == SensorTypeDI.COUNT_DEBOUNCED) { pulseType |= counterMode_DebounceBit; }
                    counterMode = (counterMode & ~counterMode_PulseMask) | pulseType;
                    // Power-up is written as both bits set (reset) or both clear (restore).
                    counterMode = (counterMode & ~counterMode_PowerUpMask) | (cmbPowerUp.SelectedIndex == 1 ? counterMode_PowerUpMask : 0);
                }
                diData.counterMode.value = (byte)counterMode;
            }

            diData.scalar.value = scale;
            // Math.Round on a decimal rounds halves to even. For example, "1.25" with dp 1 gives
            // 12.5, which is stored as 12.
            diData.offset.value = (int)Math.Round(offset * (decimal)Math.Pow(10, dp));

            // The casts drop any fraction; the range comes from the controls' Minimum and Maximum.
            diData.aveSamples.value = (byte)numAveSamples.Value;
            diData.aveWindow.value = (ushort)numAveWindow.Value;

            if (Solnonix.device.isIoT) { diData.cloudStatus = chkCloudStatus.Checked; }
            return true;
        }

        /// <summary>
        /// Inverse of the scaling in SaveUI; "F" + dp pads to dp digits. Example: value -5 with dp
        /// 3 gives "-0.005".
        /// </summary>
        private static string FormatScaled(int value, int dp)
        {
            return ((decimal)value / (decimal)Math.Pow(10, dp)).ToString("F" + dp, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Stacks only the panels that apply to the selected input mode.
        /// </summary>
        private void SetupPanels()
        {
            // No selection counts as UNSUPPORTED. Only title, current value, name and mode are
            // then shown, plus cloud status on IoT devices.
            SensorTypeDI mode = cmbMode.SelectedIndex == -1 ? SensorTypeDI.UNSUPPORTED : arrModes[cmbMode.SelectedIndex];
            bool isStatus = mode == SensorTypeDI.STATUS;
            bool isCounter = mode == SensorTypeDI.COUNT_FAST || mode == SensorTypeDI.COUNT_DEBOUNCED;
            bool isFrequency = mode == SensorTypeDI.HZ || mode == SensorTypeDI.RPM;

            // Placement is delegated to UIHelper.AddPanelToUI_Vertical. It is called in lstVisible
            // order, with vSpace shared by reference across the calls.
            int xAndY = 0;
            int minWidth = 59;
            int vSpace = 15;

            List<Panel> lstAll = new List<Panel>() { pnlTitleContainer, pnlCurrentValue, pnlName, pnlMode, pnlUnits, pnlDecimalPoints, pnlScaling, pnlAveraging, pnlCounter, pnlReset, pnlCloudStatus };
            List<Panel> lstVisible = new List<Panel>() { pnlTitleContainer, pnlCurrentValue, pnlName, pnlMode };
            if (!isStatus && mode != SensorTypeDI.UNSUPPORTED)
            {
                lstVisible.Add(pnlUnits);
                lstVisible.Add(pnlDecimalPoints);
                lstVisible.Add(pnlScaling);
            }
            if (isFrequency) { lstVisible.Add(pnlAveraging); }
            if (isCounter)
            {
                lstVisible.Add(pnlCounter);
                lstVisible.Add(pnlReset);
            }
            if (Solnonix.device.isIoT) { lstVisible.Add(pnlCloudStatus); }

            for (int i = 0; i < lstVisible.Count; i++)
            {
                UIHelper.AddPanelToUI_Vertical(lstVisible[i], minWidth, xAndY, ref vSpace);
            }
            // Every panel the layout manages must be in lstAll. Otherwise a panel shown for an
            // earlier mode would stay visible.
            foreach (Panel panel in lstAll)
            {
                panel.Visible = lstVisible.Contains(panel);
            }

            // Status inputs show the ON/OFF label from ToggleCurrentState instead of the numeric
            // value.
            lblCurrentValue.Visible = !isStatus;
            lblState.Visible = isStatus;
        }

        public void SetValueFont(Font font, Color color)
        {
            lblCurrentValue.Font = font;
            lblCurrentValue.ForeColor = color;
        }

        public void UpdateValueText(string text)
        {
            lblCurrentValue.Text = text;
            Helper.InvalidateAndRefreshControl(lblCurrentValue);
        }

        /// <summary>
        /// Any state other than ON is shown as OFF.
        /// </summary>
        public void ToggleCurrentState(channelState state)
        {
            bool on = state == channelState.ON;
            lblState.BackColor = on ? Color.LimeGreen : Color.Gainsboro;
            lblState.Text = on ? "ON" : "OFF";
            Helper.InvalidateAndRefreshControl(lblState);
        }

        #region Event Methods

        private void btnReset_Click(object sender, EventArgs e)
        {
            // The reset writes to a real device, so simulation mode stops here.
            if (Solnonix.isSimMode)
            {
                MyMessageBox.Show("Not available during simulation", MyMessageBox.Icons.INFORMATION, false);
                return;
            }

            // The prompt shows the value at the control's precision, which follows the selected
            // decimal places.
            DialogResult result = MyMessageBox.Show("Are you sure you wish to reset the counter value to " + numResetValue.Value.ToString("F" + numResetValue.DecimalPlaces) + "?", MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.YES_NO, false);
            // The reset is written to Solnonix.device rather than deviceAlt, so it does not wait
            // for Apply. Example: 12.5 with 1 decimal place becomes 125; the int cast drops any
            // further fraction.
            if (result == DialogResult.Yes)
            {
                // Sent on the next poll by Device.SetPendingValues, scaled by 10^decimal places.
                Solnonix.device.GetDIData(selChannel).setValue = (int)(numResetValue.Value * (decimal)Math.Pow(10, numResetValue.DecimalPlaces));
            }
        }

        /// <summary>
        /// The layout follows the new mode at once, before the change is applied to the device.
        /// </summary>
        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetupPanels();
            ValueChanged();
        }

        /// <summary>
        /// An index of 7 or more, or no selection, leaves the reset precision unchanged, though the
        /// edit is still flagged.
        /// </summary>
        private void cmbDecimalPoints_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDecimalPoints.SelectedIndex >= 0 && cmbDecimalPoints.SelectedIndex < 7) { numResetValue.DecimalPlaces = cmbDecimalPoints.SelectedIndex; }
            ValueChanged();
        }

        /// <summary>
        /// Shared handler for edits that need nothing beyond flagging the change.
        /// </summary>
        private void GenEvent(object sender, EventArgs e)
        {
            ValueChanged();
        }

        /// <summary>
        /// Clicking a section title scrolls to that section's id.
        /// </summary>
        private void Name_Clicked(object sender, EventArgs e) { ScrollToDivAndSelect(id_Name); }
        private void Mode_Clicked(object sender, EventArgs e) { ScrollToDivAndSelect(id_Mode); }
        private void Units_Clicked(object sender, EventArgs e) { ScrollToDivAndSelect(id_Units); }
        private void DecimalPlaces_Clicked(object sender, EventArgs e) { ScrollToDivAndSelect(id_DecimalPlaces); }
        private void Scaling_Clicked(object sender, EventArgs e) { ScrollToDivAndSelect(id_Scaling); }
        private void Averaging_Clicked(object sender, EventArgs e) { ScrollToDivAndSelect(id_Averaging); }
        private void Counter_Clicked(object sender, EventArgs e) { ScrollToDivAndSelect(id_Counter); }
        private void Reset_Clicked(object sender, EventArgs e) { ScrollToDivAndSelect(id_Reset); }

        #endregion
    }
}
