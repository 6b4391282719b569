/*
 * Reads sensor type and range from the input selectors, then derives the default decimal places,
 * output scaling, units and clamp limits for a channel from them. Each selector-change handler
 * follows the same order. It sets isLoading, rebuilds the dependent range list, calls SaveUI, then
 * resets the stored scaling mode in Solnonix.deviceAlt for the selected channel. After that it
 * recomputes the defaults, clears isLoading and calls ValueChanged. Changing the temperature scale
 * converts the trim and output boxes between Celsius and Fahrenheit, clamped to each box's limits.
 */
#region Using Directives


using ModbusMaster = Define.ModbusMaster;

using System;
using System.Data;
using System.Windows.Forms;

using WorkBench.DataClasses;

using Define;
using ProductInfo = Define.ProductInfo;
using Define.Utilities;

#endregion Using Directives

namespace WorkBench.UserControls.Configurator
{
    public partial class InputsUC : BaseChannelClassUC
    {

        // used by:
        // UpdateViewFromIMClass
        // SaveFwConfigOptions
        private void GetSecondarySensorTypeAndRange(ref SecondaryDataClass secData)
        {
            // A null entry is left alone, and so is an entry whose type is PSEUDO (next check):
            // neither gets its sensor fields written.
            if (secData == null)
                return;
            if (secData.type != IMtype.PSEUDO)
            {
                try
                {
                    // With no mode selected it returns before any assignment, so secData keeps its
                    // previous sensorType and sensorRange.
                    if (mapSecondaryInputMode.SelectedItemIsNull)
                        return;

                    // The mode map gives the broad sensor kind. TEMPERATURE is only a grouping, so
                    // it is replaced below by the specific kind chosen in the type map, for
                    // example RTD.
                    secData.sensorType = (SensorType)mapSecondaryInputMode.selectedItem;

                    if (secData.sensorType == SensorType.TEMPERATURE)
                    {
                        secData.sensorType = (SensorType)mapSecondaryInputType.selectedItem;
                    }

                    // The plain range is read first and then possibly swapped for its flow-rate
                    // variant. For example, mA with 4to20 and the flow-rate box checked becomes
                    // mA_4to20_flowRate, but only if the range map actually lists that variant.
                    secData.sensorRange = (SensorRange)mapSecondaryInputRange.selectedItem;
                    if (secData.sensorType == SensorType.mA && this.chkSecondaryFlowRateInput.Checked)
                    {
                        if (secData.sensorRange == SensorRange.mA_0to20 && this.mapSecondaryInputRange.ContainsType(SensorRange.mA_0to20_flowRate))
                        {
                            secData.sensorRange = SensorRange.mA_0to20_flowRate;
                        }
                        if (secData.sensorRange == SensorRange.mA_4to20 && this.mapSecondaryInputRange.ContainsType(SensorRange.mA_4to20_flowRate))
                        {
                            secData.sensorRange = SensorRange.mA_4to20_flowRate;
                        }
                    }

                   
                }
                catch (Exception)
                {
                }
                // This voltage flow-rate swap sits outside the try, so it still runs if the block
                // above threw partway. Any fields already assigned before the exception are kept.
                if (secData.sensorType == SensorType.V && chkSecondaryFlowRateInput.Checked)
                {
                    if (secData.sensorRange == SensorRange.V_0to10 && mapSecondaryInputRange.ContainsType(SensorRange.V_0to10_flowRate))
                    {
                        secData.sensorRange = SensorRange.V_0to10_flowRate;
                    }
                }

                // For Current the range is not the plain selection. It comes from the map,
                // combining the range index with the jump-range index, and it overrides whatever
                // was assigned above. A failure leaves the earlier value in place.
                if (secData.sensorType == SensorType.Current)
                {
                    try
                    {
                        secData.sensorRange = mapSecondaryInputRange.GetSpecificItemType(cmbSecondaryInputRange.SelectedIndex, cmbSecondaryJumpRange.SelectedIndex);
                    }
                    catch (Exception)
                    {
                    }
                }

            }
        }



