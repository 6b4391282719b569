/*
 * Lays out the Inputs screen for the selected channel. It reads the newest primary IM data and
 * secondary data, then fills one "needed" list of sub-panels per section: primary, primary
 * scaling, display, retransmission output, secondary and secondary scaling. The choice depends on
 * IM type, sensor type and range, input error state and device kind. Each list is handed, with
 * that section's full set, to AddControlPanelsToSectionPanelAndHideUnadded. Then every section
 * whose list is non-empty is placed in one or two columns, and the other section panels are
 * hidden. It also reads primaryInputState, secondaryInputState, isConductanceOrPh and
 * isInputTypeNimbus, so these should hold the current state when it is called.
 */
using Modbus.Data;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WorkBench.DataClasses;
using Define.Utilities;
using Define;
using ProductInfo = Define.ProductInfo;
using Nim3DeviceUtilities;

namespace WorkBench.UserControls.Configurator {
    
    public partial class InputsUC : BaseChannelClassUC {

        /// <summary>
        /// Sets up the location and visibility of GUI Elements (controls and panels) based on the channel state
        /// </summary>
        private void SetupModuleUIforMode() {
            #region ModuleState and ModuleList Setup

            // Get most recent IM data for the selected channel
            IMDataClass im = DataClassHelper.GetMostRecentIMdata(this.selChannel, Solnonix.device, Solnonix.deviceAlt);
            // Unlike im, secD may be null, and every later use of it checks for that first.
            SecondaryDataClass secD = DataClassHelper.GetMostRecentSecondaryData(this.selChannel, Solnonix.device, Solnonix.deviceAlt);
            // Set up panels for the Input window overall
            List<Panel> allPanels = new List<Panel> { pnlPrimaryControls, pnlDisplayControls, pnlPrimaryScalingOffsetControls, pnlRetransmissionControls, pnlAdvanced_IM, pnlSecondaryControls, pnlSecondaryScalingOffsetControls };
            // Set up panels for the Primary Unit module
            List<Panel> allPrimaryPanels = new List<Panel> { pnlPrimarySamplingRate, pnlPrimaryCurrentValue, pnlPrimarySensorError, pnlPrimaryTitle, pnlPrimaryResetValue, pnlPrimaryFlowRateInput,
                pnlPrimaryName, pnlPrimaryInputMode, pnlPrimaryInputType, pnlPrimarySensorType, pnlPrimaryInputMode_ReadOnly, pnlPrimaryTemperatureScale, pnlPrimaryOffsetTrim, pnlPrimaryFilterTime,
                pnlPrimaryLinearization, pnlPrimaryEngUnits_IM, pnlPrimaryEngUnits_FlowRate, pnlPrimaryEngUnits_Current, pnlPrimaryMainVoltage, pnlPrimaryDecimalPlaces, pnlPrimaryJumpRange,
                pnlPrimaryClamping, pnlPrimaryEnableZero, pnlPrimarySaveZero, pnlPrimaryPressureZeroOffset, pnlPurchaseRef_Ixtavia, pnlPrimaryUnusedInput
            };
            // Set up panels for Secondary Unit module
            List<Panel> allSecondaryPanels = new List<Panel> { pnlSecondaryTitle, pnlSecondaryName, pnlSecondaryInputMode, pnlSecondaryEngUnits_IM, pnlSecondaryEngUnits_Current,
                pnlSecondaryEngUnits_FlowRate, pnlSecondaryDecimalPlaces, pnlSecondaryCurrentValue, pnlSecondarySensorError,
                 pnlSecondarySensorType, pnlSecondaryInputType, pnlSecondaryFlowRateInput, pnlSecondaryOffsetTrim, pnlSecondaryFilterTime, pnlSecondaryLinearization
            };
            // Set up panels for the Primary Scaling and Offset control
            List<Panel> allPrimaryScalingOffsetPanels = new List<Panel> { pnlPrimaryScalingOffset, pnlScalingOffset_PrimaryContent };

            // Set up panels for the Secondary Scaling and Offset control
            List<Panel> allSecondaryScalingOffsetPanels = new List<Panel> { pnlSecondaryScalingOffset, pnlScalingOffset_SecondaryContent };
            // Set up panels for the Display control
            List<Panel> allDisplayPanels = new List<Panel> { pnlDisplayTitle, pnlDP, pnlAutoRanging, pnlBrightness };
            // Set up panels for the 1x7Segment, 2x7Segment, 3x7Segment panel:
            List<Panel> allOutputPanels = new List<Panel> { pnlOutput_Title, pnlOutputVal, pnlOutput_Mode, pnlOutput_Zero, pnlOutput_Span, pnlOutputFailState};

            // Panels needed for each section
            List<Panel> pnlNeededPrimaryControls = new List<Panel>();
            // Each needed list stays empty unless a rule below adds to it. A list that is still
            // empty at the end keeps its whole section container off screen.
            List<Panel> pnlNeededSecondaryUnitControls = new List<Panel>();
            List<Panel> pnlNeededPrimaryScalingOffset = new List<Panel>();
            List<Panel> pnlNeededSecondaryScalingOffset = new List<Panel>();
            List<Panel> pnlNeededDisplayControls = new List<Panel>();
            List<Panel> pnlNeededOutput = new List<Panel>();

            // For this OEM the purchase-reference panel is the first entry in the primary list.
            if (Solnonix.oemComp == ProductInfo.OEM_Comp.Ixtavia) { pnlNeededPrimaryControls.Add(pnlPurchaseRef_Ixtavia); }

            // Changes to Hide some panels for MicroCTrollers
            pnlLiveTraceControlsContainer.Visible = !Solnonix.device.isZen; // Don't show Live Trace controller for MicroController

            // Show these panels for One Analog Input Transmitters
            if (im.imType == IMtype.QUAD_MA) { 
                // Only QUAD_MA modules get the sampling-rate panel, and SaveUI likewise writes
                // moduleSamplingRate only for that type.
                pnlNeededPrimaryControls.Add(pnlPrimarySamplingRate); 
            }

            // Title panel
            pnlNeededPrimaryControls.Add(pnlPrimaryTitle);

            // show or hide the current value, depending on whether there was an error or not
            if (!Solnonix.device.isMerlinSentry && !isConductanceOrPh && im.imType != IMtype.NULL) {
                // The live value is shown only in the NORMAL state. Any other state shows the
                // error panel instead. The label text is set for the four known error states and
                // left as it was for any other state.
                if (primaryInputState == InputState.NORMAL) {
                    pnlNeededPrimaryControls.Add(pnlPrimaryCurrentValue);
                } else {
                    switch (primaryInputState) {
                        case InputState.FLASH_ERROR: lblPrimarySensorErrorValue.Text = "Memory error"; break;
                        case InputState.SENSOR_ERROR: lblPrimarySensorErrorValue.Text = "Sensor error"; break;
                        case InputState.OVER_RANGE: lblPrimarySensorErrorValue.Text = "Over range"; break;
                        case InputState.UNDER_RANGE: lblPrimarySensorErrorValue.Text = "Under range"; break;
                        default: break;
                    }
                    pnlNeededPrimaryControls.Add(pnlPrimarySensorError);
                }
            }

            // Only Zen devices can rename the primary input, and not when a conductance or pH
            // control is in use.
            if (Solnonix.device.isZen && !isConductanceOrPh) { 
                pnlNeededPrimaryControls.Add(pnlPrimaryName); 
            }
           
            // Set the clamping units
            SensorType secondaryInputSensorType = im.sensorType;
            SensorRange secondaryInputSensorRange = im.sensorRange;
            // For conductance or pH the type and range are forced to NULL. The unit lookup then
            // gets no sensor, and the mode switch below lands on 5 (Other), whose case exits at
            // once.
            if (isConductanceOrPh) {
                secondaryInputSensorType = SensorType.NULL;
                secondaryInputSensorRange = SensorRange.NULL;
            }
            // The same default unit text labels both the minimum and maximum clamp fields.
            string unit = GetDefaultUnitFromSensortypeAndRange(Solnonix.device.deviceType, secondaryInputSensorType, secondaryInputSensorRange, im.tempScaleIsCelcius);
            lblClampMax_Unit.Text = unit;
            lblClampMin_Unit.Text = unit;

            // Select the type of secondary input to show
            int index_SecondaryInputDefault = -1;   // : Defaults to Other
            // Maps the sensor type to the mode index used by the panel switch further down. TC,
            // RTD and NTC give 0; mA, V, POT, Atten and Pressure give 1; PULSE gives 2 or 3;
            // Current gives 4; NULL gives 5. Any other type keeps -1, which adds no mode-specific
            // panels.
            switch (secondaryInputSensorType) {
                case SensorType.NULL:
                    index_SecondaryInputDefault = 5;    // : Other 
                    break;
                case SensorType.TC:
                case SensorType.RTD:
                case SensorType.NTC:
                    index_SecondaryInputDefault = 0;    // : mV/RTD/NTC mode
                    break;
                case SensorType.mA:
                case SensorType.V:
                case SensorType.POT:
                case SensorType.Atten:
                case SensorType.Pressure:
                    index_SecondaryInputDefault = 1;    // : mA/V mode
                    break;
                case SensorType.PULSE:
                    // for any product with Counter (Zen, ASIC-Input, Transmitter) 
                    if(Solnonix.device.isZenOrZigBeeInputOrTransmitter) {
                        // On Zen, ZigBee-input or transmitter devices, a PULSE input in the
                        // HzRpmFast, HzRpmDebounced or FlowCount range gets mode 2, and every
                        // other range gets mode 3. A Merlin Sentry always gets 3, and any other
                        // device keeps -1.
                        switch (secondaryInputSensorRange) {
                            //these are the only 3 ranges that support RPM mode. Enter tachometer mode if the current range is not one of those
                            case SensorRange.HzRpmFast:
                            case SensorRange.HzRpmDebounced:
                            case SensorRange.FlowCount:
                                index_SecondaryInputDefault = 2;
                                break;
                            default:
                                index_SecondaryInputDefault = 3;
                                break;
                        }
                    } else if(Solnonix.device.isMerlinSentry){
                        index_SecondaryInputDefault = 3;    // tachometer mode
                    }
                    break;
                case SensorType.Current:
                    index_SecondaryInputDefault = 4;    // current mode
                    break;
                default:

                    break;
            }

            // 2. Select correct primary scaling changing control to show
            switch (secondaryInputSensorType) {
                // The secondary scaling panel is formatted only for mA, V and Pressure, and only
                // when secondary data exists. Every other branch formats just the primary panel.
                case SensorType.mA:
                case SensorType.V:
                case SensorType.Pressure:
                    FormatPrimaryScalingPanel(true, true, true, im.scaleOffsetType);
                    if (secD != null) { FormatSecondaryScalingPanel(true, true, true, secD.scaleOffsetType); }
                    break;
                case SensorType.POT:
                    FormatPrimaryScalingPanel(false, false, true, im.scaleOffsetType); // DP only
                    break;
                case SensorType.Atten:
                    if (Solnonix.device.isZenOrZigBeeInputOrTransmitter) {
                        FormatPrimaryScalingPanel(true, true, true, im.scaleOffsetType);
                    } else {
                        FormatPrimaryScalingPanel(true, true, false, im.scaleOffsetType); // none
                    }
                    break;
                default:
                    // For types not listed above, a FreqGen range on Zen, ZigBee-input or
                    // transmitter devices gets the same three flags as mA and V.
                    if (Solnonix.device.isZenOrZigBeeInputOrTransmitter && im.sensorRange == SensorRange.FreqGen) {
                        FormatPrimaryScalingPanel(true, true, true, im.scaleOffsetType);
                    } else
                        FormatPrimaryScalingPanel(true, true, false, im.scaleOffsetType);
                    break;
            }
            // Set true by modes 1, 2 and 3 below. Together with the device not being a
            // transmitter, it decides whether the primary scaling section appears at all.
            bool showDecimalPlaceCtrl = false;
            if (Solnonix.device.isZen) {
                // The reset-value panel is looked up in device.listIMdata by channel number rather
                // than taken from im, and an index of -1 skips it. For the count ranges its
                // numeric control is set to the record's decimal places over the full Int32 range.
                int imIndex = Solnonix.device.GetIMdataIndexUsingChanNum(this.selChannel);
                if (imIndex != -1) {
                    IMDataClass primaryIMData = Solnonix.device.listIMdata[imIndex];
                    if (primaryIMData.sensorRange == SensorRange.CountDebounced ||
                        primaryIMData.sensorRange == SensorRange.CountFast ||
                        primaryIMData.sensorRange == SensorRange.FlowCount) {
                        pnlNeededPrimaryControls.Add(pnlPrimaryResetValue);
                        Helper.SetupNumControlForDP(numPrimaryResetValue,primaryIMData.decimalPlaces, Int32.MinValue, Int32.MaxValue);
                    }
                }
            }

            // Input-mode panels depend on IM type. QUAD_MA shows only the sensor-type picker.
            // NULL, conductance and PSEUDO show none. The fixed Nimbus and conductance-probe types
            // show a read-only mode. Every other type shows the editable mode and sensor type,
            // plus the input-type picker in mode 0 only.
            switch (im.imType) {
                case IMtype.QUAD_MA:
                    pnlNeededPrimaryControls.Add(pnlPrimarySensorType);
                    break;
                case IMtype.NULL:
                case IMtype.CONDUCTANCE:
                case IMtype.COND_PH:
                case IMtype.PSEUDO:
                    break;
                case IMtype.NIMBUS_CURRENT:
                case IMtype.NIMBUS_VOLTAGE_10:
                case IMtype.NIMBUS_VOLTAGE_5:
                case IMtype.NIMBUS_PRESSURE:
                case IMtype.NIMBUS_NTC:
                case IMtype.COND_TEMP_PROBE:
                case IMtype.COND_ORP:
                    pnlNeededPrimaryControls.Add(pnlPrimaryInputMode_ReadOnly);
                    break;
                default:
                    pnlNeededPrimaryControls.Add(pnlPrimaryInputMode);
                    if (index_SecondaryInputDefault == 0) {
                        pnlNeededPrimaryControls.Add(pnlPrimaryInputType);
                    }
                    pnlNeededPrimaryControls.Add(pnlPrimarySensorType);
                    break;
            }

            //Flow rate input feature
            bool thisInputCouldBeANormalInputOrFlowInput = false;
            // On Zen, an mA sensor type or a 0 to 10 V range can represent flow rate. The checkbox
            // text is changed to match, and mode 1 uses this flag to pick the unit panel.
            if(Solnonix.device.isZen) {
                if(secondaryInputSensorType == SensorType.mA) {
                    thisInputCouldBeANormalInputOrFlowInput = true;
                    chkPrimaryFlowRateInput.Text = "mA Input is Representing Flow Rate";
                    pnlNeededPrimaryControls.Add(pnlPrimaryFlowRateInput);
                } else if(secondaryInputSensorRange == SensorRange.V_0to10) {
                    thisInputCouldBeANormalInputOrFlowInput = true;
                    chkPrimaryFlowRateInput.Text = "V Input is Representing Flow Rate";
                    pnlNeededPrimaryControls.Add(pnlPrimaryFlowRateInput);
                }
            }
            bool forceShowFlowRateUnits = false;
            // An unused (NULL) input shows the unused-input panel. Resetting the mode to -1 makes
            // the switch below add nothing, while panels added earlier, such as the title, stay in
            // the list.
            if(im.imType == IMtype.NULL) {
                pnlNeededPrimaryControls.Add(pnlPrimaryUnusedInput);
                index_SecondaryInputDefault = -1; //don't add engineering units or any other panels
            }
            // A range that is already a flow-rate range forces flow-rate units whatever the
            // checkbox says.
            if (im.sensorRange == SensorRange.mA_0to20_flowRate || im.sensorRange == SensorRange.mA_4to20_flowRate || im.sensorRange == SensorRange.V_0to10_flowRate) {
                forceShowFlowRateUnits = true;
            }
            switch(index_SecondaryInputDefault) {
                case 0:  // : mV/RTD/NTC mode - Zen, mSentry. ASIC-Inputs
                    // Mode 0 shows the temperature scale except for the NTC_SHS_A5 range. It shows
                    // offset trim unless the input is Nimbus, and it always shows filter time.
                    if(im.sensorRange != SensorRange.NTC_SHS_A5)
                        pnlNeededPrimaryControls.Add(pnlPrimaryTemperatureScale);
                    if(!isInputTypeNimbus) pnlNeededPrimaryControls.Add(pnlPrimaryOffsetTrim);
                    pnlNeededPrimaryControls.Add(pnlPrimaryFilterTime);
                    // leave out: linearization, engunit, decimal place, zero, span
                    break;
                case 1:  // : mA/V mode
                    if (Solnonix.device.isZen)
                    {
                        // Flow-rate units need a qualifying input plus either a flow-rate range or
                        // a ticked box. For example, an mA input with mA_4to20_flowRate shows flow
                        // units even when unticked, while a plain mA_4to20 input shows them only
                        // when ticked.
                        if(thisInputCouldBeANormalInputOrFlowInput && (forceShowFlowRateUnits || chkPrimaryFlowRateInput.Checked)) {
                            pnlNeededPrimaryControls.Add(pnlPrimaryEngUnits_FlowRate);

                        } else
                            pnlNeededPrimaryControls.Add(pnlPrimaryEngUnits_IM);

                    }
                    // Decimal places appear only on Zen, only when a scaling type is set, and
                    // never for COND_ORP.
                    if (Solnonix.device.isZen && im.scaleOffsetType != ScaleOffsetType.NULL && im.imType != IMtype.COND_ORP)
                        pnlNeededPrimaryControls.Add(pnlPrimaryDecimalPlaces);
                    if(!isInputTypeNimbus) pnlNeededPrimaryControls.Add(pnlPrimaryOffsetTrim);
                    pnlNeededPrimaryControls.Add(pnlPrimaryFilterTime);
                    // The pressure zero-offset panel is limited to a Nimbus IoT bridge reading a
                    // NIMBUS_PRESSURE module.
                    if (Solnonix.device.isNimbusIoTBridge && im.imType == IMtype.NIMBUS_PRESSURE) {
                        pnlNeededPrimaryControls.Add(pnlPrimaryPressureZeroOffset);
                    }
                    // Linearization is hidden for POT inputs and for Nimbus inputs.
                    if(im.sensorType != SensorType.POT && !isInputTypeNimbus) pnlNeededPrimaryControls.Add(pnlPrimaryLinearization);
                    showDecimalPlaceCtrl = true;
                    break;
                case 2:  // : RPM mode
                    if (Solnonix.device.isZen) {
                        pnlNeededPrimaryControls.Add(pnlPrimaryEngUnits_IM);
                        if(im.scaleOffsetType != ScaleOffsetType.NULL)
                            pnlNeededPrimaryControls.Add(pnlPrimaryDecimalPlaces);
                    }
                    pnlNeededPrimaryControls.Add(pnlPrimaryLinearization);
                    showDecimalPlaceCtrl = true;
                    break;
                case 3:  // tachometer mode = Zen, mSentry. ASIC-Inputs Frequency generator
                    if (Solnonix.device.isZen) {
                        // In tachometer mode a FlowRate range gets flow-rate units, and any other
                        // range gets the ordinary unit panel.
                        if (im.sensorRange == SensorRange.FlowRate)
                            pnlNeededPrimaryControls.Add(pnlPrimaryEngUnits_FlowRate);
                        else
                            pnlNeededPrimaryControls.Add(pnlPrimaryEngUnits_IM);
                    }

                    if (Solnonix.device.isZenOrZigBeeInputOrTransmitter && im.scaleOffsetType != ScaleOffsetType.NULL) {
                        pnlNeededPrimaryControls.Add(pnlPrimaryDecimalPlaces);
                    }
                    pnlNeededPrimaryControls.Add(pnlPrimaryFilterTime);
                    if (Solnonix.device.isZenOrZigBeeInputOrTransmitter) pnlNeededPrimaryControls.Add(pnlPrimaryLinearization);
                    showDecimalPlaceCtrl = true;
                    break;
                case 4:  // : Current mode
                    if (Solnonix.device.isZen) {
                        pnlNeededPrimaryControls.Add(pnlPrimaryEngUnits_Current);
                        // The mains-voltage panel appears only when an engineering-unit entry past
                        // index 0 is chosen. This matches SaveUI, which multiplies the current
                        // scaling by the mains voltage in exactly that case.
                        if (cmbPrimaryEngUnits.SelectedIndex > 0)
                            pnlNeededPrimaryControls.Add(pnlPrimaryMainVoltage);
                    }
                    pnlNeededPrimaryControls.Add(pnlPrimaryJumpRange);
                    break;
                case 5:  // : Other
                    // Conductance and pH inputs get no further panels here, because
                    // conductanceInputUC is shown instead.
                    if (isConductanceOrPh) {
                        break;
                    }
                    // left out: filter time, linearization
                    if (Solnonix.device.isZen) {
                        pnlNeededPrimaryControls.Add(pnlPrimaryEngUnits_IM);
                        pnlNeededPrimaryControls.Add(pnlPrimaryDecimalPlaces);
                    }
                    break;
                default:
                    break;
            }

            #endregion
            #region Secondary Sensor Type Setup

            // The secondary section is built only when secondary data exists and its type is
            // neither NULL nor MODBUS_MASTER. Otherwise its lists stay empty and both secondary
            // containers are hidden.
            if (secD != null && secD.type != IMtype.NULL && secD.type != IMtype.MODBUS_MASTER) {
                // Title panel
                pnlNeededSecondaryUnitControls.Add(pnlSecondaryTitle);

                // show or hide the current value, depending on whether there was an error or not
                if (secondaryInputState == InputState.NORMAL) {
                    pnlNeededSecondaryUnitControls.Add(pnlSecondaryCurrentValue);
                } else {
                    switch (secondaryInputState) {
                        case InputState.FLASH_ERROR: lblSecondarySensorErrorValue.Text = "Memory error"; break;
                        case InputState.SENSOR_ERROR: lblSecondarySensorErrorValue.Text = "Sensor error"; break;
                        case InputState.OVER_RANGE: lblSecondarySensorErrorValue.Text = "Over range"; break;
                        case InputState.UNDER_RANGE: lblSecondarySensorErrorValue.Text = "Under range"; break;
                        default: break;
                    }
                    pnlNeededSecondaryUnitControls.Add(pnlSecondarySensorError);
                }

                //enter secondary name
                pnlNeededSecondaryUnitControls.Add(pnlSecondaryName);

                // Only QUAD_MA and PSEUDO secondaries get type-specific panels. QUAD_MA also makes
                // the secondary scaling section visible.
                switch (secD.type) {

                    case IMtype.QUAD_MA:
                        pnlNeededSecondaryUnitControls.Add(pnlSecondarySensorType);
                        pnlNeededSecondaryUnitControls.Add(pnlSecondaryFlowRateInput);

                        // The secondary's stored flow flag, not the checkbox, picks flow-rate or
                        // ordinary units here.
                        if (secD.isSensorRangeFlow)
                            pnlNeededSecondaryUnitControls.Add(pnlSecondaryEngUnits_FlowRate);
                        else
                            pnlNeededSecondaryUnitControls.Add(pnlSecondaryEngUnits_IM);

                        pnlNeededSecondaryUnitControls.Add(pnlSecondaryOffsetTrim);
                        pnlNeededSecondaryUnitControls.Add(pnlSecondaryFilterTime);
                        pnlNeededSecondaryUnitControls.Add(pnlSecondaryLinearization);
                        pnlNeededSecondaryScalingOffset.Add(pnlSecondaryScalingOffset);
                        break;

                    // A PSEUDO secondary offers only units and decimal places.
                    case IMtype.PSEUDO:
                        pnlNeededSecondaryUnitControls.Add(pnlSecondaryEngUnits_IM);
                        pnlNeededSecondaryUnitControls.Add(pnlSecondaryDecimalPlaces);
                        break;

                    default:
                        break;
                }
            }
            #endregion
            #region mSentry v1.20.001 changes...

            // add Zero settings for mSentry v2 and higher
            if (Solnonix.device.isSentryOrMerlinV2Plus) {
                pnlNeededPrimaryControls.Add(pnlPrimaryEnableZero);
                // A null Tag means the switch has not been touched yet, so the device's stored
                // tare setting is used. Otherwise a Tag of "1" means on, the same test SaveUI
                // uses. The save-zero panel shows only while zero is enabled.
                bool enableZeroSwitch = pnlPrimaryEnableZeroSwitch.Tag == null
                    ? Solnonix.deviceAlt.enableTare        // get default tare setting, if it's not been set yet
                    : pnlPrimaryEnableZeroSwitch.Tag.ToString() == "1";
                if (enableZeroSwitch) { pnlNeededPrimaryControls.Add(pnlPrimarySaveZero); }
            }
            // show clamping control for pressure
            if (Solnonix.device.deviceType == ProductInfo.DeviceType.MerlinSentryV2_with_1mA_Pressure)
                pnlNeededPrimaryControls.Add(pnlPrimaryClamping);

            #endregion
            #region Pot_Transmitter fix
            //Don't add scaling panels if Transmitter. But add them if Zen/ASIC-Input.
            if (!Solnonix.device.isTransmitter & showDecimalPlaceCtrl)
                pnlNeededPrimaryScalingOffset.Add(pnlPrimaryScalingOffset);
            #endregion
            // Display controls are gathered here first, so that the display title is added only
            // when at least one of them is needed.
            List<Panel> pnlNeededDisplay = new List<Panel>(); //Display panel needed for MicroController //Transmitter LED

            #region 7-Segment modules

            #region Show/Hide Display & Retransmission Modules
            // Display and retransmission sections are built only for non-Zen devices. On Zen their
            // lists stay empty and both containers are hidden.
            if (!Solnonix.device.isZen) {

                // Brightness applies only to a Merlin Sentry whose hardware reports a 4-digit
                // 7-segment display.
                if (Solnonix.device.isMerlinSentry && Solnonix.device.merlinSentryHardware.displayType == DisplayType._4x_7seg) {
                    pnlNeededDisplay.Add(pnlBrightness);
                }

                // The DP control needs every one of these conditions. The device must be neither
                // the 1 mA pressure nor the 200 mA MerlinSentryV2, the mode must not be 0, and a
                // scaling type must be set. The input must not be POT on a transmitter and must
                // not be Current. Merlin Sentry also gets auto-ranging.
                if (Solnonix.device.deviceType != ProductInfo.DeviceType.MerlinSentryV2_with_1mA_Pressure
                    && Solnonix.device.deviceType != ProductInfo.DeviceType.MerlinSentryV2_with_200mA
                    && index_SecondaryInputDefault != 0
                    && im.scaleOffsetType != ScaleOffsetType.NULL
                    && (!Solnonix.device.isTransmitter || im.sensorType != SensorType.POT)
                    && !(im.sensorType == SensorType.Current)) {
                    // :> add Display Controls (except for Pot_Transmitter)
                    pnlNeededDisplay.Add(pnlDP);

                    // :> add AutoRange Control
                    if (Solnonix.device.isMerlinSentry)
                        pnlNeededDisplay.Add(pnlAutoRanging);

                }



                // An empty display list leaves the display section without even a title, so it is
                // left out of the layout.
                if (pnlNeededDisplay.Count > 0) {
                    // :> Add Display Title
                    pnlNeededDisplayControls.Add(pnlDisplayTitle);
                    pnlNeededDisplayControls.AddRange(pnlNeededDisplay);
                }

                // :> Add Retransmission Title
                // Hide Retransmission module if a Merlin Sentry has no analog output
                if (!Solnonix.device.isMerlinSentry || Solnonix.device.merlinSentryHardware.aoType != AOMode.NONE) {
                    // Reached on every non-Zen device except a Merlin Sentry with no analog
                    // output. Title, value, zero and span always go in. Run mode goes in only on
                    // MerlinSentryV1 and its 200 mA variant, and fail state only on Sentry or
                    // Merlin v2+ and on transmitters.
                    pnlNeededOutput.Add(pnlOutput_Title);
                    // :> add Retransmission Controls
                    pnlNeededOutput.Add(pnlOutputVal);

                    if (Solnonix.device.deviceType == ProductInfo.DeviceType.MerlinSentryV1 || // Run Mode only applies to 1mA/200mA config
                        Solnonix.device.deviceType == ProductInfo.DeviceType.MerlinSentryV1_with_200mA) {
                        pnlNeededOutput.Add(pnlOutput_Mode);
                    }
                    if (Solnonix.deviceAlt.isSentryOrMerlinV2Plus ||
                        Solnonix.device.isTransmitter) { // show fail-state config for mSentry v2 and transmitters only
                        pnlNeededOutput.Add(pnlOutputFailState);
                    }
                    pnlNeededOutput.Add(pnlOutput_Zero);
                    pnlNeededOutput.Add(pnlOutput_Span);
                }
            }
            #endregion
            #endregion
            //Modify the the 2x7seg and 3x7seg to display read-only of 4.000mA and 20.000mA
            if (Solnonix.device.deviceType == ProductInfo.DeviceType.MerlinSentryV2_with_1mA_Pressure) {
                // The pressure variant hides the output zero and span inputs and shows fixed text
                // beside them instead. The else branch restores both, so a later device type
                // starts from the visible state.
                numOutZero_Output.Visible = numOutFull_Output.Visible = lblOutput_Zero.Visible = lblOutput_Span.Visible = false;
                lblOutput_Equals_4mA.Text = "=  4.000 mA Output";
                lblOutput_Equals_20mA.Text = "=  20.000 mA Output";
            } else {
                numOutZero_Output.Visible = numOutFull_Output.Visible = lblOutput_Zero.Visible = lblOutput_Span.Visible = true;
                lblOutput_Equals_4mA.Text = "=";
                lblOutput_Equals_20mA.Text = "=";
            }

            // The conductance control sits 20 pixels below the content start in column 1 and is
            // visible only for conductance or pH inputs.
            conductanceInputUC.Location = new Point(this.column1_xLoc, this.yPos_ContentStart + 20);
            conductanceInputUC.Visible = isConductanceOrPh;
            // OUT_ISO drops every primary sub-panel chosen so far, which also keeps the primary
            // container out of the layout below.
            if (im.imType == IMtype.OUT_ISO) { pnlNeededPrimaryControls.Clear(); }
            #region //Determine what panels to show/hide.

            // Each needed list goes in with its section's full set and its container. The same
            // lists' counts then decide which containers take part in the layout.
            AddControlPanelsToSectionPanelAndHideUnadded(pnlNeededPrimaryControls, allPrimaryPanels, ref pnlPrimaryControls);
            AddControlPanelsToSectionPanelAndHideUnadded(pnlNeededPrimaryScalingOffset, allPrimaryScalingOffsetPanels, ref pnlPrimaryScalingOffsetControls);

            AddControlPanelsToSectionPanelAndHideUnadded(pnlNeededDisplayControls, allDisplayPanels, ref pnlDisplayControls);

            // :> add all panels to the retransmission panel
            AddControlPanelsToSectionPanelAndHideUnadded(pnlNeededOutput, allOutputPanels, ref pnlRetransmissionControls);
            AddControlPanelsToSectionPanelAndHideUnadded(pnlNeededSecondaryUnitControls, allSecondaryPanels, ref pnlSecondaryControls);
            AddControlPanelsToSectionPanelAndHideUnadded(pnlNeededSecondaryScalingOffset, allSecondaryScalingOffsetPanels, ref pnlSecondaryScalingOffsetControls);
            //Add all active panels to a list of panels. These are the panels that will be rendered along the primary area of the screen along with where ther are to set.

            List<Panel> panels = new List<Panel>();
            // The order of these adds is the layout order: primary, primary scaling, display,
            // output, secondary, secondary scaling.
            if (pnlNeededPrimaryControls.Count > 0) {panels.Add(pnlPrimaryControls);}
            if (pnlNeededPrimaryScalingOffset.Count > 0) { panels.Add(pnlPrimaryScalingOffsetControls); }
            if (pnlNeededDisplayControls.Count > 0) { panels.Add(pnlDisplayControls); }
            if (pnlNeededOutput.Count > 0) { panels.Add(pnlRetransmissionControls); }
            if (pnlNeededSecondaryUnitControls.Count > 0) { panels.Add(pnlSecondaryControls); }
            if (pnlNeededSecondaryScalingOffset.Count > 0) { panels.Add(pnlSecondaryScalingOffsetControls); }


            // Containers are placed starting at yPos_ContentStart with a 10-pixel gap between
            // stacked ones.
            int gap = 10;
            int y = yPos_ContentStart;
            int bottom = 0;
            for (int i = 0; i < panels.Count; i++) {

                // Location
                Panel panel = panels[i];
                int x = 0;
                // On Zen every container goes in column 1, each one 10 pixels below the bottom of
                // the one before.
                if (Solnonix.device.isZen) {
                    x = this.column1_xLoc;
                    y += (i == 0) ? 0 : panels[i - 1].Height + gap;
                } else {
                    if (panels.Count == 2) {
                        // With exactly two containers they sit side by side at the same y.
                        x = (i == 0) ? this.column1_xLoc : this.column2_xLoc;
                    } else {
                        // Otherwise containers 0 and 1 go in column 1 and the rest in column 2,
                        // and y grows only at index 1 and 3. For example, with heights 100, 50, 80
                        // and 60 from a start of y: the first is at y, the second at y+110, the
                        // third at y+110 in column 2, and the fourth at y+200 in column 2.
                        x = (i == 0 || i == 1) ? this.column1_xLoc : this.column2_xLoc;
                        y += ((i == 1 || i == 3) ? panels[i - 1].Height + gap : 0);
                    }
                }
                panel.Location = new Point(x, y);

                // Scroll height
                int scrollHeight = (panel.Location.Y + panel.Height + gap);
                // Tracks the lowest container bottom plus the gap; e.g. a container at y 300 with
                // height 120 gives 430.
                if (scrollHeight > bottom) bottom = scrollHeight;
            }

            // Hide panels that we don't need
            foreach (Panel p in allPanels) {
                // A section container stays visible only if it was placed above. pnlAdvanced_IM is
                // never added to that list here, so this loop always hides it.
                bool exists = false;
                foreach (Panel p_ in panels) {
                    if (p == p_) {
                        exists = true;
                        break;
                    }
                }
                p.Visible = exists;
            }

            // The output graph panel is hidden on every layout pass.
            pnlOutputGraph.Visible = false;
            #endregion
        }
    }
}
