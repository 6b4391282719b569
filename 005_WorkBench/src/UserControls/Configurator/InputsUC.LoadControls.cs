/*
 * Fills the input-configuration controls from a primary input data class and an optional secondary
 * one, plus device-wide settings held on Solnonix.device and Solnonix.deviceAlt. Data flows one
 * way, from the data classes into combo boxes, numeric controls, labels and switch panels, and the
 * sections run in a fixed order. Mode and range combos are repopulated by the Setup helpers before
 * their SelectedIndex is set, so the range index lookups depend on that order. Device type and OEM
 * flags decide which sections run at all. Numeric values stored as scaled integers are divided by
 * powers of ten before being shown.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WorkBench.DataClasses;
using WorkBench.Properties;
using WorkBench.UI.Configurator;
using Define.Utilities;

namespace WorkBench.UserControls.Configurator
{
    public partial class InputsUC : BaseChannelClassUC
    {
        /// <summary>
        /// Loads every input-related control for one channel; secData may be null, in which case
        /// the whole Secondary section is skipped and the secondary offset-trim control is set up
        /// with zero decimal places. One section, the Transmitter branch of the output mapping,
        /// also writes default output-mapping values back into imData.
        /// </summary>
        private void LoadControlsfromDataClass_Input(IMDataClass imData, SecondaryDataClass secData)
        {
            // The outer try means any unhandled exception stops the remaining sections and shows
            // one message with ex.Message; the inner try blocks let single sections fail silently
            // so loading continues past them.
            try
            {
                // The purchase reference text box is filled only for the IXTAVIA OEM build; other
                // builds leave it untouched.
                if (Solnonix.oemComp == Define.ProductInfo.OEM_Comp.IXTAVIA)
                {
                    txtPurchaseRef_Ixtavia.Text = Solnonix.device.purchaseRef;
                }

                // Setup is read from the device only for non-Nimbus modules; for Nimbus modules
                // the controls are filled from whatever the data classes already hold. The
                // secondary data class is read only when it exists.
                if (imData.isModuleTypeNimbus == false)
                {
                    imData.ReadSetup();
                    if (secData != null)
                    {
                        secData.ReadSetup();
                    }
                }
                #region Measurement

                #region Input

                #region Controls
                #region Input
                // The flow-rate checkbox decides which unit control is used: split unit/rate
                // combos for flow, a fixed combo for Current, and a free text box otherwise.
                chkPrimaryFlowRateInput.Checked = imData.isSensorRangeFlow;
                if (chkPrimaryFlowRateInput.Checked == true)
                {
                    try
                    {
                        // A flow unit such as "L/min" splits into ["L","min"], selecting unit
                        // index 1 and rate index 1. A value without '/' gives one part and nothing
                        // is selected; an unknown part leaves that combo's selection as it was.
                        string[] units = imData.engUnits.value.Split('/');
                        if (units.Length > 1)
                        {
                            switch (units[0])
                            {
                                case "mL": cmbPrimaryEngUnits_Unit.SelectedIndex = 0; break;
                                case "L": cmbPrimaryEngUnits_Unit.SelectedIndex = 1; break;
                                case "cubics": cmbPrimaryEngUnits_Unit.SelectedIndex = 2; break;
                                case "gal": cmbPrimaryEngUnits_Unit.SelectedIndex = 3; break;
                            }
                            switch (units[1])
                            {
                                case "sec": cmbPrimaryEngUnits_Rate.SelectedIndex = 0; break;
                                case "min": cmbPrimaryEngUnits_Rate.SelectedIndex = 1; break;
                                case "hour": cmbPrimaryEngUnits_Rate.SelectedIndex = 2; break;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else if (imData.sensorType == DataClasses.SensorType.Current)
                {
                    // Only "A", "kW" and "kVA" map to indices 0 to 2; any other unit string leaves
                    // the combo selection unchanged.
                    switch (imData.engUnits.value)
                    {
                        case "A": cmbPrimaryEngUnits.SelectedIndex = 0; break;
                        case "kW": cmbPrimaryEngUnits.SelectedIndex = 1; break;
                        case "kVA": cmbPrimaryEngUnits.SelectedIndex = 2; break;
                    }
                }
                else
                {
                    imData.engUnits.SetupTextBoxValueAndMaxLength(txtPrimaryEngUnits);
                }

                // Because && binds tighter than ||, this reads as (IoT-bridge device with a Nimbus
                // input) or either of the two COND imType values; those cases show a read-only
                // mode label instead of the editable mode combo.
                if (Solnonix.device.isNimbusIoTBridge && isInputTypeNimbus || imData.imType == IMtype.COND_TEMP_PROBE || imData.imType == IMtype.COND_ORP)
                {
                    lblPrimaryInputMode_ReadOnly.Text = imData.GetNimbusInputFormattedString();
                    SetupInputRangeCmbFromTypeNimbus(imData.sensorType);
                }
                else
                {

                    // QUAD_MA repopulates the range combo first, then selects mode, range and
                    // sampling rate; the sampling rate enum value is used directly as the combo
                    // index, so the combo order must match the enum order.
                    if (imData.imType == IMtype.QUAD_MA)
                    {
                        SetupcmbPrimaryInputRangeFromType(imData.sensorType);
                        cmbPrimaryInputMode.SelectedIndex = mapPrimaryInputMode.GetItemIndexOf(imData.sensorType);
                        cmbPrimaryInputRange.SelectedIndex = mapPrimaryInputRange.GetItemIndexOf(imData.sensorRange);
                        cmbSamplingRate.SelectedIndex = (int)imData.moduleSamplingRate;
                    }
                    else
                    {
                        // When isConductanceOrPh is set, the mode, type and range combos are left
                        // exactly as they are.
                        if (isConductanceOrPh)
                        {
                            //do nothing.
                        }
                        else
                        {
                            try
                            {
                                // RTD, TC and NTC all select the shared TEMPERATURE mode and put
                                // the specific sensor in the input type combo; every other sensor
                                // type is itself the mode. A lookup failure here is swallowed so
                                // the range steps still run.
                                switch (imData.sensorType)
                                {
                                    case DataClasses.SensorType.RTD:
                                    case DataClasses.SensorType.TC:
                                    case DataClasses.SensorType.NTC:
                                        cmbPrimaryInputMode.SelectedIndex = mapPrimaryInputMode.GetItemIndexOf(DataClasses.SensorType.TEMPERATURE);
                                        cmbPrimaryInputType.SelectedIndex = mapPrimaryInputType.GetItemIndexOf(imData.sensorType);
                                        break;
                                    default:
                                        cmbPrimaryInputMode.SelectedIndex = mapPrimaryInputMode.GetItemIndexOf(imData.sensorType);
                                        break;
                                }
                            }
                            catch (Exception) { }

                            // PSEUDO modules keep their current range combo items instead of
                            // having them rebuilt for the sensor type.
                            if (imData.imType != IMtype.PSEUDO)
                                SetupcmbPrimaryInputRangeFromType(imData.sensorType);

                            // An UNSUPPORTED range selects nothing, so the range and jump-range
                            // combos keep their previous selection.
                            if (imData.sensorRange == DataClasses.SensorRange.UNSUPPORTED) { }
                            else
                            {
                                try
                                {
                                    cmbPrimaryInputRange.SelectedIndex = mapPrimaryInputRange.GetItemIndexOf(imData.sensorRange);
                                    cmbPrimaryJumpRange.SelectedIndex = mapPrimaryJumpRange.GetItemIndexOf(imData.sensorRange);
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                }

                // For Current sensors the jump-range index chosen above is replaced. Ranges are
                // grouped by their suffix: the 100/010 group selects 0, 150/020 selects 1 and
                // 200/050 selects 2. Any other range keeps the earlier index.
                if (imData.sensorType == DataClasses.SensorType.Current)
                {
                    switchCurrentSensorRange(imData.sensorRange);
                    switch (imData.sensorRange)
                    {
                        case DataClasses.SensorRange.Current_010_100:
                        case DataClasses.SensorRange.Current_420_100:
                        case SensorRange.Current_420L_010:
                            cmbPrimaryJumpRange.SelectedIndex = 0;
                            break;
                        case DataClasses.SensorRange.Current_010_150:
                        case DataClasses.SensorRange.Current_420_150:
                        case SensorRange.Current_420L_020:
                            cmbPrimaryJumpRange.SelectedIndex = 1;
                            break;
                        case DataClasses.SensorRange.Current_010_200:
                        case DataClasses.SensorRange.Current_420_200:
                        case SensorRange.Current_420L_050:
                            cmbPrimaryJumpRange.SelectedIndex = 2;
                            break;
                    }
                }
                #endregion

                #region Setup
                #region Linearization
                // The old switch image is disposed before a new one is loaded from file;
                // Image.FromFile holds the file open and GDI resources alive until disposal. The
                // Tag keeps the bool state for later reads, since the image alone does not carry
                // it.
                pnlPrimaryLinearizationEnabled.BackgroundImage?.Dispose();
                pnlPrimaryLinearizationEnabled.BackgroundImage = (imData.primaryLinearizationEnabled == true) ? Image.FromFile(Solnonix.filePath_Gen + "switch_On.png") : Image.FromFile(Solnonix.filePath_Gen + "switch_Off.png");
                pnlPrimaryLinearizationEnabled.Tag = imData.primaryLinearizationEnabled;
                #endregion
                #endregion

                #endregion

                #region Secondary
                if (secData != null)
                {
                    //Adding Item to Input Range & Jump Range Based on Type
                    SetupcmbSecondaryInputRangeFromType(secData.sensorType);

                    #region Controls

                    cmbSecondaryInputMode.SelectedIndex = mapSecondaryInputMode.GetItemIndexOf(secData.sensorType);
                    cmbSecondaryInputRange.SelectedIndex = mapSecondaryInputRange.GetItemIndexOf(secData.sensorRange);

                    #region Linearization
                    pnlSecondaryLinearizationEnabled.BackgroundImage?.Dispose();
                    pnlSecondaryLinearizationEnabled.BackgroundImage = (secData.secondaryLinearizationEnabled == true) ? Image.FromFile(Solnonix.filePath_Gen + "switch_On.png") : Image.FromFile(Solnonix.filePath_Gen + "switch_Off.png");
                    chkSecondaryFlowRateInput.Checked = secData.isSensorRangeFlow;
                    pnlSecondaryLinearizationEnabled.Tag = secData.secondaryLinearizationEnabled;
                    #endregion

                    #region Precision
                    // Decimal places must be applied to the offset-trim control before its Value
                    // is set, so the value is shown with the right precision.
                    Helper.SetupNumControlForDP(numSecondaryOffsetTrim, secData.decimalPlaces, short.MinValue, short.MaxValue);
                    numSecondaryOffsetTrim.Value = secData?.offsetTrim ?? 0;
                    numSecondaryFilterTime.Value = secData?.filterTime ?? 0;
                    // The decimal-places count is used directly as the combo index, so item 0 must
                    // mean zero places; a count past the last item throws and ends loading through
                    // the outer catch. The Tag keeps the count for later comparison.
                    cmbSecondaryDecimalPoints.SelectedIndex = secData.decimalPlaces;
                    cmbSecondaryDecimalPoints.Tag = secData.decimalPlaces;
                    #endregion

                    #region Unit
                    // Same unit parsing as the primary flow case, writing to the secondary unit
                    // and rate combos.
                    if (secData.isSensorRangeFlow == true)
                    {
                        try
                        {
                            string[] units = secData.engUnits.value.Split('/');
                            if (units.Length > 1)
                            {
                                switch (units[0])
                                {
                                    case "mL": cmbSecondaryEngUnits_Unit.SelectedIndex = 0; break;
                                    case "L": cmbSecondaryEngUnits_Unit.SelectedIndex = 1; break;
                                    case "cubics": cmbSecondaryEngUnits_Unit.SelectedIndex = 2; break;
                                    case "gal": cmbSecondaryEngUnits_Unit.SelectedIndex = 3; break;
                                }
                                switch (units[1])
                                {
                                    case "sec": cmbSecondaryEngUnits_Rate.SelectedIndex = 0; break;
                                    case "min": cmbSecondaryEngUnits_Rate.SelectedIndex = 1; break;
                                    case "hour": cmbSecondaryEngUnits_Rate.SelectedIndex = 2; break;
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        if (secData == null) { }
                        else
                            secData.engUnits.SetupTextBoxValueAndMaxLength(txtSecondaryEngUnits);
                    }
                    #endregion

                    #endregion
                }
                #endregion

                #region Temperature
                // The chained assignment also stores the selected index in
                // cmbTemp_LastSelectedInd, so the remembered "last" scale matches what is shown
                // right after loading.
                cmbTemp_LastSelectedInd = cmbPrimaryTemperatureScale.SelectedIndex = imData.tempScaleIsCelcius ? cmbTemp_degCIndex : cmbTemp_degFIndex;
                #endregion

                #region Precision

                try
                {
                    // Merlin-family devices set precision through DPChanged_MerlinSentry and show
                    // the rounding switch, whose Tag is the string "1" or "0" rather than a bool.
                    // Zen devices instead select the decimal combo by count; other devices skip
                    // precision here.
                    if ((Solnonix.device.isMerlinSentry || Solnonix.device.deviceType == Define.ProductInfo.DeviceType.MERLIN_433
                    || Solnonix.device.deviceType == Define.ProductInfo.DeviceType.MERLIN_SENTRY_HTTP_TCP))
                    {
                        DPChanged_MerlinSentry(imData.decimalPlaces);
                        pnlAutoRangingEnabled.BackgroundImage?.Dispose();
                        pnlAutoRangingEnabled.BackgroundImage = imData.enableRounding_Merlin ? Image.FromFile(Solnonix.filePath_Gen + "switch_On.png") : Image.FromFile(Solnonix.filePath_Gen + "switch_Off.png");
                        pnlAutoRangingEnabled.Tag = imData.enableRounding_Merlin ? "1" : "0";
                    }
                    else if (Solnonix.device.isZen)
                    {
                        cmbPrimaryDecimalPoints.SelectedIndex = imData.decimalPlaces;
                        cmbPrimaryDecimalPoints.Tag = imData.decimalPlaces;
                    }
                }
                catch (Exception)
                {
                }
                #endregion

                #region Scaling/Offset
                // With no secondary data, its offset-trim control is set up with zero decimal
                // places.
                int primaryDP = imData.decimalPlaces;
                int secondaryDP = 0;
                if (secData != null)
                    secondaryDP = secData.decimalPlaces;

                Helper.SetupNumControlForDP(numPrimaryOffsetTrim, primaryDP, short.MinValue, short.MaxValue);
                Helper.SetupNumControlForDP(numSecondaryOffsetTrim, secondaryDP, short.MinValue, short.MaxValue);

                // Math.Pow returns a double, so it is cast to decimal; for example two decimal
                // places give a divisor of 100.
                decimal primaryPrecision = (decimal)Math.Pow(10, primaryDP);
                decimal secondaryPrecision = (decimal)Math.Pow(10, secondaryDP);
                // The stored trim is a scaled integer: 1234 with two decimal places shows as
                // 12.34. On a transmitter set to Celsius with a TC or RTD sensor it is further
                // divided by 1.8, so 18 becomes 10.
                decimal offsetTrimVal = imData.offsetTrim;
                offsetTrimVal /= primaryPrecision;
                if (Solnonix.device.isTransmitter && imData.tempScaleIsCelcius == true && (imData.sensorType == DataClasses.SensorType.TC || imData.sensorType == DataClasses.SensorType.RTD))
                {
                    offsetTrimVal /= 1.8m;
                }
                // The result is clamped to the short range so assigning it to the control does not
                // throw for values outside the limits given to SetupNumControlForDP.
                if (offsetTrimVal > 32767)
                    offsetTrimVal = 32767;
                if (offsetTrimVal < -32768)
                    offsetTrimVal = -32768;
                numPrimaryOffsetTrim.Value = offsetTrimVal;

                #endregion

                #region Filter Time
                // Brightness comes from device-wide settings rather than the channel. A value
                // outside the track bar's Minimum and Maximum makes TrackBar.Value throw, which
                // skips every later section.
                tbarBrightness.Value = (int)Solnonix.deviceAlt.brightness;

                // A filter time outside the control's range shows a specific warning, then loading
                // continues with the next section.
                try
                {
                    numPrimaryFilterTime.Value = imData.filterTime;
                }
                catch (Exception)
                {
                    MyMessageBox.Show("Filter time is out of range", MyMessageBox.Icons.EXCLAMATION, false);
                }
                #endregion
                #region Fail Control
                // The tare switch and the save-zero choice come from device-wide settings;
                // saveTareValOnReset selects index 1, otherwise index 0.
                if (Solnonix.device.isSentryOrMerlinV2Plus)
                {
                    pnlPrimaryEnableZeroSwitch.BackgroundImage?.Dispose();
                    pnlPrimaryEnableZeroSwitch.BackgroundImage = (Solnonix.deviceAlt.enableTare == true) ? Image.FromFile(Solnonix.filePath_Gen + "switch_On.png") : Image.FromFile(Solnonix.filePath_Gen + "switch_Off.png");
                    pnlPrimaryEnableZeroSwitch.Tag = Solnonix.deviceAlt.enableTare ? "1" : "0";
                    cmbPrimarySaveZero.SelectedIndex = (Solnonix.deviceAlt.saveTareValOnReset) ? 1 : 0;
                }
                #endregion
                // This assignment has no local catch, so an out-of-range sensor error ends loading
                // through the outer catch.
                numSensorError.Value = (decimal)imData.sensorError;
                #region Clamp
                Helper.SetupNumControlForDP(numPrimaryClampMinimum, imData.decimalPlaces, short.MinValue, short.MaxValue);
                Helper.SetupNumControlForDP(numPrimaryClampmaximum, imData.decimalPlaces, short.MinValue, short.MaxValue);
                // Clamp limits are stored scaled like the trim: with three decimal places, 25000
                // shows as 25.000.
                decimal clampMin = imData.limitOutMin;
                clampMin /= (decimal)Math.Pow(10, imData.decimalPlaces);

                decimal clampMax = imData.limitOutMax;
                clampMax /= (decimal)Math.Pow(10, imData.decimalPlaces);

                // Each clamp value is limited to its own control's Minimum and Maximum so the
                // Value assignments below cannot throw.
                if (clampMax > numPrimaryClampmaximum.Maximum)
                    clampMax = numPrimaryClampmaximum.Maximum;
                else if (clampMax < numPrimaryClampmaximum.Minimum)
                    clampMax = numPrimaryClampmaximum.Minimum;

                if (clampMin > numPrimaryClampMinimum.Maximum)
                    clampMin = numPrimaryClampMinimum.Maximum;
                else if (clampMin < numPrimaryClampMinimum.Minimum)
                    clampMin = numPrimaryClampMinimum.Minimum;

                numPrimaryClampMinimum.Value = clampMin;
                numPrimaryClampmaximum.Value = clampMax;
                #endregion
                #region Scaling
                // A stored index of -1 means that scaling mode is not offered in the combo; the
                // selection is then left unchanged. Six CUSTOM variants all share the single
                // custom entry.
                if (imData.scaleOffsetType == DataClasses.ScaleOffsetType.FACTORY && factoryScaleIndexPrimary != -1)
                {
                    cmbPrimaryScalingOffsetMode.SelectedIndex = factoryScaleIndexPrimary;
                }
                else if ((imData.scaleOffsetType == DataClasses.ScaleOffsetType.CUSTOM_INIT ||
                    imData.scaleOffsetType == DataClasses.ScaleOffsetType.CUSTOM_SPAN ||
                    imData.scaleOffsetType == DataClasses.ScaleOffsetType.CUSTOM_COUNTERGEN ||
                    imData.scaleOffsetType == DataClasses.ScaleOffsetType.CUSTOM_FLOWCOUNT ||
                    imData.scaleOffsetType == DataClasses.ScaleOffsetType.CUSTOM_FLOWRATE ||
                    imData.scaleOffsetType == DataClasses.ScaleOffsetType.CUSTOM_RPM) && customScaleIndexPrimary != -1)
                {
                    cmbPrimaryScalingOffsetMode.SelectedIndex = customScaleIndexPrimary;
                }
                else if ((imData.scaleOffsetType == DataClasses.ScaleOffsetType.TWOPOINT_INIT || imData.scaleOffsetType == DataClasses.ScaleOffsetType.TWOPOINT_CUSTOM) && twoPointIndexPrimary != -1)
                {
                    cmbPrimaryScalingOffsetMode.SelectedIndex = twoPointIndexPrimary;
                }
                // Scalar and offset text is cut, not rounded, to eight characters; 1.23456789
                // shows as "1.234567", and a minus sign counts toward the eight.
                string tempString1 = imData.scalar.ToString();
                if (tempString1.Length > 8)
                    tempString1 = tempString1.Substring(0, 8);
                lblScaling_IM.Text = tempString1;

                string tempString2 = imData.offset.ToString();
                if (tempString2.Length > 8)
                    tempString2 = tempString2.Substring(0, 8);
                lblOffset_IM.Text = tempString2;

                #endregion
                if (Solnonix.device.isZen)
                {
                    // Mains voltage is shown only on Zen devices; for others the control keeps its
                    // earlier value.
                    numPrimaryMainVoltage.Value = imData.mainsV;
                }

                // After removing the double negation, this block runs for Merlin Sentry,
                // MERLIN_433, MERLIN_SENTRY_HTTP_TCP or any transmitter.
                if (!(!Solnonix.device.isMerlinSentry && Solnonix.device.deviceType != Define.ProductInfo.DeviceType.MERLIN_433 &&
                    Solnonix.device.deviceType != Define.ProductInfo.DeviceType.MERLIN_SENTRY_HTTP_TCP) || Solnonix.device.isTransmitter)
                {
                    #region Input


                    // Merlin Sentry input mapping is limited to the short range; the other devices
                    // in this block accept values up to plus or minus 999999999.
                    if (Solnonix.device.isMerlinSentry)
                    {
                        Helper.SetupNumControlForDP(numInZero_Output, imData.decimalPlaces, short.MinValue, short.MaxValue);
                        Helper.SetupNumControlForDP(numInFull_Output, imData.decimalPlaces, short.MinValue, short.MaxValue);
                    }
                    else
                    {
                        Helper.SetupNumControlForDP(numInZero_Output, imData.decimalPlaces, -999999999, 999999999);
                        Helper.SetupNumControlForDP(numInFull_Output, imData.decimalPlaces, -999999999, 999999999);
                    }
                    #endregion
                    #region Output

                    // Output limits are chosen by device type first, then by output mode, all with
                    // three decimal places. A mode that matches none of these branches leaves the
                    // output controls with their earlier limits.
                    if (Solnonix.device.isMerlinSentry || Solnonix.device.isTransmitter)
                    {
                        if (Solnonix.device.deviceType == Define.ProductInfo.DeviceType.TR_IXTAVIACF_I)
                        {
                            Helper.SetupNumControlForDP(numOutZero_Output, 3, 3900, 21000);
                            Helper.SetupNumControlForDP(numOutFull_Output, 3, 3900, 21000);
                        }
                        else if (imData.outputMode == DataClasses.AOMode.mA_0to20)
                        {
                            Helper.SetupNumControlForDP(numOutZero_Output, 3, 0, 21000);
                            Helper.SetupNumControlForDP(numOutFull_Output, 3, 3900, 21000);
                        }
                        else if (imData.outputMode == DataClasses.AOMode.mA_4to20)
                        {
                            // In 4 to 20 mA mode, EL3_0_10V lets the zero output start at 0; other
                            // devices start at 3900.
                            if (Solnonix.device.deviceType == Define.ProductInfo.DeviceType.EL3_0_10V)
                            {
                                Helper.SetupNumControlForDP(numOutZero_Output, 3, 0, 21000);
                            }
                            else
                            {
                                Helper.SetupNumControlForDP(numOutZero_Output, 3, 3900, 21000);
                            }
                            Helper.SetupNumControlForDP(numOutFull_Output, 3, 3900, 21000);
                        }
                        else if (imData.outputMode == DataClasses.AOMode.V_0to10)
                        {
                            Helper.SetupNumControlForDP(numOutZero_Output, 3, 0, 10000);
                            Helper.SetupNumControlForDP(numOutFull_Output, 3, 0, 10000);
                        }
                        else if (imData.outputMode == DataClasses.AOMode.V_neg10to10)
                        {
                            Helper.SetupNumControlForDP(numOutZero_Output, 3, -10000, 10000);
                            Helper.SetupNumControlForDP(numOutFull_Output, 3, -10000, 10000);
                        }
                    }
                    else if (Solnonix.device.isZigbee)
                    {
                        Helper.SetupNumControlForDP(numOutZero_Output, 3, -999999999, 999999999);
                        Helper.SetupNumControlForDP(numOutFull_Output, 3, -999999999, 999999999);
                    }
                    #endregion
                    if (Solnonix.device.isMerlinSentry)
                    {
                        // Merlin Sentry reads the mapping from device-wide settings, using the mA
                        // set for current outputs or TR_IXTAVIACF_I, otherwise the mV set. Inputs
                        // are divided by the primary precision and outputs by 1000, so 4000 shows
                        // as 4.000.
                        if (Solnonix.device.deviceType == Define.ProductInfo.DeviceType.TR_IXTAVIACF_I || imData.outputMode == DataClasses.AOMode.mA_0to20 || imData.outputMode == DataClasses.AOMode.mA_4to20)
                        {
                            numInZero_Output.Value = Solnonix.deviceAlt.inputZeroAO_mA / primaryPrecision;
                            numInFull_Output.Value = Solnonix.deviceAlt.inputFullAO_mA / primaryPrecision;
                            numOutZero_Output.Value = Solnonix.deviceAlt.outputZeroAO_mA / 1000m;
                            numOutFull_Output.Value = Solnonix.deviceAlt.outputFullAO_mA / 1000m;
                        }
                        else
                        {
                            numInZero_Output.Value = Solnonix.deviceAlt.inputZeroAO_mV / primaryPrecision;
                            numInFull_Output.Value = Solnonix.deviceAlt.inputFullAO_mV / primaryPrecision;
                            numOutZero_Output.Value = Solnonix.deviceAlt.outputZeroAO_mV / 1000m;
                            numOutFull_Output.Value = Solnonix.deviceAlt.outputFullAO_mV / 1000m;
                        }
                    }
                    else if (Solnonix.device.isTransmitter)
                    {
                        // All four mapping values being zero is treated as unset. Defaults of 0 to
                        // 100 in and 4 to 20 out are written into imData itself. EL3_0_10V in
                        // voltage mode instead gets 0 to 10 or -10 to 10.
                        if (imData.output_zeroIn == 0 && imData.output_fullIn == 0 && imData.output_zeroOut == 0 && imData.output_fullOut == 0)
                        {
                            imData.output_zeroIn = 0;
                            imData.output_fullIn = 100;
                            imData.output_zeroOut = 4;
                            imData.output_fullOut = 20;

                            if (Solnonix.device.deviceType == Define.ProductInfo.DeviceType.EL3_0_10V)
                            {
                                if (imData.outputMode == AOMode.V_0to10)
                                {
                                    imData.output_zeroOut = 0;
                                    imData.output_fullOut = 10;
                                }
                                else if (imData.outputMode == AOMode.V_neg10to10)
                                {
                                    imData.output_zeroOut = -10;
                                    imData.output_fullOut = 10;
                                }
                            }
                        }
                        // Values are handed to UIHelper.AssignValueAsMinMaxIfOutOfBounds by ref
                        // with each control instead of being assigned to Value directly.
                        UIHelper.AssignValueAsMinMaxIfOutOfBounds(ref numInZero_Output, (decimal)imData.output_zeroIn);
                        UIHelper.AssignValueAsMinMaxIfOutOfBounds(ref numInFull_Output, (decimal)imData.output_fullIn);
                        UIHelper.AssignValueAsMinMaxIfOutOfBounds(ref numOutZero_Output, (decimal)imData.output_zeroOut);
                        UIHelper.AssignValueAsMinMaxIfOutOfBounds(ref numOutFull_Output, (decimal)imData.output_fullOut);
                    }
                    else if (Solnonix.device.deviceType == Define.ProductInfo.DeviceType.MERLIN_433 || Solnonix.device.deviceType == Define.ProductInfo.DeviceType.MERLIN_SENTRY_HTTP_TCP)
                    {
                        // The MERLIN_433 and HTTP/TCP devices load only the input side of the
                        // mapping; their output controls keep their earlier values.
                        decimal zeroIn = (decimal)imData.output_zeroIn;
                        decimal fullIn = (decimal)imData.output_fullIn;
                        UIHelper.AssignValueAsMinMaxIfOutOfBounds(ref numInZero_Output, zeroIn);
                        UIHelper.AssignValueAsMinMaxIfOutOfBounds(ref numInFull_Output, fullIn);
                    }
                }
                if (Solnonix.device.deviceType == Define.ProductInfo.DeviceType.IXTAVIA_CF || Solnonix.device.deviceType == Define.ProductInfo.DeviceType.EL3_0_10V)
                {
                    string outputLabel;
                    // The combo index comes from the aoIndex fields rather than from the enum
                    // value. Both mA modes share the "mA Output" label, and every other mode,
                    // including any unmatched one, gets "V Output".
                    if (imData.outputMode == AOMode.mA_0to20 || imData.outputMode == AOMode.mA_4to20)
                    {
                        if (imData.outputMode == AOMode.mA_0to20)
                        {
                            cmbOutputMode.SelectedIndex = aoIndex_mA_0to20;
                        }
                        else if (imData.outputMode == AOMode.mA_4to20)
                        {
                            cmbOutputMode.SelectedIndex = aoIndex_mA_4to20;
                        }

                        lblOutput_Zero.Text = lblOutput_Span.Text = outputLabel = "mA Output";
                    }
                    else
                    {
                        if (imData.outputMode == AOMode.V_0to10)
                        {
                            cmbOutputMode.SelectedIndex = aoIndex_V_0to10;
                        }
                        else if (imData.outputMode == AOMode.V_neg10to10)
                        {
                            cmbOutputMode.SelectedIndex = aoIndex_V_neg10to10;
                        }
                        lblOutput_Zero.Text = lblOutput_Span.Text = outputLabel = "V Output";
                    }
                }

                if (Solnonix.device.isSentryOrMerlinV2Plus || Solnonix.device.isTransmitter)
                {
                    // Transmitters take the fail direction from the channel's sensorFail. Other
                    // devices use the device-wide aoFailHigh flag. The combo is built for the
                    // current output mode.
                    bool failHigh = Solnonix.device.isTransmitter ? imData.sensorFail == SensorFail.HIGH : Solnonix.deviceAlt.aoFailHigh;
                    SetupFailStateCombo(imData.outputMode, failHigh);
                }
                #endregion
                #endregion
            }
            catch (Exception ex)
            {
                // The message includes ex.Message, and every control set before the failure keeps
                // its new value.
                MyMessageBox.Show("Some settings could not be loaded: " + ex.Message, MyMessageBox.Icons.EXCLAMATION, false);
            }
        }
    }


}