        /// <summary>
        /// Derives the default decimal places from the primary selection and pushes them to the
        /// device-specific control.
        /// </summary>
        private void GetNewDPAndAssignToDPControl()
        {
            SensorType sensorType = SensorType.NULL;
            SensorRange sensorRange = SensorRange.NULL;
            GetPrimarySensorTypeAndRange(ref sensorType, ref sensorRange);

            // Decimal places come only from the device plus the primary type and range. Any value
            // the user typed into the DP control is overwritten.
            int dpResult = IMDataClass.GetDefaultDPFromSensorTypeAndRange(Solnonix.device, sensorType, sensorRange);

            // On Zen the result is used directly as the combo index, so the index position must
            // equal the number of decimal places.
            if (Solnonix.device.isZen)
                cmbPrimaryDecimalPoints.SelectedIndex = dpResult;   // Zen only
            else
                DPChanged_MerlinSentry(dpResult);                   // Merlin & Sentry
        }
        /// <summary>
        /// Fills in a display label and min/max for the default scaling of a sensor type and range.
        /// min and max are reset to 0 and 100 first, so every unmatched case yields 0 to 100.
        /// stDefault is written only in matched branches; otherwise the caller's string is kept.
        /// NULL, TC, RTD, POT and Current never change the defaults, because their branches are
        /// empty.
        /// </summary>
        private void GetDefaultScaling(SensorType sensorType, SensorRange sensorRange, ref string stDefault, ref decimal min, ref decimal max)
        {
            min = 0;
            max = 100;
            switch (sensorType)
            {
                case SensorType.NULL:
                    break;
                case SensorType.TC:
                    break;
                case SensorType.RTD:
                    break;
                case SensorType.mA:
                    // The flow-rate variants share the scaling of their plain ranges. For example,
                    // mA_4to20_flowRate gives min 4 and max 20.
                    if (sensorRange.IsEither(SensorRange.mA_0to20, SensorRange.mA_0to20_flowRate))
                    {
                        stDefault = "mA (0.000 to 20.000)";
                        min = 0;
                        max = 20;
                    }
                    else if (sensorRange.IsEither(SensorRange.mA_4to20, SensorRange.mA_4to20_flowRate))
                    {
                        stDefault = "mA (4.000 to 20.000)";
                        min = 4;
                        max = 20;
                    }
                    break;
                case SensorType.V:
                    // Transmitters and other devices disagree on some voltage ranges. V_0to100mV
                    // gives -200 to 200 on a transmitter but 0 to 100 elsewhere. V_0to1 starts at
                    // -0.1 on a transmitter and at -0.2 elsewhere.
                    if (Solnonix.device.isTransmitter)
                    {
                        if (sensorRange == SensorRange.V_0to100mV)
                        {
                            stDefault = "mV (-200.00 to 200.00)";
                            min = -200;
                            max = 200;
                        }
                        else if (sensorRange == SensorRange.V_0to100V)
                        {
                            stDefault = "V (0.00 to 50.00)";
                            min = 0;
                            max = 50;
                        }
                        else if (sensorRange == SensorRange.mV_0to200)
                        {
                            stDefault = "mV (-200.00 to 200.00)";
                            min = -200;
                            max = 200;
                        }
                        else if (sensorRange == SensorRange.V_0to1)
                        {
                            stDefault = "V (-0.1000 to 1.0000)";
                            min = -0.1m;
                            max = 1;
                        }
                        else if (sensorRange == SensorRange.V_0to10 || sensorRange == SensorRange.V_0to10_flowRate)
                        {
                            stDefault = "V (0.000 to 10.000)";
                            min = 0;
                            max = 10;
                        }
                        else if (sensorRange == SensorRange.V_neg10to10_DC)
                        {
                            stDefault = "V (-10.000 to 10.000)";
                            min = -10;
                            max = 10;
                        }
                    }
                    else
                    {
                        // Only non-transmitters handle the -10 to 30 V, 0 to 18 V, 300 V and 0 to
                        // 5 V ranges. On a transmitter these ranges fall through to the 0 to 100
                        // default.
                        if (sensorRange == SensorRange.V_0to100mV)
                        {
                            stDefault = "mV (0.000 to 100.00)";
                            min = 0;
                            max = 100;
                        }
                        else if (sensorRange == SensorRange.V_0to100V)
                        {
                            stDefault = "V (0.000 to 100.00)";
                            min = 0;
                            max = 100;
                        }
                        else if (sensorRange == SensorRange.mV_0to200)
                        {
                            stDefault = "mV (-200.00 to 200.00)";
                            min = -200;
                            max = 200;
                        }
                        else if (sensorRange == SensorRange.V_0to1)
                        {
                            stDefault = "V (-0.200 to 1.000)";
                            min = -0.2m;
                            max = 1;
                        }
                        else if (sensorRange == SensorRange.V_0to10 || sensorRange == SensorRange.V_0to10_flowRate)
                        {
                            stDefault = "V (0.000 to 10.000)";
                            min = 0;
                            max = 10;
                        }
                        else if (sensorRange == SensorRange.V_neg10to10_DC)
                        {
                            stDefault = "V (-10.000 to 10.000)";
                            min = -10;
                            max = 10;
                        }
                        else if (sensorRange == SensorRange.V_neg10to30_DC)
                        {
                            stDefault = "V (-10.000 to 30.000)";
                            min = -10;
                            max = 30;
                        }
                        else if (sensorRange == SensorRange.V_0to18)
                        {
                            stDefault = "V (0.000 to 18.000)";
                            min = 0;
                            max = 18;
                        }
                        else if (sensorRange == SensorRange.V_300_DC)
                        {
                            stDefault = "V (0.0 to 300.0)";
                            min = 0;
                            max = 300;
                        }
                        else if (sensorRange == SensorRange.V_0to5)
                        {
                            stDefault = "V (0.000 to 5.000)";
                            min = 0;
                            max = 5;
                        }
                    }
                    break;
                case SensorType.PULSE:
                    // Count ranges keep 0 to 100 with a "Counts" label. Frequency, flow-rate and
                    // RPM ranges all use 0 to 2000.
                    switch (sensorRange)
                    {
                        case SensorRange.CountFast:
                            stDefault = "Counts";
                            min = 0;
                            max = 100;
                            break;
                        case SensorRange.CountDebounced:
                            stDefault = "Counts";
                            min = 0;
                            max = 100;
                            break;
                        case SensorRange.FreqGen:
                            stDefault = "Hz (0.0 to 2000.0)";
                            min = 0;
                            max = 2000;
                            break;
                        case SensorRange.FlowCount:
                            stDefault = "Counts";
                            min = 0;
                            max = 100;
                            break;
                        case SensorRange.FlowRate:
                            stDefault = "Hz (0.0 to 2000.0)";
                            min = 0;
                            max = 2000;
                            break;
                        case SensorRange.RPM:
                            stDefault = "Hz (0.0 to 2000.0)";
                            min = 0;
                            max = 2000;
                            break;
                        default:
                            break;
                    }
                    break;
                case SensorType.POT:
                    if (Solnonix.device.isZenOrZigBeeInputOrTransmitter)
                    {
                        if (sensorRange == SensorRange.POT_0to1)
                        {
                        }
                        else if (sensorRange == SensorRange.POT_0to18)
                        {
                        }
                    }
                    else if (Solnonix.device.isMerlinSentry)
                    {
                        if (sensorRange == SensorRange.POT_MODE_1)
                        {
                        }
                        else if (sensorRange == SensorRange.POT_MODE_2)
                        {
                        }
                        else if (sensorRange == SensorRange.POT_MODE_3)
                        {
                        }
                    }
                    break;
                case SensorType.Current:
                    switch (sensorRange)
                    {
                        case SensorRange.Current_010_100:
                            break;
                        case SensorRange.Current_010_150:
                            break;
                        case SensorRange.Current_010_200:
                            break;
                        case SensorRange.Current_420L_010:
                            break;
                        case SensorRange.Current_420L_020:
                            break;
                        case SensorRange.Current_420L_050:
                            break;
                        case SensorRange.Current_420_100:
                            break;
                        case SensorRange.Current_420_150:
                            break;
                        case SensorRange.Current_420_200:
                            break;
                    }
                    break;
                case SensorType.Atten:
                    if (sensorRange == SensorRange.Atten_1dp)
                    {
                        stDefault = "V (0.0 to 1000.0)";
                        min = 0;
                        max = 1000;
                    }
                    else if (sensorRange == SensorRange.Atten_2dp)
                    {
                        stDefault = "V (0.00 to 100.00)";
                        min = 0;
                        max = 100;
                    }
                    break;
                default:
                    break;
                // Pressure is still matched even though it follows default, because the order of
                // case labels does not affect matching in C#.
                case SensorType.Pressure:
                    stDefault = "mm (0 to 4000)";
                    min = 0;
                    max = 1000;
                    break;
            }
        }
        /// <summary>
        /// Resets the primary offset trim limits and the zero/full output boxes to defaults for the
        /// current primary sensor. It applies only to Merlin, Sentry or transmitter devices.
        /// </summary>
        private void SetDefaultOutputRanges()
        {
            // Any other device returns here, leaving the trim and output boxes untouched.
            if(!Solnonix.device.isMerlinSentry
                && Solnonix.device.deviceType != ProductInfo.DeviceType.MERLIN
                && Solnonix.device.deviceType != ProductInfo.DeviceType.SENTRY
                && !Solnonix.device.isTransmitter)
                return;

            SensorType sensorType = SensorType.NULL;
            SensorRange sensorRange = SensorRange.NULL;
            GetPrimarySensorTypeAndRange(ref sensorType, ref sensorRange);

            int dp = IMDataClass.GetDefaultDPFromSensorTypeAndRange(Solnonix.device, sensorType, sensorRange);

            // The trim is always bounded to the 16-bit signed range at the derived decimal places.
            Helper.SetupNumControlForDP(numPrimaryOffsetTrim, dp, (long)short.MinValue, (long)short.MaxValue);

            // Merlin, Sentry and transmitters get a wide ±999999999 output range. The else branch
            // is reached only when isMerlinSentry is true but the device type is neither MERLIN
            // nor SENTRY and it is not a transmitter; those devices stay within the 16-bit range.
            if (Solnonix.device.deviceType == ProductInfo.DeviceType.MERLIN
                || Solnonix.device.deviceType == ProductInfo.DeviceType.SENTRY
                || Solnonix.device.isTransmitter)
            {
                Helper.SetupNumControlForDP(numInZero_Output, dp, -999999999, 999999999);
                Helper.SetupNumControlForDP(numInFull_Output, dp, -999999999, 999999999);
            }
            else
            {
                Helper.SetupNumControlForDP(numInZero_Output, dp, (long)short.MinValue, (long)short.MaxValue);
                Helper.SetupNumControlForDP(numInFull_Output, dp, (long)short.MinValue, (long)short.MaxValue);
            }

            string stDefault = "";
            decimal min = 0;
            decimal max = 100;

            GetDefaultScaling(sensorType, sensorRange, ref stDefault, ref min, ref max);

            // GetDefaultScaling leaves temperature types at 0 to 100, which is taken as Celsius.
            // It is converted with MyConvert when the scale combo shows Fahrenheit, so both boxes
            // match the displayed unit.
            if (sensorType.IsEitherParam(SensorType.TC, SensorType.RTD, SensorType.NTC))
            {
                if (this.cmbPrimaryTemperatureScale.SelectedIndex == cmbTemp_degFIndex)
                {
                    min = MyConvert.CelciusToFahrenheit(min);
                    max = MyConvert.CelciusToFahrenheit(max);
                }
            }
            
            // Assigning Value here is bounded by the limits set above. A default outside them
            // would throw on a NumericUpDown.
            numInZero_Output.Value = min;
            numInFull_Output.Value = max;
        }
        /// <summary>
        /// Maps sensor type and range to a unit label. Temperature types give degC or degF
        /// according to isCelcius. The two millivolt ranges give "mV" and other voltage ranges give
        /// "V". The three Current_010 ranges give "V" and other Current ranges give "mA". POT and
        /// any unlisted type give an empty string.
        /// </summary>
        private string GetDefaultUnitFromSensortypeAndRange(ProductInfo.DeviceType deviceType, SensorType sensorType, SensorRange sensorRange, bool isCelcius)
        {
            if (sensorType.IsEitherParam(SensorType.TC, SensorType.RTD, SensorType.NTC))
            {
                if (isCelcius)
                {
                    return "degC";
                }
                else
                {
                    return "degF";
                }
            }
            else if(sensorType == SensorType.mA)
            {
                return "mA";
            }
            else if (sensorType == SensorType.V)
            {
                if(sensorRange == SensorRange.mV_0to200 || sensorRange == SensorRange.V_0to100mV)
                {
                    return "mV";
                }
                else
                {
                    return "V";
                }
            }
            else if (sensorType == SensorType.PULSE)
            {
                return "Hz";
            }
            else if (sensorType == SensorType.POT)
            {
                return "";
            }
            else if (sensorType == SensorType.Current)
            {
                if(sensorRange.IsEitherParam(SensorRange.Current_010_100, SensorRange.Current_010_150, SensorRange.Current_010_200))
                {
                    return "V";
                }
                else
                {
                    return "mA";
                }
            }
            else if (sensorType == SensorType.Atten)
            {
                return "V";
            }
            else if (sensorType == SensorType.Pressure)
            {
                return "PSI";
            }
            
            return "";
        }
        /// <summary>
        /// Sets the primary clamp minimum and maximum boxes from raw integer limits per sensor
        /// type. The limits are scaled down by 10 to the power of the default decimal places.
        /// Voltage ranges not listed, and NULL, keep 0 for both limits.
        /// </summary>
        private void SetupLimitMinMaxFromSensorTypeAndRange()
        {
            int min = 0, max = 0;

            SensorType sensorType = SensorType.NULL;
            SensorRange sensorRange = SensorRange.NULL;
            GetPrimarySensorTypeAndRange(ref sensorType, ref sensorRange);

            switch (sensorType)
            {
                case SensorType.NULL:
                    break;
                case SensorType.TC:
                    min = -32000;
                    max = 32000;
                    break;
                case SensorType.RTD:
                    min = -32000;
                    max = 32000;
                    break;
                case SensorType.mA:
                    min = 0;
                    max = 21000;
                    break;
                case SensorType.V:
                    // Only four voltage ranges have limits. Any other voltage range leaves min and
                    // max at 0, and both clamp boxes then end up at 0.
                    switch (sensorRange)
                    {
                        case SensorRange.mV_0to200:
                            min = -21000;
                            max = 21000;
                            break;
                        case SensorRange.V_0to1:
                            min = -2100;
                            max = 11000;
                            break;
                        case SensorRange.V_0to10:
                            min = 0;
                            max = 11000;
                            break;
                        case SensorRange.V_0to18:
                            min = 0;
                            max = 18300;
                            break;
                        default:
                            break;
                    }
                    break;
                case SensorType.PULSE:
                    min = 0;
                    max = 30000;
                    break;
                case SensorType.POT:
                    min = 0;
                    max = 30000;
                    break;
                case SensorType.Current:
                    // The Current_010 ranges share a max of 11000. Every other Current range,
                    // including ones added later, falls to 21000.
                    switch (sensorRange)
                    {
                        case SensorRange.Current_010_100:
                        case SensorRange.Current_010_150:
                        case SensorRange.Current_010_200:
                            min = 0;
                            max = 11000;
                            break;
                        default:
                            min = 0;
                            max = 21000;
                            break;
                    }
                    break;
                case SensorType.Atten:
                    if (sensorRange == SensorRange.Atten_1dp)
                    {
                        min = -1100;
                        max = 11000;
                    }
                    else if (sensorRange == SensorRange.Atten_2dp)
                    {
                        min = -11000;
                        max = 11000;
                    }
                    break;
                default:
                    break;
            }

            int dp = IMDataClass.GetDefaultDPFromSensorTypeAndRange(Solnonix.device, sensorType, sensorRange);
            // A result of -1 skips the whole update, so the clamp boxes keep their previous limits
            // and values.
            if (dp != -1)
            {
                Helper.SetupNumControlForDP(numPrimaryClampMinimum, dp, min, max);
                Helper.SetupNumControlForDP(numPrimaryClampmaximum, dp, min, max);

                // Converts raw counts to display units. For example, with 3 decimal places the mA
                // limit 21000 becomes 21000 / 1000 = 21.000. Math.Pow returns a double, which is
                // cast back to decimal.
                decimal tenToPowerOfDP = (decimal)Math.Pow(10, dp);
                decimal minConv = (decimal)min / tenToPowerOfDP;
                decimal maxConv = (decimal)max / tenToPowerOfDP;

                numPrimaryClampMinimum.Value = minConv;
                numPrimaryClampmaximum.Value = maxConv;
            }
        }
        /// <summary>
        /// Common follow-up after any input change. On devices where isSentryOrMerlinV2Plus holds,
        /// it resets the zero feature through the switch panel and selects the first save-zero
        /// option. With refreshUI it rebuilds the module layout through SetupModuleUIforMode.
        /// </summary>
        private void InputChanged(bool refreshUI)
        {
            if (Solnonix.device.isSentryOrMerlinV2Plus)
            {
                // The panel's Tag is set to "1" before it is passed to SwitchClickedGen.
                pnlPrimaryEnableZeroSwitch.Tag = "1";
                SwitchClickedGen(pnlPrimaryEnableZeroSwitch);
                cmbPrimarySaveZero.SelectedIndex = 0;
            }
            if (refreshUI)
            {
                SetupModuleUIforMode();
            }
        }
        /// <summary>
        /// Handles a new primary input mode. Setting SelectedIndex on other combos inside this
        /// method raises their SelectedIndexChanged events. The isLoading flag makes those nested
        /// handlers return at once, so only this method's sequence runs.
        /// </summary>
        private void cmbPrimaryInputMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading)
                return;

