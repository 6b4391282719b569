/*
 * Writes the Inputs screen back into the editable device model and draws the input and output
 * preview graphs. SaveUI finds or creates the channel's primary record, and its secondary record
 * when one exists, in Solnonix.deviceAlt. It copies names, sensor type and range, units, scaling,
 * offset trim, decimal places, filter time, linearization, clamping, analog-output and fail-state
 * settings, with many values forced by sensor type or device kind, and returns false if any step
 * throws. DrawGraph instead reads the channel's record from Solnonix.device, plots the given
 * samples on two ZedGraph panes and sets each Y-axis range from the sensor type, limits or device
 * kind.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;
using Define;
using ProductInfo = Define.ProductInfo;
using WorkBench.DataClasses;
using WorkBench.DataLogReader;
using Define.Utilities;

namespace WorkBench.UserControls.Configurator
{
    public partial class InputsUC : BaseChannelClassUC
    {
        #region Save UI to dataClasses

        /// <summary>
        /// Returns true after a full save, or the conductance control's own result for conductance
        /// and pH inputs. Returns false when any step throws.
        /// </summary>
        public override bool SaveUI(ref string err)
        {
            try
            {
                // The primary record is created if missing, so this index is always usable. A
                // secondary index of -1 means the channel has no secondary, and sd stays null.
                int index = Solnonix.deviceAlt.GetIndexOfPrimary_AddIfItDoesntExist(this.selChannel, Solnonix.device);
                IMDataClass im = Solnonix.deviceAlt.listIMdata[index];

                SecondaryDataClass sd = null;
                int secIndex = Solnonix.deviceAlt.GetAltIndexOfSecondary_AddIfItDoesntExist(this.selChannel, Solnonix.device);
                if (secIndex != -1) sd = Solnonix.deviceAlt.listSecData[secIndex];

                // Recomputed from the saved record. Conductance and pH inputs mark the screen as
                // unaltered and hand the whole save to their own control, skipping everything
                // below.
                isConductanceOrPh = (im.imType == IMtype.CONDUCTANCE || im.imType == IMtype.COND_PH);
                if (isConductanceOrPh)
                {
                    currentUIaltered = false;
                    return conductanceInputUC.SaveUItoDataClass();
                }

                // The purchase reference is stored on the device, not on the channel record.
                if (Solnonix.oemComp == ProductInfo.OEM_Comp.IXTAVIA)
                {
                    Solnonix.deviceAlt.purchaseRef = txtPurchaseRef_Ixtavia.Text;
                }

                //Labels
                if (Solnonix.device.isZen)
                {
                    // Names and all secondary fields are written only on Zen devices.
                    im.name.value = txtPrimaryName.Text;

                    if (sd != null)
                    {
                        sd.name.value = txtSecondaryName.Text;

                        //Zen Secondary
                        sd.engUnits.value = txtSecondaryEngUnits.Text;
                        sd.decimalPlaces = cmbSecondaryDecimalPoints.SelectedIndex;
                        sd.offsetTrim = (short)numSecondaryOffsetTrim.Value;
                        sd.filterTime = (byte)numSecondaryFilterTime.Value;
                        sd.isSensorRangeFlow = chkSecondaryFlowRateInput.Checked;
                        // The linearization panel's Tag holds the on/off state as a bool and is
                        // unboxed directly.
                        sd.secondaryLinearizationEnabled = (bool)this.pnlSecondaryLinearizationEnabled.Tag;

                        // Secondary units depend on sensor type. TC, RTD and NTC keep whatever was
                        // set when their scale was changed. Current takes the combo item, or an
                        // empty string if none is selected. Every other type takes the text box,
                        // except that the flow-rate ranges below replace it.
                        switch (sd.sensorType)
                        {
                            case SensorType.TC:
                            case SensorType.RTD:
                            case SensorType.NTC:
                                //engUnits is set when these are altered
                                break;
                            case SensorType.Current:
                                sd.engUnits.value = cmbSecondaryEngUnits.SelectedItem == null ? "" : cmbSecondaryEngUnits.SelectedItem.ToString();
                                break;
                            default:
                                sd.engUnits.value = txtSecondaryEngUnits.Text;

                                switch (sd.sensorRange)
                                {
                                    case SensorRange.FlowRate:
                                    case SensorRange.FlowRate_mm:
                                    case SensorRange.FlowRate_MGD:
                                    case SensorRange.FlowRate_LGD:
                                        // Flow-rate units are built only when both combos have a
                                        // selection, as "unit/rate". Unit index 2 is written as
                                        // "cubics" instead of its item text, so index 2 with rate
                                        // item R gives "cubics/R".
                                        if (cmbSecondaryEngUnits_Rate.SelectedIndex > -1 && cmbSecondaryEngUnits_Unit.SelectedIndex > -1)
                                        {
                                            string units = cmbSecondaryEngUnits_Unit.SelectedIndex == 2 ? "cubics" :
                                                cmbSecondaryEngUnits_Unit.SelectedItem.ToString();
                                            sd.engUnits.value = units + "/" + cmbSecondaryEngUnits_Rate.SelectedItem.ToString();
                                        }
                                        break;
                                }
                                break;
                        }
                    }
                }

                if (im.imType == IMtype.QUAD_MA)
                {
                    // The combo index is cast straight to the SamplingRate enum, so item order
                    // must match the enum values.
                    im.moduleSamplingRate = (SamplingRate)cmbSamplingRate.SelectedIndex;
                }

                im.isSensorRangeFlow = chkPrimaryFlowRateInput.Checked;

                // This has to run before the checks below, because all of them read the sensor
                // type and range it writes into im.
                GetPrimarySensorTypeAndRange(ref im.sensorType, ref im.sensorRange);

                if (sd != null)
                {
                    GetSecondarySensorTypeAndRange(ref sd);
                }

                // Moving to POT from a factory-scaled type switches to two-point scaling with
                // scalar 1 and offset 0.
                if (im.sensorType == SensorType.POT && im.scaleOffsetType == ScaleOffsetType.FACTORY)
                {
                    //POT has been re-enabled for transmitters and advanced
                    //can be altered... needed if changing from another sensor type to POT
                    im.scaleOffsetType = ScaleOffsetType.TWOPOINT_INIT;
                    im.scalar = 1;
                    im.offset = 0;
                }

                // Temperature sensors are always factory-scaled with scalar 1 and offset 0, unless
                // a flag overrides it. The RTD-high flag gives scalar 1.8 and offset 32 × 100 =
                // 3200. The Nimbus NTC flag gives scalar 0.5555556 and offset
                // Convert.ToInt32(-3200 × 0.5555556), about -1778.
                if (im.sensorType == SensorType.TC || im.sensorType == SensorType.RTD || im.sensorType == SensorType.NTC)
                {
                    im.scaleOffsetConfigAltered = true;
                    im.scaleOffsetType = ScaleOffsetType.FACTORY;
                    im.scalar = 1;
                    im.offset = 0;

                    im.tempScaleIsCelcius = (cmbPrimaryTemperatureScale.SelectedIndex == cmbTemp_degCIndex);

                    if (im.isRTDHigh_degF_byTempFlag)
                    {
                        im.scalar = 1.8f;
                        im.offset = 32 * 100;
                    }
                    if (im.isNimbusNTC_degC_byTempFlag)
                    {
                        im.scalar = 0.5555556f;
                        im.offset = Convert.ToInt32((-32 * 100) * (decimal)im.scalar);
                    }
                }

                // Runs after the block above, so temperature sensors always enter here as FACTORY.
                // The flag test keeps the scalar and offset those flags just set. A Merlin Sentry
                // on the 0 to 1 V range gets scalar 0.1.
                if (im.scaleOffsetType == ScaleOffsetType.FACTORY || im.scaleOffsetType == ScaleOffsetType.CUSTOM_INIT)
                {
                    //if temp is changed afterwards from degC to degF, this will be set later on in the code
                    if (Solnonix.device.isMerlinSentry &&
                        im.sensorType == SensorType.V &&
                        im.sensorRange == SensorRange.V_0to1)
                    {
                        //8 Vdc has a scalar of 1... this code overrides that
                        im.scalar = 0.1f;
                        im.offset = 0;
                    }
                    else if (!im.isRTDHigh_degF_byTempFlag && !im.isNimbusNTC_degC_byTempFlag)
                    {
                        im.scalar = 1;
                        im.offset = 0;
                    }
                }

                switch (im.sensorType)
                {
                    case SensorType.Current:
                        im.engUnits.value = cmbPrimaryEngUnits.SelectedItem == null ? "" : cmbPrimaryEngUnits.SelectedItem.ToString();
                        break;
                    case SensorType.TC:
                    case SensorType.RTD:
                    case SensorType.NTC:
                        // Temperature units follow the scale combo, with "degC" for any index
                        // other than the degF one.
                        im.engUnits.value = cmbPrimaryTemperatureScale.SelectedIndex == cmbTemp_degFIndex ? "degF" : "degC";
                        break;
                    default:
                        im.engUnits.value = txtPrimaryEngUnits.Text;

                        switch (im.sensorRange)
                        {
                            case SensorRange.FlowRate:
                            case SensorRange.FlowRate_mm:
                            case SensorRange.FlowRate_MGD:
                            case SensorRange.FlowRate_LGD:
                                if (cmbPrimaryEngUnits_Rate.SelectedIndex > -1 && cmbPrimaryEngUnits_Unit.SelectedIndex > -1)
                                {
                                    string units = cmbPrimaryEngUnits_Unit.SelectedIndex == 2 ? "cubics" :
                                        cmbPrimaryEngUnits_Unit.SelectedItem.ToString();
                                    im.engUnits.value = units + "/" + cmbPrimaryEngUnits_Rate.SelectedItem.ToString();
                                }
                                break;
                        }
                        break;
                }


                //Offset Trim
                if (im.sensorType == SensorType.Current || im.sensorType == SensorType.PULSE)
                {
                    // Current and PULSE inputs never keep an offset trim.
                    im.offsetTrim = 0;
                }
                else
                {
                    // The trim is converted to a raw integer. Transmitter TC or RTD in Celsius is
                    // first multiplied by 1.8, then by 10^DecimalPlaces, then clamped to
                    // -32768..32767 (int.MinValue >> 16 and int.MaxValue >> 16) before the short
                    // cast. For example, 12.5 at 1 dp gives 125, or 225 on such a transmitter.
                    decimal dec = numPrimaryOffsetTrim.Value;
                    if (Solnonix.device.isTransmitter &&
                        im.tempScaleIsCelcius &&
                        (im.sensorType == SensorType.TC ||
                        im.sensorType == SensorType.RTD))
                    {
                        dec *= 1.8m;
                    }

                    dec *= (decimal)Math.Pow(10, numPrimaryOffsetTrim.DecimalPlaces);
                    if (dec > int.MaxValue >> 16) dec = int.MaxValue >> 16;
                    else if (dec < int.MinValue >> 16) dec = int.MinValue >> 16;
                    im.offsetTrim = (short)dec;
                }

                //Brightness
                Solnonix.deviceAlt.brightness = (byte)tbarBrightness.Value;

                if (im.sensorType == SensorType.TC || 
                    im.sensorType == SensorType.NTC ||
                    im.imType == IMtype.NIMBUS_NTC)
                {
                    // NTC_SHS_A5 uses 2 decimal places. Every other TC or NTC range, and Nimbus
                    // NTC, uses 1 with rounding on.
                    if (im.sensorRange == SensorRange.NTC_SHS_A5)
                    {
                        im.decimalPlaces = 2;
                    }
                    else
                    {
                        im.decimalPlaces = 1;
                        im.enableRounding_Merlin = true;
                    }
                }
                else if (im.sensorType == SensorType.RTD)
                {
                    //3 wire PT100 was development unit for M51437
                    if (im.sensorRange == SensorRange.PT100_1dp ||
                        im.sensorRange == SensorRange.PT100_1dp_DIN ||
                        im.sensorRange == SensorRange.PT100_1dp_JIS ||
                        im.sensorRange == SensorRange.PT100_1dp_CN10 ||
                        im.sensorRange == SensorRange.PT1000_1dp ||
                        im.sensorRange == SensorRange.PT1000_1dp_DIN ||
                        im.sensorRange == SensorRange.PT1000_1dp_JIS)
                    {
                        im.decimalPlaces = 1;
                    }
                    else if (im.sensorRange == SensorRange.PT100_2dp ||
                              im.sensorRange == SensorRange.PT1000_2dp)
                    {
                        im.decimalPlaces = 2;
                    }
                    im.enableRounding_Merlin = true;
                }
                else if (im.sensorType == SensorType.Current)
                {
                    im.decimalPlaces = 1;
                    im.enableRounding_Merlin = false;
                }
                else if (Solnonix.device.isTransmitter && im.sensorType == SensorType.POT)
                {
                    im.decimalPlaces = 2;
                }
                else
                {
                    //Decimal Places fixed to 0 (I4 and SFC Input Module)
                    if (im.scaleOffsetType == ScaleOffsetType.FACTORY)
                    {
                        if (Solnonix.device.isMerlinSentry)
                        {
                            im.enableRounding_Merlin = true;
                        }
                        im.decimalPlaces = 0;
                        if (im.imType != IMtype.COND_ORP) //hack - this would need to be changed if any other orp devices use the sentry interface
                        {
                            im.decimalPlaces = IMDataClass.GetDefaultDPFromSensorTypeAndRange(Solnonix.deviceAlt, im.sensorType, im.sensorRange);
                        }
                    }
                    else
                    {
                        // Custom scaling on Merlin Sentry, HYD_PORTABLE_COND or ODIN_TRANS takes
                        // decimal places from pbDP.Tag. Rounding is on for TC or when the
                        // auto-ranging Tag is "1". Zen takes the combo index, and any other device
                        // keeps the stored value.
                        if (Solnonix.device.isMerlinSentry || Solnonix.device.deviceType == ProductInfo.DeviceType.HYD_PORTABLE_COND ||
                            Solnonix.device.deviceType == ProductInfo.DeviceType.ODIN_TRANS)
                        {
                            //decimal places and enable rounding are disabled
                            im.decimalPlaces = Convert.ToInt32(pbDP.Tag);
                            im.enableRounding_Merlin = im.sensorType == SensorType.TC || pnlAutoRangingEnabled.Tag.ToString() == "1";
                        }
                        else if (Solnonix.device.isZen)
                        {
                            im.decimalPlaces = cmbPrimaryDecimalPoints.SelectedIndex;
                        }
                    }
                }

                // Filter time comes from the control, but is forced to 0 for Current and for the
                // FlowTotalizer, Totalizer and FlowCount pulse ranges.
                im.filterTime = (byte)numPrimaryFilterTime.Value;
                switch (im.sensorType)
                {
                    case SensorType.Current:
                        im.filterTime = 0;
                        break;
                    case SensorType.PULSE:
                        switch (im.sensorRange)
                        {
                            case SensorRange.FlowTotalizer:
                            case SensorRange.Totalizer: //might need to address in future - nothing set anyways
                            case SensorRange.FlowCount:
                                im.filterTime = 0;
                                break;
                        }
                        break;
                }

                im.sensorError = (short)numSensorError.Value;

                // Linearization is forced off for TC, RTD, POT and Current, and for PULSE on a
                // Merlin Sentry. Otherwise it comes from the panel's bool Tag.
                if (im.sensorType == SensorType.TC ||
                    im.sensorType == SensorType.RTD ||
                    im.sensorType == SensorType.POT ||
                    im.sensorType == SensorType.Current ||
                    (im.sensorType == SensorType.PULSE && Solnonix.device.isMerlinSentry))
                {
                    im.primaryLinearizationEnabled = false;
                }
                else im.primaryLinearizationEnabled = (bool)this.pnlPrimaryLinearizationEnabled.Tag;


                // Current sensors get a fixed scalar and offset per range. A range not in the
                // table keeps -1.0 and -1.
                if (im.sensorType == SensorType.Current)
                {
                    im.mainsV = (ushort)numPrimaryMainVoltage.Value;

                    decimal scaleLo = -1.0m;
                    int offsetLo = -1;

                    switch (im.sensorRange)
                    {
                        case SensorRange.Current_010_100:
                            scaleLo = 0.1m;
                            offsetLo = 0;
                            break;
                        case SensorRange.Current_010_150:
                            scaleLo = 0.15m;
                            offsetLo = 0;
                            break;
                        case SensorRange.Current_010_200:
                            scaleLo = 0.2m;
                            offsetLo = 0;
                            break;
                        case SensorRange.Current_420L_010:
                            scaleLo = 0.00625m;
                            offsetLo = -25;
                            break;
                        case SensorRange.Current_420L_020:
                            scaleLo = 0.0125m;
                            offsetLo = -50;
                            break;
                        case SensorRange.Current_420L_050:
                            scaleLo = 0.03125m;
                            offsetLo = -125;
                            break;
                        case SensorRange.Current_420_100:
                            scaleLo = 0.0625m;
                            offsetLo = -250;
                            break;
                        case SensorRange.Current_420_150:
                            scaleLo = 0.09375m;
                            offsetLo = -375;
                            break;
                        case SensorRange.Current_420_200:
                            scaleLo = 0.125m;
                            offsetLo = -500;
                            break;
                    }


                    if (cmbPrimaryEngUnits.SelectedIndex > 0)
                    {
                        // With an engineering-unit entry past index 0, both values are multiplied
                        // by mains voltage / 1000. For example, Current_420_100 at 230 V gives
                        // scalar 0.0625 × 0.23 = 0.014375 and offset (int)(-250 × 0.23) = -57,
                        // since the cast truncates -57.5 toward zero.
                        scaleLo *= numPrimaryMainVoltage.Value / 1000;
                        offsetLo = (int)((decimal)offsetLo * (numPrimaryMainVoltage.Value / 1000));
                    }

                    // This overwrites any scaling type chosen above. The earlier FACTORY reset may
                    // already have set scalar 1 and offset 0, which these lines replace.
                    im.scaleOffsetType = ScaleOffsetType.CURRENT_SENSOR;
                    im.scaleOffsetConfigAltered = true;
                    im.scalar = (float)scaleLo;
                    im.offset = offsetLo;
                }

                if (Solnonix.deviceAlt.isSentryOrMerlinV2Plus)
                {
                    // Tare is on when the switch Tag is "1". Save-on-reset follows combo index 1
                    // and is forced false while tare is off.
                    Solnonix.deviceAlt.enableTare = (pnlPrimaryEnableZeroSwitch.Tag.ToString() == "1");
                    if (Solnonix.deviceAlt.enableTare)
                    {
                        Solnonix.deviceAlt.saveTareValOnReset = cmbPrimarySaveZero.SelectedIndex == 1 ? true : false;
                    }
                    else
                    {
                        Solnonix.deviceAlt.saveTareValOnReset = false;
                    }
                }

                // Clamp limits are always on for HYD_PORTABLE_COND, otherwise only when ticked.
                // Each is multiplied by 10^4 and clamped to -32768..32767: 1.5 gives 15000, while
                // 5 gives 50000, clamped to 32767. When off, the full short range is stored.
                if (Solnonix.device.deviceType == ProductInfo.DeviceType.HYD_PORTABLE_COND || chkLimitOut.Checked)
                {
                    im.limitOutChecked = true;

                    decimal limitOutDecMin = (decimal)Math.Pow(10, 4);
                    int limitOut_Min = (int)(numPrimaryClampMinimum.Value * limitOutDecMin);
                    if (limitOut_Min > int.MaxValue >> 16) limitOut_Min = int.MaxValue >> 16;
                    if (limitOut_Min < int.MinValue >> 16) limitOut_Min = int.MinValue >>16;
                    im.limitOutMin = (short)limitOut_Min;

                    decimal limitOutDecMax = (decimal)Math.Pow(10, 4);
                    int limitOut_Max = (int)(numPrimaryClampmaximum.Value * limitOutDecMax);
                    if (limitOut_Max > int.MaxValue >> 16) limitOut_Max = int.MaxValue >> 16;
                    if (limitOut_Max < int.MinValue >> 16) limitOut_Max = int.MinValue >> 16;
                    im.limitOutMax = (short)limitOut_Max;
                }
                else
                {
                    im.limitOutChecked = false;
                    im.limitOutMin = int.MinValue >> 16;
                    im.limitOutMax = int.MaxValue >> 16;
                }

                // Only I3 and I4 take the mode from the combo, and an index matching none of the
                // four keeps the stored mode. Every other device is set to mA 4 to 20.
                if (Solnonix.device.deviceType == ProductInfo.DeviceType.I3 ||
                    Solnonix.device.deviceType == ProductInfo.DeviceType.I4)
                {
                    if (this.cmbOutputMode.SelectedIndex == aoIndex_mA_0to20) //mA_0to20
                    {
                        im.outputMode = AOMode.mA_0to20;
                    }
                    else if (this.cmbOutputMode.SelectedIndex == aoIndex_mA_4to20) //mA_4to20
                    {
                        im.outputMode = AOMode.mA_4to20;
                    }
                    else if (this.cmbOutputMode.SelectedIndex == aoIndex_V_0to10) //V_0to10
                    {
                        im.outputMode = AOMode.V_0to10;
                    }
                    else if (this.cmbOutputMode.SelectedIndex == aoIndex_V_neg10to10) //V_neg10to10
                    {
                        im.outputMode = AOMode.V_neg10to10;
                    }
                }
                else
                {
                    //output type for transmitters is set in the input tab of ZEN unit
                    im.outputMode = AOMode.mA_4to20;
                }

                if (Solnonix.device.isMerlinSentry)
                {
                    // Each value is multiplied by 10 to the power of its own control's
                    // DecimalPlaces and cast, so 20.000 with 3 places becomes 20000. The mA fields
                    // are written for mA modes and the mV fields otherwise.
                    short _inputZero = (short)(this.numInZero_Output.Value * (decimal)(Math.Pow(10, this.numInZero_Output.DecimalPlaces)));
                    short _inputFull = (short)(this.numInFull_Output.Value * (decimal)(Math.Pow(10, this.numInFull_Output.DecimalPlaces)));
                    ushort _outputZero = (ushort)(this.numOutZero_Output.Value * (decimal)(Math.Pow(10, this.numOutZero_Output.DecimalPlaces)));
                    ushort _outputFull = (ushort)(this.numOutFull_Output.Value * (decimal)(Math.Pow(10, this.numOutFull_Output.DecimalPlaces)));

                    if (im.outputMode == AOMode.mA_4to20 ||
                        im.outputMode == AOMode.mA_0to20)
                    {
                        Solnonix.deviceAlt.inputZeroAO_mA = _inputZero;
                        Solnonix.deviceAlt.inputFullAO_mA = _inputFull;
                        Solnonix.deviceAlt.outputZeroAO_mA = _outputZero;
                        Solnonix.deviceAlt.outputFullAO_mA = _outputFull;
                    }
                    else
                    {
                        //sentries only have one mA output, so this isn't used
                        Solnonix.deviceAlt.inputZeroAO_mV = _inputZero;
                        Solnonix.deviceAlt.inputFullAO_mV = _inputFull;
                        Solnonix.deviceAlt.outputZeroAO_mV = _outputZero;
                        Solnonix.deviceAlt.outputFullAO_mV = _outputFull;
                    }
                }
                else if (Solnonix.device.deviceType == ProductInfo.DeviceType.HYD_PORTABLE_COND ||
                    Solnonix.device.deviceType == ProductInfo.DeviceType.ODIN_TRANS)
                {
                    // These devices store only the input end points, as unscaled floats.
                    im.output_zeroIn = (float)this.numInZero_Output.Value;
                    im.output_fullIn = (float)this.numInFull_Output.Value;
                }
                else if (Solnonix.device.isTransmitter)
                {
                    im.output_zeroIn = (float)this.numInZero_Output.Value;
                    im.output_fullIn = (float)this.numInFull_Output.Value;
                    im.output_zeroOut = (float)this.numOutZero_Output.Value;
                    im.output_fullOut = (float)this.numOutFull_Output.Value;
                }

                if (Solnonix.deviceAlt.isTransmitter)
                {
                    //chk_outputAtFail.Checked will be set via the redo btn
                    im.sensorFail = (this.cmbOutputFailState.SelectedIndex == 1) ? SensorFail.Max : SensorFail.Min;
                }
                else if (Solnonix.deviceAlt.isSentryOrMerlinV2Plus)
                {
                    Solnonix.deviceAlt.aoFailHigh = this.cmbOutputFailState.SelectedIndex == 1 ? true : false;
                }


                if (Solnonix.device.isZen)
                {
                    if (Solnonix.device.listLogging.Count > 0)
                    {
                        for (int a = 0; a < Solnonix.device.listLogging.Count; a++)
                        {
                            // Channel numbers are compared as strings with selChannel. Any INPUT
                            // log entry for this channel sets the device-wide
                            // loggingChannelsAltered flag.
                            if (Solnonix.device.listLogging[a].dataLogType == DataLogType.INPUT &&
                                Solnonix.device.listLogging[a].channelNumber.ToString() == selChannel)
                            {
                                //if this channel has any of it's values altered, don't save the channel... this was needed on the AnyLevel display
                                Solnonix.deviceAlt.loggingChannelsAltered = true;
                            }
                        }
                    }
                }

                return true;


            }
            catch (Exception e)
            {
                // Fields written before the failing step remain changed in deviceAlt.
                return false;
            }
        }

        #endregion

        #region Graph Drawing

        /// <summary>
        /// Plots the input and output sample lists and sets both Y axes. It returns without drawing
        /// when the channel has no record in Solnonix.device.
        /// </summary>
        public void DrawGraph(bool firstTime, List<decimal> decListInputVals, List<decimal> decListOutputVals)
        {
            try
            {
                int imDataIndex = Solnonix.device.GetIMdataIndexUsingChanNum(this.selChannel);
                if (imDataIndex == -1)
                {
                    return;
                }

                IMDataClass im = Solnonix.device.listIMdata[imDataIndex]; //could be Triple, but using input one to get values
                GraphPane graphPaneInput = zgcInput.GraphPane;
                GraphPane graphPaneOutput = zgcOutput.GraphPane;
                bool inputVis = zgcInput.Visible;
                bool outputVis = zgcOutput.Visible;

                // Keeps ZedGraph from showing input axis labels with an automatic power-of-ten
                // multiplier.
                graphPaneInput.YAxis.Scale.MagAuto = false;

                foreach (GraphPane gp in new GraphPane[] { graphPaneInput, graphPaneOutput })
                {
                    ZedGraph.Label labelTitle = gp.Title;
                    AxisLabel labelXaxis = gp.XAxis.Title;

                    // Hide All Other Labels
                    labelTitle.IsVisible = labelXaxis.IsVisible = gp.XAxis.Scale.IsVisible = gp.YAxis.Title.IsVisible = false;

                    //Y axis Scale height
                    decimal m = (decimal)(-0.12);
                    int c = 90;

                    // Tick font size falls as the control grows: height × -0.12 + 90, kept within
                    // 10..40. A height of 500 gives 30, 300 gives 54 and is capped at 40, and 700
                    // gives 6 and is raised to 10.
                    int n = (int)((decimal)this.Height * m + (decimal)c);

                    if (n < 10)
                    {
                        n = 10;
                    }
                    else if (n > 40)
                    {
                        n = 40;
                    }

                    gp.YAxis.Scale.FontSpec.Size = n;

                    //Y axis Scale format
                    string _yaxisFormat = "";
                    // The output axis always shows 3 decimals. The input axis shows the record's
                    // decimal places, so 2 gives "#,0.00".
                    if (gp == graphPaneOutput)
                    {
                        _yaxisFormat = "#,0.000";
                    }
                    else
                    {
                        _yaxisFormat = "#,0";
                        if (im.decimalPlaces > 0)
                        {
                            _yaxisFormat += ".";
                            for (int a = 0; a < im.decimalPlaces; a++)
                            {
                                _yaxisFormat += "0";
                            }
                        }
                    }

                    gp.YAxis.Scale.Format = _yaxisFormat;

                    gp.YAxis.MinorGrid.IsVisible = true;

                    gp.Margin.Left = 10;
                    gp.Margin.Top = 30;
                    gp.Margin.Bottom = 20;
                    gp.Margin.Right = 32;

                    gp.Legend.IsVisible = false;

                    // Create the plot
                    PointPairList list_yaxis0 = new PointPairList();

                    // Samples are plotted against their 1-based position, so the first one sits at
                    // X = 1.
                    if (gp == graphPaneInput)
                    {
                        for (int i = 0; i < decListInputVals.Count; i++)
                        {
                            list_yaxis0.Add(new PointPair(i + 1, (double)decListInputVals[i]));
                        }
                    }
                    else if (gp == graphPaneOutput)
                    {
                        for (int i = 0; i < decListOutputVals.Count; i++)
                        {
                            list_yaxis0.Add(new PointPair(i + 1, (double)decListOutputVals[i]));
                        }
                    }

                    // Clear the list for redrawing
                    gp.CurveList.Clear();

                    //! This draws simulated results as they variables are changed and redraws are called
                    Color _clr = (gp == graphPaneInput) ? clrInputGraphLine : clrOutpuGraphLine;
                    // The curve is added without a label because the legend is hidden.
                    LineItem vx0 = gp.AddCurve(null, list_yaxis0, _clr, ZedGraph.SymbolType.Default);

                    // The pane border and background are a light grey, and the plot area itself is
                    // white.
                    gp.Border.Color = Color.FromArgb(245, 245, 245);
                    gp.Fill = new Fill(gp.Border.Color);
                    gp.Chart.Fill = new Fill(Color.White);
                }


                //Set Y and X axis scales but don't redraw yet
                int scaleMin = short.MinValue;
                // These start at the full short range and are overwritten by
                // GetDefaultGraphRangeFromSensorType when its branch runs.
                int scaleMax = short.MaxValue;
                decimal scaleMinDec;
                decimal scaleMaxDec;
                decimal range;
                decimal _rangeDiff;

                // Stored integer limits and ranges are divided by 10^decimalPlaces to get display
                // values.
                decimal p = (decimal)Math.Pow(10, im.decimalPlaces);
                if (im.sensorType == SensorType.TC ||
                    im.sensorType == SensorType.RTD ||
                    im.sensorType == SensorType.NTC)
                {
                    #region Get Graph Min and Max values

                    // Temperature inputs scale to the data itself, padded by 10% of the spread but
                    // by no less than 0.2. For example, samples from 20.0 to 21.0 give a padding
                    // of max(0.1, 0.2) = 0.2 and an axis of 19.8..21.2.
                    decimal _minVal = decListInputVals[0];
                    decimal _maxVal = decListInputVals[0];
                    for (int a = 0; a < decListInputVals.Count; a++)
                    {
                        if (decListInputVals[a] < _minVal)
                        {
                            _minVal = decListInputVals[a];
                        }
                        if (decListInputVals[a] > _maxVal)
                        {
                            _maxVal = decListInputVals[a];
                        }
                    }
                    decimal _len = _maxVal - _minVal;
                    decimal _len10percent = _len * (decimal)10 / 100;

                    #endregion

                    decimal buffer = 0.2m;
                    if (_len10percent < buffer)
                    {
                        _len10percent = buffer; //have a cap of 0.2 degrees min lock
                    }

                    graphPaneInput.YAxis.Scale.Min = (double)(_minVal - _len10percent);
                    graphPaneInput.YAxis.Scale.Max = (double)(_maxVal + _len10percent);
                }
                else if (Solnonix.device.deviceType == ProductInfo.DeviceType.HYD_PORTABLE_COND)
                {
                    // HYD_PORTABLE_COND scales to the stored clamp limits in either order, padded
                    // 10%. Limits 0 and 20000 at 3 decimal places give 0..20 and an axis of
                    // -2..22. Equal limits leave the axis as it was.
                    int _min = im.limitOutMin;
                    int _max = im.limitOutMax;
                    decimal _minDec = (decimal)_min / p;
                    decimal _maxDec = (decimal)_max / p;

                    scaleMinDec = _minDec < _maxDec ? _minDec : _maxDec;
                    scaleMaxDec = _maxDec > _minDec ? _maxDec : _minDec;

                    range = scaleMaxDec - scaleMinDec;
                    _rangeDiff = range * (decimal)0.1;

                    if (range != 0)
                    {
                        graphPaneInput.YAxis.Scale.Min = (double)(scaleMinDec - _rangeDiff);
                        graphPaneInput.YAxis.Scale.Max = (double)(scaleMaxDec + _rangeDiff);
                    }
                }
                else
                {
                    // All other inputs use the default range for the sensor type, padded 10%, and
                    // a zero range leaves the axis unchanged.
                    GetDefaultGraphRangeFromSensorType(im.sensorType, im.sensorRange, ref scaleMin, ref scaleMax);

                    scaleMinDec = (decimal)scaleMin / p;
                    scaleMaxDec = (decimal)scaleMax / p;
                    range = scaleMaxDec - scaleMinDec;
                    _rangeDiff = range * (decimal)0.1;

                    if (range != 0)
                    {
                        graphPaneInput.YAxis.Scale.Min = (double)(scaleMinDec - _rangeDiff);
                        graphPaneInput.YAxis.Scale.Max = (double)(scaleMaxDec + _rangeDiff);
                    }
                }

                decimal outScaleMin = 0;
                decimal outScaleMax = 0;

                if (Solnonix.device.isTransmitter)
                {
                    // Transmitters read the output end points from the first record in the list,
                    // in either order. Merlin Sentry and HYD_PORTABLE_COND use 4..20, giving an
                    // axis of 2.4..21.6. Any other device keeps 0..0, so the output axis is not
                    // touched.
                    decimal t = (decimal)Solnonix.device.listIMdata[0].output_zeroOut;
                    decimal tt = (decimal)Solnonix.device.listIMdata[0].output_fullOut;
                    outScaleMin = t < tt ? t : tt;
                    outScaleMax = tt > t ? tt : t;
                }
                else if (Solnonix.device.isMerlinSentry || Solnonix.device.deviceType == ProductInfo.DeviceType.HYD_PORTABLE_COND)
                {
                    outScaleMin = 4;
                    outScaleMax = 20;
                }


                decimal scaleMinDecOutput = outScaleMin;
                decimal scaleMaxDecOutput = outScaleMax;
                decimal rangeOut = scaleMaxDecOutput - scaleMinDecOutput;
                decimal _rangeDiffOut = rangeOut * (decimal)0.1;

                if (rangeOut != 0)
                {
                    graphPaneOutput.YAxis.Scale.Min = (double)(scaleMinDecOutput - _rangeDiffOut);
                    graphPaneOutput.YAxis.Scale.Max = (double)(scaleMaxDecOutput + _rangeDiffOut);
                }

                //Now redraw both graphs
                zgcInput.AxisChange();
                // AxisChange recomputes both panes from the new scales and fonts before the
                // controls are invalidated and repainted.
                zgcOutput.AxisChange();
            
                Helper.InvalidateAndRefreshControl(zgcInput);
                Helper.InvalidateAndRefreshControl(zgcOutput);
            }
            catch (Exception e)
            {
            }

            
        }

        #endregion


    }
}
