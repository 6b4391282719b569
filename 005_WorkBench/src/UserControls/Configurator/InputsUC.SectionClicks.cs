/*
 * Event handlers for the input-channel settings page. Most clicks pass a section key to
 * SectionClick to show help for that setting; some keys depend on the primary sensor's type or
 * range. On/off switches are panels that keep their state in Tag, swap a background image loaded
 * from Solnonix.filePath_Gen on each click, and call ValueChanged, often with GenEvent as well.
 * Several handlers return early while isLoading is set, so values set during loading don't count
 * as user edits. Counter reset and pressure zero offset each act on the device only after a Yes in
 * a confirmation dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Xml.Xsl;

using Microsoft.Win32;
using System.Xml.XPath;

using WorkBench.DataClasses;
using WorkBench.ComClasses;

namespace WorkBench.UserControls.Configurator
{
    public partial class InputsUC : BaseChannelClassUC
    {
        /// <summary>
        /// Help depends on the primary sensor's range: the three milliamp ranges use "jumpRangeLo",
        /// and every other range, NULL included, uses "jumpRange".
        /// </summary>
        private void JumpRange_Gen_Click(object sender, EventArgs e)
        {
            // Both start as NULL so they still hold a defined value if
            // GetPrimarySensorTypeAndRange leaves one unset.
            SensorType sensorType = SensorType.NULL;
            SensorRange range = SensorRange.NULL;
            GetPrimarySensorTypeAndRange(ref sensorType, ref range);

            switch (range)
            {
                case SensorRange._0_24mA:
                case SensorRange._24mA_to__25mA:
                case SensorRange._0_25mA:
                    SectionClick("jumpRangeLo");
                    break;
                default:
                    SectionClick("jumpRange");
                    break;
            }
        }
        private void EnableZero_Click(object sender, EventArgs e)
        {
            SectionClick("zero");
        }

        private void ScalingOffset_Gen_Click(object sender, EventArgs e)
        {
            SectionClick("scaling-offset", false);
        }

        private void Display_Gen_Click(object sender, EventArgs e)
        {
            SectionClick("display");
        }

        private void DP_Gen_Click(object sender, EventArgs e)
        {
            SectionClick("decimal-places");
        }

        private void Brightness_Gen_Click(object sender, EventArgs e)
        {
            // Brightness help is shown only for user clicks, not for controls set while the page
            // loads.
            if (isLoading) return;
            SectionClick("brightness");
        }

        /// <summary>
        /// The help is shown first, then SwitchClickedGen flips the switch, then the change is
        /// recorded.
        /// </summary>
        private void pnlAutoRangingEnabled_MouseDown(object sender, MouseEventArgs e)
        {
            SectionClick("auto-ranging");

            SwitchClickedGen((Panel)sender);

            ValueChanged();
        }

        private void lblAutoRangingDesc_Click(object sender, EventArgs e)
        {
            SectionClick("auto-ranging");
        }

        private void Output_Gen_Click(object sender, EventArgs e)
        {
            SectionClick("output-scaling");
        }

        private void FailState_Click(object sender, EventArgs e)
        {
            SectionClick("fail-state");
        }

        /// <summary>
        /// The Tag of this switch must hold a bool (true means on), unlike the "1"/"0" string that
        /// SwitchClickedGen uses; any other Tag makes the cast throw.
        /// </summary>
        private void pnlLinEnabled_MouseDown(object sender, MouseEventArgs e)
        {
            if (isLoading) return;

            Panel panel = (Panel)sender;
            
            if (panel != null)
            {
                Image oldImage = panel.BackgroundImage;
                panel.BackgroundImage = ((bool)panel.Tag ? Image.FromFile(Solnonix.filePath_Gen + "switch_Off.png") : Image.FromFile(Solnonix.filePath_Gen + "switch_On.png"));
                if (oldImage != null) oldImage.Dispose();
            }
            
            // Tag is flipped only after the image has been chosen from its old value.
            panel.Tag = !(bool)panel.Tag;

            ValueChanged();

            SectionClick("linearization");
        }

        private void lblLinDesc_Click(object sender, EventArgs e)
        {
            SectionClick("linearization");
        }

        private void btnResetVal_Click(object sender, EventArgs e)
        {
            GenEvent();

            // The reset writes to a real device, so simulation mode stops here before any dialog
            // appears.
            if (Solnonix.isSimMode)
            {
                MyMessageBox.Show("Not available during simulation", MyMessageBox.Icons.INFORMATION, false);
                return;
            }

            // The format string matches the control's decimal places so the dialog shows the exact
            // value: 2 places gives "0.00", so 12.5 appears as "12.50"; 0 places gives "0".
            string decStr = "";
            if (numPrimaryResetValue.DecimalPlaces == 0)
            {
                decStr = "0";
            }
            else
            {
                decStr = "0.";
                for (int i = 0; i < numPrimaryResetValue.DecimalPlaces; i++)
                {
                    decStr += "0";
                }
            }

            DialogResult result = MyMessageBox.Show("Are you sure you wish to reset the counter value to " + numPrimaryResetValue.Value.ToString(decStr) + "?", MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.YES_NO, false);

            if (result == DialogResult.Yes)
            {
                // The device stores the value as an integer scaled by 10^DecimalPlaces: 12.50 with
                // 2 places becomes 1250. The decimal-to-int cast cuts off any extra fraction and
                // throws OverflowException if the scaled value is outside the int range.
                Solnonix.device.GetPrimaryData(selChannel).setValue = (int)(numPrimaryResetValue.Value * (decimal)Math.Pow(10, numPrimaryResetValue.DecimalPlaces));
            }

        }

        private void ChanName_Click(object sender, EventArgs e)
        {
            SectionClick("channel-name");
        }

        private void EngUnitsDropdown_Click(object sender, EventArgs e)
        {
            SectionClick("engineering-units-accs");
        }

        private void EngUnitsFlow_Click(object sender, EventArgs e)
        {
            SectionClick("engineering-units-flow");
        }

        private void EngUnitsText_Click(object sender, EventArgs e)
        {
            SectionClick("engineering-units");
        }

        private void DecPlace_Click(object sender, EventArgs e)
        {
            SectionClick("decimal-places");
        }

        private void Temp_Click(object sender, EventArgs e)
        {
            SectionClick("temp-scale");
        }

        /// <summary>
        /// The primary checkbox takes the configured sensor type, and the secondary one is always
        /// treated as mA. Any other type, or any other checkbox name, leaves sectionName empty, so
        /// no help is shown.
        /// </summary>
        private void chkFlowRateInput_Click(object sender, EventArgs e)
        {
            SensorType sensorType = SensorType.NULL;
            SensorRange range = SensorRange.NULL;
            CheckBox chkBox = sender as CheckBox;
            switch (chkBox.Name)
            {
                case "chkPrimaryFlowRateInput":
                    GetPrimarySensorTypeAndRange(ref sensorType, ref range);
                    break;
                case "chkSecondaryFlowRateInput":
                    sensorType = SensorType.mA;
                    break;
            }
            
            string sectionName = "";
            switch (sensorType)
            {
                case SensorType.mA:
                    sectionName = "ma-flow-rate";
                    break;
                case SensorType.V:
                    sectionName = "v-flow-rate";
                    break;
            }

            if (sectionName != "")
                SectionClick(sectionName);

        }

        /// <summary>
        /// A new fail-state choice is recorded first, then GenEvent runs.
        /// </summary>
        private void cmbSensorFail_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValueChanged();
            GenEvent();
        }

        private void pbShowHideClamping_Click(object sender, EventArgs e)
        {
            GenShowHideClampingClicked();
        }

        private void lnkShowHideClamping_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            GenShowHideClampingClicked();
        }

        /// <summary>
        /// The maximum-clamp control's visibility stands for the panel's state, so the panel
        /// switches to the opposite. SetupModuleUIforMode runs afterwards to lay the controls out
        /// again for the current mode.
        /// </summary>
        private void GenShowHideClampingClicked()
        {
            ToggleClampingPanel(!numPrimaryClampmaximum.Visible);
            SetupModuleUIforMode();
        }

        private void GenClamping_Click(object sender, EventArgs e)
        {
            SectionClick("clamping");
        }

        /// <summary>
        /// Values set while loading are ignored; the key handler below has no such guard.
        /// </summary>
        private void Gen_ValueChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            GenEvent();
            ValueChanged();
        }
        private void Gen_KeyEvent(object sender, KeyEventArgs e)
        {
            GenEvent();
            ValueChanged();
        }
        /// <summary>
        /// Tag "1" means on. ToString is used, so a Tag of the integer 1 also counts as on, but the
        /// new value is always stored as a string.
        /// </summary>
        private void SwitchClickedGen(Panel pnlSwitch)
        {
            GenEvent();
            ValueChanged();

            // button has been clicked, need to swap image
            Image oldSwitchImage = pnlSwitch.BackgroundImage;
            pnlSwitch.BackgroundImage = (pnlSwitch.Tag.ToString() == "1" ? Image.FromFile(Solnonix.filePath_Gen + "switch_Off.png") : Image.FromFile(Solnonix.filePath_Gen + "switch_On.png"));
            if (oldSwitchImage != null) oldSwitchImage.Dispose();
            // update tag
            pnlSwitch.Tag = (pnlSwitch.Tag.ToString() == "1" ? "0" : "1");
        }
        /// <summary>
        /// Mouse overload of the brightness handler: it only raises GenEvent and shows no help
        /// section.
        /// </summary>
        private void Brightness_Gen_Click(object sender, MouseEventArgs e)
        {
            GenEvent();
        }

        /// <summary>
        /// The offset is set from the sensor's current reading, so the user must confirm the sensor
        /// is at atmospheric pressure first; No leaves the device unchanged.
        /// </summary>
        private void pnlSetPressureZeroOffset_Clicked(object sender, EventArgs e)
        {
            DialogResult dlgResult = MyMessageBox.Show("Before setting the zero pressure offset, make sure that there is no pressure on the sensor (i.e. sensor is open to the atmospheric pressure). Do want to continue?", MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.YES_NO, false);
            {
                if (dlgResult == DialogResult.Yes)
                {
                    Config_ReadWrites.SetPressureZeroOffset();
                }
            }
        }

        private void pnlPrimaryControls_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Frees the designer-created components before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