            isLoading = true;

            SensorType inputMode = SensorType.NULL;
            // If reading the selection throws, inputMode stays NULL and the range list below is
            // built for NULL.
            try
            {
                inputMode = this.mapPrimaryInputMode.selectedItem;

                // The TEMPERATURE grouping is narrowed to RTD in both the local value and the type
                // selector, so RTD becomes the default temperature kind.
                if (inputMode == SensorType.TEMPERATURE)
                {
                    inputMode = SensorType.RTD;
                    this.mapPrimaryInputType.Select(SensorType.RTD);
                }
            }
            catch (Exception)
            {
            }

            SetupcmbPrimaryInputRangeFromType(inputMode);
            // The first range is selected so that SaveUI and the default calculations below never
            // see an empty range selection when ranges exist.
            if (this.cmbPrimaryInputRange.Items.Count > 0)
                this.cmbPrimaryInputRange.SelectedIndex = 0;

            this.chkPrimaryFlowRateInput.Checked = false;

            string msg = "";
            this.SaveUI(ref msg);

            // The entry is looked up after SaveUI. The POT check therefore sees whatever SaveUI
            // stored for the new selection, and the lookup creates the channel entry if it is
            // absent.
            int index = Solnonix.deviceAlt.GetIndexOfPrimary_AddIfItDoesntExist(selChannel, Solnonix.device);

