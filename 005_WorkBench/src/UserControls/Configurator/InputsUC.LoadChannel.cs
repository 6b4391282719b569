/*
 * Loads one channel into the input configuration view and returns whether it succeeded. Any
 * unsaved edits are saved first, then the column layout is sized, and the channel's input-module
 * data and optional secondary data are fetched. The method rebuilds the input mode, input type and
 * output mode choices from the device type and module type. On Zen it reads from the device
 * anything not yet read, lets the conductance sub-control correct the data, fills the controls and
 * shows the current values.
 */
using System;
using System.Windows.Forms;
using WorkBench.DataClasses;
using WorkBench.UI.Configurator;
using System.Drawing;
using System.Collections.Generic;
using Define;
using System.Drawing.Text;

namespace WorkBench.UserControls.Configurator
{
    public partial class InputsUC : BaseChannelClassUC
    {
        public bool LoadChannel(string channel)
        {
            string warning;
            IMDataClass currentData_IM;
            SecondaryDataClass currentData_Sec;
            // Both this control and the conductance sub-control are flagged as loading; the
            // sub-control's flag is cleared near the end, and this control's flag is cleared only
            // on the early returns after a failed device read.
            isLoading = conductanceInputUC.isLoading = true;

            // Pending edits belong to the previously selected channel, so they are saved before
            // selChannel is switched; any warning text from the save is discarded.
            if (currentUIaltered)
            {
                warning = "";
                SaveUI(ref warning);
            }

            selChannel = channel;

            // setup format for double-width screen (i.e. Zen)
            contentColumnWidth = Solnonix.device.isZen ? doubleColumnWidth + 8 : (doubleColumnWidth - interColumnMargin) / 2;
            column2_xLoc = column1_xLoc + contentColumnWidth + interColumnMargin;

            pnlInputUnderBar.Size = pnlDisplayUnderBar.Size = pnlOutputUnderBar.Size = new System.Drawing.Size(contentColumnWidth, 1);
            pnlPrimaryControls.Width = pnlSecondaryControls.Width = 
                pnlPrimaryScalingOffset.Width = pnlSecondaryScalingOffset.Width = 
                pnlDisplayControls.Width = pnlRetransmissionControls.Width =
                pnlOutput_Title.Width = contentColumnWidth;
            ToggleClampingPanel(false);

            // Without input-module data there is nothing to show, so the method reports failure
            // before any list is rebuilt.
            currentData_IM = DataClassHelper.GetMostRecentIMdata(selChannel, Solnonix.device, Solnonix.deviceAlt);
            if (currentData_IM == null)
                return false;

            // The secondary data may be null; the later title, name and value steps each check for
            // that.
            currentData_Sec = DataClassHelper.GetMostRecentSecondaryData(selChannel, Solnonix.device, Solnonix.deviceAlt);

            // Kept in a field so the conductance sub-control is loaded only for conductance or
            // conductance/pH modules.
            isConductanceOrPh = currentData_IM.imType == IMtype.CONDUCTANCE || currentData_IM.imType == IMtype.COND_PH;

            conductanceInputUC.cmbCalibrationMode.SelectedIndex = 0;
            inputType = currentData_IM.imType;
            isInputTypeNimbus = currentData_IM.isModuleTypeNimbus;
            lblCurrentValue_Title.Text = lblCurrentValue_Title_Error.Text = currentData_IM.imType == IMtype.COND_ORP ? "ORP Value" : "Input Value";

            // In simulation mode the previous value text is left in place; otherwise it is blanked
            // until UpdateValueText runs at the end.
            if (!Solnonix.isSimMode)
            {
                lblPrimaryCurrentValue.Text = "";
            }


            cmbPrimaryTemperatureScale.Items.Clear();
            cmbPrimaryTemperatureScale.Items.Add("°F");
            // The index fields record where each scale was added, so they stay correct only while
            // the add order matches.
            cmbTemp_degFIndex = 0;
            cmbPrimaryTemperatureScale.Items.Add("°C");
            cmbTemp_degCIndex = 1;

            // All four maps are emptied first so that switching channels never carries over
            // choices from the previous device or module.
            this.mapPrimaryInputMode.ClearItems();
            this.mapPrimaryInputType.ClearItems();
            this.mapSecondaryInputMode.ClearItems();
            this.mapSecondaryInputType.ClearItems();

            // Non-isolated inputs and MERLIN or EM4 devices offer only Temperature as an input
            // mode.
            if (currentData_IM.imType == IMtype.IN_NONISO || Solnonix.device.deviceType == Define.ProductInfo.DeviceType.MERLIN || Solnonix.device.deviceType == Define.ProductInfo.DeviceType.EM4)
            {
                this.mapPrimaryInputMode.AddItem("Temperature", SensorType.TEMPERATURE);
            }
            else if (Solnonix.device.isMerlinSentry)
            {
                this.mapPrimaryInputMode.AddItem("Temperature", SensorType.TEMPERATURE);
                this.mapPrimaryInputMode.AddItem("mA", SensorType.mA);
                this.mapPrimaryInputMode.AddItem("VDC", SensorType.V);
                this.mapPrimaryInputMode.AddItem("Digital Pulse", SensorType.PULSE);
                this.mapPrimaryInputMode.AddItem("Potentiometer", SensorType.POT);
                this.mapPrimaryInputMode.AddItem("AC Current Sensor", SensorType.Current);
            }
            else if (Solnonix.device.deviceType == Define.ProductInfo.DeviceType.Nimbus_4XI_Lite
                || Solnonix.device.deviceType == Define.ProductInfo.DeviceType.Nimbus_6XI || Solnonix.device.deviceType == Define.ProductInfo.DeviceType.Nimbus_6RO)
            {
                this.mapPrimaryInputMode.AddItem("Temperature", SensorType.TEMPERATURE);
                this.mapPrimaryInputMode.AddItem("mA", SensorType.mA);
                this.mapPrimaryInputMode.AddItem("VDC", SensorType.V);
                this.mapPrimaryInputMode.AddItem("Potentiometer", SensorType.POT);
            }
            else
            {
                // Onboard isolated inputs
                string strAttennuatorInMA = Solnonix.oemComp == Define.ProductInfo.OEM_Comp.RISCO_COND ? "Attenuator (HVA-1000)" : "Attenuator";

                // A quad mA card gets a single mA choice on both primary and secondary, and the
                // mode combo boxes are disabled at the end of this branch because there is nothing
                // to choose.
                if (currentData_IM.imType == IMtype.QUAD_MA)
                {
                    // special case: the 4-channel isolated mA card has a 4-channel shared range.  Can't have individual ranges.
                    lblPrimaryInputRange.Text = "Input Range";
                    mapPrimaryInputMode.AddItem("mA", SensorType.mA);

                    lblSecondaryInputRange.Text = "Input Range";
                    mapSecondaryInputMode.AddItem("mA", SensorType.mA);

                    // Channels pair as odd/even: with 4 onboard inputs, channel 5 (odd) becomes 6
                    // - 4 = 2, and channel 6 (even) also gives 2, so the tooltip names Channel 1
                    // and Channel 2.
                    int secondaryChannel = (((currentData_IM.channelAsInt % 2) == 0) ? currentData_IM.channelAsInt : currentData_IM.channelAsInt + 1) - Solnonix.device.numberOfOnboardInputs;
                    toolTip1.SetToolTip(cmbSamplingRate, "Sampling rate is common for both Channel " +
                        (secondaryChannel - 1) + " and Channel " + secondaryChannel);
                }
                else
                {
                    this.mapPrimaryInputMode.AddItem("Temperature", SensorType.TEMPERATURE);
                    this.mapPrimaryInputMode.AddItem("mA", SensorType.mA);
                    this.mapPrimaryInputMode.AddItem("VDC", SensorType.V);
                    this.mapPrimaryInputMode.AddItem("Digital Pulse", SensorType.PULSE);
                    this.mapPrimaryInputMode.AddItem("Potentiometer", SensorType.POT);
                    this.mapPrimaryInputMode.AddItem("Current Sensor", SensorType.Current);
                    this.mapPrimaryInputMode.AddItem(strAttennuatorInMA, SensorType.Atten);
                    this.mapPrimaryInputType.AddItem("RTD", SensorType.RTD);
                }

                cmbPrimaryInputMode.Enabled = cmbSecondaryInputMode.Enabled = currentData_IM.imType != IMtype.QUAD_MA;
            }

            // This check and the NTC check come after the device branches, so they add to whatever
            // type list those branches built.
            if (currentData_IM.imType == IMtype.IN_ISO)
            {
                this.mapPrimaryInputType.AddItem("Thermocouple", SensorType.TC);
            }

            if (Solnonix.device.isMerlinSentry)
            {
                this.mapPrimaryInputType.AddItem("NTC", SensorType.NTC);
            }

            // Only after every map is filled are its entries pushed into the combo boxes.
            this.mapPrimaryInputMode.AddItemsToCombobox();
            this.mapPrimaryInputType.AddItemsToCombobox();

            this.mapSecondaryInputMode.AddItemsToCombobox();
            this.mapSecondaryInputType.AddItemsToCombobox();



            cmbOutputMode.Items.Clear();
            // -1 marks an output mode the device does not offer; only the two Nimbus types below
            // fill the combo, so on other devices it stays empty.
            aoIndex_mA_0to20 = -1;
            aoIndex_mA_4to20 = -1;
            aoIndex_V_0to10 = -1;
            aoIndex_V_neg10to10 = -1;
            if (Solnonix.device.deviceType == Define.ProductInfo.DeviceType.Nimbus_4XI_HART)
            {
                aoIndex_mA_0to20 = 0;
                aoIndex_mA_4to20 = 1;
                aoIndex_V_0to10 = 2;
                cmbOutputMode.Items.AddRange(new object[] { "0-20mA", "4-20mA", "0-10V" });
            }
            else if (Solnonix.device.deviceType == Define.ProductInfo.DeviceType.Nimbus_6RO)
            {
                aoIndex_mA_4to20 = 0;
                aoIndex_V_0to10 = 1;
                aoIndex_V_neg10to10 = 2;
                cmbOutputMode.Items.AddRange(new object[] { "4-20mA", "0-10V", "+/-10V" });
            }

            // Adjust filter time range depending if Nimbus or Zen
            numPrimaryFilterTime.Maximum = currentData_IM.isModuleTypeNimbus ? 200 : 77;

            // Zen needs the values read from the device before names can be shown; simulation mode
            // fills in simulated values instead, and a failed read clears this control's loading
            // flag and aborts.
            if (Solnonix.device.isZen)
            {
                // Need to read actual value in order to show proper name
                if (!currentData_IM.hasBeenRead)
                {
                    if (Solnonix.isSimMode)
                        currentData_IM.AssignSimulationValues();
                    else if (!currentData_IM.ReadInputModule())
                    {
                        isLoading = false;
                        return false;
                    }
                }

                if (!Solnonix.device.allChannelDecimalsHaveBeenRead)
                {
                    if (!Solnonix.device.ReadInputChannelDecimalPlaces())
                    {
                        isLoading = false;
                        return false;
                    }
                }
            }

            this.conductanceInputUC.CheckAndSetConductanceConfigs(currentData_IM, selChannel);
            // The conductance check may correct the stored data, so it is fetched again instead of
            // reusing the older reference.
            currentData_IM = DataClassHelper.GetMostRecentIMdata(selChannel, Solnonix.device, Solnonix.deviceAlt);   // as corrected there

            // Choose title labels based on whether the input is on module or not
            if (currentData_Sec != null)
            {
                lblSecondaryChnlNum.Text = currentData_Sec.inputChannel;
                // A secondary of type NULL or MODBUS_MASTER leaves the primary titled just
                // "Input".
                switch (currentData_Sec.type)
                {
                    case IMtype.NULL:
                    case IMtype.MODBUS_MASTER:
                        lblPrimaryTitle.Text = "Input";
                        break;
                    default:
                        lblPrimaryTitle.Text = "Primary Input";
                        break;
                }
            }
            else
                lblPrimaryTitle.Text = "Input";

            // Transmitters and Merlin Sentry devices hide the channel number.
            lblPrimaryChlNumber.Visible = !Solnonix.device.isTransmitter && !Solnonix.device.isMerlinSentry;
            lblPrimaryChlNumber.Text = currentData_IM.channelAsString;
            // The number is placed right after the title label, so its X position follows the
            // title's width while its Y position is kept.
            lblPrimaryChlNumber.Location = new Point(lblPrimaryTitle.Location.X + lblPrimaryTitle.Width, lblPrimaryChlNumber.Location.Y);

            if (Solnonix.device.isZen)
            {
                // Only Zen shows editable names; each text box takes its value and maximum length
                // from the name data.
                currentData_IM.name.SetupTextBoxValueAndMaxLength(txtPrimaryName);
                if (currentData_Sec != null)
                    currentData_Sec.name.SetupTextBoxValueAndMaxLength(txtSecondaryName);
            }

            // Controls are filled from the data before SetupModuleUIforMode runs, so the
            // mode-dependent layout sees the loaded mode.
            LoadControlsfromDataClass_Input(currentData_IM, currentData_Sec);

            SetupModuleUIforMode();

            if (isConductanceOrPh)
            {
                this.conductanceInputUC.LoadChannel(channel);
            }
            conductanceInputUC.isLoading = false;

            // When there is no secondary data, null is passed as the secondary value.
            UpdateValueText(currentData_IM.currentValue, currentData_Sec?.currentValue);  

            
            // The view is reset to its top section before success is reported.
            SectionClick("top");
            return true;
        }
    }
}