            // A POT input is switched to initial two-point scaling and all others to factory
            // scaling. The combo is kept in step with the stored value, and
            // scaleOffsetConfigAltered marks the change.
            if (Solnonix.deviceAlt.listIMdata[index].sensorType == SensorType.POT)
            {
                Solnonix.deviceAlt.listIMdata[index].scaleOffsetType = ScaleOffsetType.TWOPOINT_INIT;
                cmbPrimaryScalingOffsetMode.SelectedIndex = twoPointIndexPrimary;
            }
            else
            {
                Solnonix.deviceAlt.listIMdata[index].scaleOffsetType = ScaleOffsetType.FACTORY;
                cmbPrimaryScalingOffsetMode.SelectedIndex = factoryScaleIndexPrimary;
            }

            Solnonix.deviceAlt.listIMdata[index].scaleOffsetConfigAltered = true;

            this.InputChanged(true);

            // Transmitters skip the decimal-place reset, while SetDefaultOutputRanges still runs
            // for them.
            if (!Solnonix.device.isTransmitter)
            {
                GetNewDPAndAssignToDPControl();
            }

            SetDefaultOutputRanges();

            // Clamp limits are recalculated only on Sentry devices.
            if (Solnonix.device.deviceType == ProductInfo.DeviceType.SENTRY)
            {
                SetupLimitMinMaxFromSensorTypeAndRange();
            }

            this.SectionClick("top");

            // For Current the primary range is passed to switchCurrentSensorRange. The jump-range
            // and engineering-unit combos are then reset to their first entries.
            if (inputMode == SensorType.Current)
            {
                switchCurrentSensorRange(this.mapPrimaryInputRange.selectedItem);
                cmbPrimaryJumpRange.SelectedIndex = 0;
                cmbPrimaryEngUnits.SelectedIndex = 0;
            }

            // isLoading is cleared before ValueChanged, so handlers raised from there are not
            // suppressed.
            isLoading = false;
            ValueChanged();
        }
        /// <summary>
        /// Handles a new specific primary input type, such as a different temperature sensor. It
        /// follows the mode handler's order but leaves the scaling mode and the flow-rate checkbox
        /// as they were.
        /// </summary>
        private void cmbPrimaryInputType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading)
                return;

            isLoading = true;

            SensorType inputType = this.mapPrimaryInputType.selectedItem;

            SetupcmbPrimaryInputRangeFromType(inputType);
            if (this.cmbPrimaryInputRange.Items.Count > 0)
                this.cmbPrimaryInputRange.SelectedIndex = 0;

            string msg = "";
            this.SaveUI(ref msg);

            this.InputChanged(true);

            if (!Solnonix.device.isTransmitter)
            {
                GetNewDPAndAssignToDPControl();
            }

            SetDefaultOutputRanges();

            if (Solnonix.device.deviceType == ProductInfo.DeviceType.SENTRY)
            {
                SetupLimitMinMaxFromSensorTypeAndRange();
            }

            this.SectionClick("top");

            isLoading = false;
            ValueChanged();
        }
        /// <summary>
        /// Handles a new primary range. On Zen it first resets the units that depend on the range.
        /// Like the mode handler, it then resets the scaling mode, and it ends by opening the help
        /// section that matches the new sensor.
        /// </summary>
        private void cmbPrimaryInputRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading)
                return;

            isLoading = true;

            // The mode map is read here, so for temperature modes inputType holds TEMPERATURE
            // rather than the specific kind. That is why only the PULSE and Current checks below
            // depend on it.
            SensorType inputType = (SensorType)mapPrimaryInputMode.selectedItem;
            SensorRange inputRange = (SensorRange)mapPrimaryInputRange.selectedItem;

            if (Solnonix.device.isZen)
            {
                if (inputType == SensorType.PULSE
                    && inputRange == SensorRange.FlowRate)
                {
                    // A Zen flow-rate pulse input gets its unit and rate combos reset to their
                    // first entries.
                    cmbPrimaryEngUnits_Unit.SelectedIndex = 0;
                    cmbPrimaryEngUnits_Rate.SelectedIndex = 0;
                }
                else if (inputType == SensorType.Current)
                {
                    switchCurrentSensorRange(inputRange);
                    cmbPrimaryJumpRange.SelectedIndex = 0;
                }
                chkPrimaryFlowRateInput.Checked = false;
            }

            string tempMsg = "";
            SaveUI(ref tempMsg);

            int index = Solnonix.deviceAlt.GetIndexOfPrimary_AddIfItDoesntExist(selChannel, Solnonix.device);

            if (Solnonix.deviceAlt.listIMdata[index].sensorType == SensorType.POT)
            {
                Solnonix.deviceAlt.listIMdata[index].scaleOffsetType = ScaleOffsetType.TWOPOINT_INIT;
                cmbPrimaryScalingOffsetMode.SelectedIndex = twoPointIndexPrimary;
            }
            else
            {
                Solnonix.deviceAlt.listIMdata[index].scaleOffsetType = ScaleOffsetType.FACTORY;
                cmbPrimaryScalingOffsetMode.SelectedIndex = factoryScaleIndexPrimary;
            }

            Solnonix.deviceAlt.listIMdata[index].scaleOffsetConfigAltered = true;

            InputChanged(true);

            if (!Solnonix.device.isTransmitter)
            {
                GetNewDPAndAssignToDPControl();
            }

            SetDefaultOutputRanges();

            if (Solnonix.device.deviceType == ProductInfo.DeviceType.SENTRY)
            {
                SetupLimitMinMaxFromSensorTypeAndRange();
            }

            // Instead of always opening "top", InputRange_Click picks a TC, RTD or NTC section
            // when the primary sensor is one of those.
            this.InputRange_Click(this, EventArgs.Empty);

            isLoading = false;
            ValueChanged();
        }

        /// <summary>
        /// Handles a new secondary input mode, mirroring the primary handler on the secondary
        /// controls and listSecData.
        /// </summary>
        private void cmbSecondaryInputMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading)
                return;

            isLoading = true;

            SensorType inputMode = SensorType.NULL;
            try
            {
                inputMode = this.mapSecondaryInputMode.selectedItem;

                if (inputMode == SensorType.TEMPERATURE)
                {
                    inputMode = SensorType.RTD;
                    this.mapSecondaryInputType.Select(SensorType.RTD);
                }
            }
            catch (Exception)
            {
            }

            SetupcmbSecondaryInputRangeFromType(inputMode);
            if (this.cmbSecondaryInputRange.Items.Count > 0)
                this.cmbSecondaryInputRange.SelectedIndex = 0;

            this.chkSecondaryFlowRateInput.Checked = false;

            string msg = "";
            this.SaveUI(ref msg);

            // The index used for listSecData comes from GetIndexOfPrimary_AddIfItDoesntExist for
            // the selected channel.
            int index = Solnonix.deviceAlt.GetIndexOfPrimary_AddIfItDoesntExist(selChannel, Solnonix.device);

            if (Solnonix.deviceAlt.listSecData[index].sensorType == SensorType.POT)
            {
                Solnonix.deviceAlt.listSecData[index].scaleOffsetType = ScaleOffsetType.TWOPOINT_INIT;
                cmbSecondaryScalingOffsetMode.SelectedIndex = twoPointIndexSecondary;
            }
            else
            {
                Solnonix.deviceAlt.listSecData[index].scaleOffsetType = ScaleOffsetType.FACTORY;
                cmbSecondaryScalingOffsetMode.SelectedIndex = factoryScaleIndexSecondary;
            }

            Solnonix.deviceAlt.listSecData[index].scaleOffsetConfigAltered = true;

            this.InputChanged(true);

            // The decimal-place, output-range and clamp steps that follow read the primary
            // selections through GetPrimarySensorTypeAndRange.
            if (!Solnonix.device.isTransmitter)
            {
                GetNewDPAndAssignToDPControl();
            }

            SetDefaultOutputRanges();

            if (Solnonix.device.deviceType == ProductInfo.DeviceType.SENTRY)
            {
                SetupLimitMinMaxFromSensorTypeAndRange();
            }

            this.SectionClick("top");

            // For Current only the secondary jump-range and engineering-unit combos are reset.
            // switchCurrentSensorRange is not called here.
            if (inputMode == SensorType.Current)
            {
                cmbSecondaryJumpRange.SelectedIndex = 0;
                cmbSecondaryEngUnits.SelectedIndex = 0;
            }

            isLoading = false;
            ValueChanged();
        }
        /// <summary>
        /// Handles a new secondary input type. Unlike the primary version, it resets decimal places
        /// on every device type and never recalculates clamp limits.
        /// </summary>
        private void cmbSecondaryInputType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading)
                return;

            isLoading = true;

            SensorType inputType = this.mapSecondaryInputType.selectedItem;

            SetupcmbSecondaryInputRangeFromType(inputType);
            if (this.cmbSecondaryInputRange.Items.Count > 0)
                this.cmbSecondaryInputRange.SelectedIndex = 0;


            string msg = "";
            this.SaveUI(ref msg);

            this.InputChanged(true);

            GetNewDPAndAssignToDPControl();

            SetDefaultOutputRanges();

            this.SectionClick("top");

            isLoading = false;
            ValueChanged();
        }
        /// <summary>
        /// Handles a new secondary range. After the shared save and scaling-mode reset, it skips
        /// the decimal-place and clamp steps and ends by opening the help section for the primary
        /// sensor.
        /// </summary>
        private void cmbSecondaryInputRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading)
                return;

            isLoading = true;

            SensorType inputType = (SensorType)mapSecondaryInputMode.selectedItem;
            SensorRange inputRange = (SensorRange)mapSecondaryInputRange.selectedItem;

            if (Solnonix.device.isZen)
            {
                if (inputType == SensorType.PULSE && inputRange == SensorRange.FlowRate)
                {
                    this.cmbSecondaryEngUnits_Unit.SelectedIndex = 0;
                    this.cmbSecondaryEngUnits_Rate.SelectedIndex = 0;
                }
                else if (inputType == SensorType.Current)
                {
                    cmbSecondaryJumpRange.SelectedIndex = 0;
                }
                chkSecondaryFlowRateInput.Checked = false;
            }

            string tempMsg = "";
            this.SaveUI(ref tempMsg);

            int index = Solnonix.deviceAlt.GetIndexOfPrimary_AddIfItDoesntExist(selChannel, Solnonix.device);

            if (Solnonix.deviceAlt.listSecData[index].sensorType == SensorType.POT)
            {
                Solnonix.deviceAlt.listSecData[index].scaleOffsetType = ScaleOffsetType.TWOPOINT_INIT;
                cmbSecondaryScalingOffsetMode.SelectedIndex = twoPointIndexSecondary;
            }
            else
            {
                Solnonix.deviceAlt.listSecData[index].scaleOffsetType = ScaleOffsetType.FACTORY;
                cmbSecondaryScalingOffsetMode.SelectedIndex = factoryScaleIndexSecondary;
            }

            Solnonix.deviceAlt.listSecData[index].scaleOffsetConfigAltered = true;

            this.InputChanged(true);

            SetDefaultOutputRanges();

            this.InputRange_Click(this, EventArgs.Empty);

            isLoading = false;
            ValueChanged();
        }

        /// <summary>
        /// Picks the help section from the primary sensor type. TC, RTD and NTC get their own
        /// sections, and every other type, NULL included, goes to "top".
        /// </summary>
        private void InputRange_Click(object sender, EventArgs e)
        {
            SensorType sensorType = SensorType.NULL;
            SensorRange sensorRange = SensorRange.NULL;
            GetPrimarySensorTypeAndRange(ref sensorType, ref sensorRange);

            string tag = "";
            if (sensorType == SensorType.TC)
            {
                tag = "sensor-type-tc";
            }
            else if (sensorType == SensorType.RTD)
            {
                tag = "sensor-type-rtd";
            }
            else if (sensorType == SensorType.NTC)
            {
                tag = "sensor-type-ntc";
            }
            else
            {
                tag = "top";
            }

            this.SectionClick(tag);
        }

        /// <summary>
        /// Converts the primary trim and output boxes when the temperature scale changes.
        /// </summary>
        private void cmbTemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading)
                return;

            isLoading = true;
            // A repeated event with the same index does nothing, so the boxes are never converted
            // twice in the same direction. isLoading is cleared before returning so later events
            // are not blocked.
            if (cmbTemp_LastSelectedInd == this.cmbPrimaryTemperatureScale.SelectedIndex)
            {
                isLoading = false;
                return;
            }
            cmbTemp_LastSelectedInd = this.cmbPrimaryTemperatureScale.SelectedIndex;

            
            this.InputChanged(true);

            bool toDegF = (this.cmbPrimaryTemperatureScale.SelectedIndex == cmbTemp_degFIndex);

            // The trim is an offset, not an absolute temperature, so it is converted without the
            // offset term. This happens while isLoading is still set, so any isLoading-guarded
            // handler ignores that change.
            ConvertNumBoxTempScale(toDegF, ref this.numPrimaryOffsetTrim, false);

            // isLoading is cleared before the zero and full outputs are converted. Any
            // isLoading-guarded handler therefore runs for those two changes but not for the trim.
            isLoading = false;

            ConvertNumBoxTempScale(toDegF, ref this.numInZero_Output, true);
            ConvertNumBoxTempScale(toDegF, ref this.numInFull_Output, true);

            ValueChanged();
        }

        /// <summary>
        /// Converts one numeric box between Celsius and Fahrenheit. useConversionOffset selects the
        /// full conversion for absolute temperatures, and the _NoOffset variants for differences
        /// such as the trim.
        /// </summary>
        private void ConvertNumBoxTempScale(bool toDegF, ref NumericUpDown num, bool useConversionOffset)
        {
            decimal tempCnvrt = num.Value;

            if (useConversionOffset)
            {
                tempCnvrt = toDegF ? MyConvert.CelciusToFahrenheit(tempCnvrt) : MyConvert.FahrenheitToCelcius(tempCnvrt);
            }
            else
            {
                tempCnvrt = toDegF ? MyConvert.CelciusToFahrenheit_NoOffset(tempCnvrt) : MyConvert.FahrenheitToCelcius_NoOffset(tempCnvrt);
            }


            // The result is clamped to the box's limits, because assigning a NumericUpDown Value
            // outside Minimum and Maximum throws. A converted value that falls out of range is
            // silently pinned to the nearest limit.
            if (tempCnvrt < num.Minimum)
            {
                tempCnvrt = num.Minimum;
            }
            if (tempCnvrt > num.Maximum)
            {
                tempCnvrt = num.Maximum;
            }
            
            num.Value = tempCnvrt;
        }
        /// <summary>
        /// Both this handler and the KeyDown handler below call ChangeInputAndRefresh.
        /// </summary>
        private void numOffsetTrim_ValueChanged(object sender, EventArgs e)
        {
            this.ChangeInputAndRefresh();
        }
        /// <summary>
        /// KeyDown fires for every key pressed in the box, including keys that do not change the
        /// value, and each one calls ChangeInputAndRefresh.
        /// </summary>
        private void numOffsetTrim_KeyDown(object sender, KeyEventArgs e)
        {
            this.ChangeInputAndRefresh();
        }
    }
}
