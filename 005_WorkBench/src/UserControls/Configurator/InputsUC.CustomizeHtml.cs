/*
 * Builds the input-channel page shown in the embedded browser and adds helpers for graph ranges,
 * section navigation, current jump-range choices, panel layout and click wiring. CustomizeHTML
 * reads the shared Solnonix.device flags and the primary sensor type and range. It picks wiring
 * image names through HTMLHelper, sends them with BrowserUpdateWiring, and shows or hides page
 * divs with ToggleDivVis. Most of those divs copy the Visible flag of a matching WinForms panel,
 * and some named scripts run in the parent MainUC browser. The page therefore shows the panel
 * state as it is at the moment of the call. SectionClick picks a page URL by device type, scrolls
 * to a div, can raise an event, and then forces a redraw.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Define;
using ProductInfo = Define.ProductInfo;
using WorkBench.DataClasses;
using WorkBench.HTML;
using Utilities = Define.Utilities;

#endregion

namespace WorkBench.UserControls.Configurator
{
    public partial class InputsUC : BaseChannelClassUC
    {
        #region Methods

        //---------------------------------------------------------------
        public void GetDefaultGraphRangeFromSensorType(SensorType sensorType, SensorRange sensorRange, ref int minY,
            ref int maxY)
        {
            // Start from the full signed 16-bit span, -32768 to 32767. Any sensor type without a
            // case below, and any range not matched inside a case, returns this span unchanged.
            minY = Int16.MinValue;
            maxY = Int16.MaxValue;

            // The device flags are tested inside each sensor type, so one range can give different
            // bounds per device. For example, V_0to1 gives -1000..10000 on a transmitter, 0..10000
            // on other devices where isZenOrZigBeeInputOrTransmitter is true, and -200..1000 when
            // isMerlinSentry is true.
            switch (sensorType)
            {
                case SensorType.mA:
                    // The mA bounds do not depend on the device. Both 0-20 variants give 0..20000,
                    // both 4-20 variants raise the floor to 4000, and any other mA range keeps the
                    // 16-bit default.
                    if (sensorRange == SensorRange.mA_0to20 ||
                        sensorRange == SensorRange.mA_0to20_flowRate)
                    {
                        minY = 0;
                        maxY = 20000;
                    }
                    else if (sensorRange == SensorRange.mA_4to20 ||
                             sensorRange == SensorRange.mA_4to20_flowRate)
                    {
                        minY = 4000;
                        maxY = 20000;
                    }

                    break;
                case SensorType.V:
                    // The isZenOrZigBeeInputOrTransmitter test comes first, so a device with that
                    // flag never reaches the isMerlinSentry branch, even if that flag is also set.
                    if (Solnonix.device.isZenOrZigBeeInputOrTransmitter)
                    {
                        if (Solnonix.device.isTransmitter)
                        {
                            // On transmitters, V_0to100mV and mV_0to200 share the symmetric span
                            // -20000..20000, while V_0to100V is capped at 5000. Only this
                            // transmitter branch handles V_neg10to10_DC in this family.
                            if (sensorRange == SensorRange.V_0to100mV)
                            {
                                minY = -20000;
                                maxY = 20000;
                            }
                            else if (sensorRange == SensorRange.V_0to100V)
                            {
                                minY = 0;
                                maxY = 5000;
                            }
                            else if (sensorRange == SensorRange.mV_0to200)
                            {
                                minY = -20000;
                                maxY = 20000;
                            }
                            else if (sensorRange == SensorRange.V_0to1)
                            {
                                minY = -1000;
                                maxY = 10000;
                            }
                            else if (sensorRange == SensorRange.V_0to10 ||
                                     sensorRange == SensorRange.V_0to10_flowRate)
                            {
                                minY = 0;
                                maxY = 10000;
                            }
                            else if (sensorRange == SensorRange.V_neg10to10_DC)
                            {
                                minY = -10000;
                                maxY = 10000;
                            }
                        }
                        else
                        {
                            // On non-transmitter devices in this family, each listed voltage range
                            // maps to 0..10000, except V_0to18, which maps to 0..18000.
                            // V_neg10to10_DC has no entry here and keeps the default span.
                            if (sensorRange == SensorRange.V_0to100mV)
                            {
                                minY = 0;
                                maxY = 10000;
                            }
                            else if (sensorRange == SensorRange.V_0to100V)
                            {
                                minY = 0;
                                maxY = 10000;
                            }
                            else if (sensorRange == SensorRange.mV_0to200)
                            {
                                minY = 0;
                                maxY = 10000;
                            }
                            else if (sensorRange == SensorRange.V_0to1)
                            {
                                minY = 0;
                                maxY = 10000;
                            }
                            else if (sensorRange == SensorRange.V_0to10 ||
                                     sensorRange == SensorRange.V_0to10_flowRate)
                            {
                                minY = 0;
                                maxY = 10000;
                            }
                            else if (sensorRange == SensorRange.V_0to18)
                            {
                                minY = 0;
                                maxY = 18000;
                            }
                        }
                    }
                    else if (Solnonix.device.isMerlinSentry)
                    {
                        // The outer test names the same six ranges that the inner chain handles.
                        // Any other voltage range on this device keeps the default span.
                        if (sensorRange == SensorRange.mV_0to200 ||
                            sensorRange == SensorRange.V_0to1 ||
                            sensorRange == SensorRange.V_0to10 ||
                            sensorRange == SensorRange.V_neg10to10_DC ||
                            sensorRange == SensorRange.V_neg10to30_DC ||
                            sensorRange == SensorRange.V_300_DC)
                        {
                            // Example: V_neg10to30_DC falls through the first four tests and sets
                            // minY = -10000 and maxY = 30000, so the span is not symmetric about
                            // zero.
                            if (sensorRange == SensorRange.mV_0to200)
                            {
                                minY = -20000;
                                maxY = 20000;
                            }
                            else if (sensorRange == SensorRange.V_0to1)
                            {
                                minY = -200;
                                maxY = 1000;
                            }
                            else if (sensorRange == SensorRange.V_0to10)
                            {
                                minY = 0;
                                maxY = 10000;
                            }
                            else if (sensorRange == SensorRange.V_neg10to10_DC)
                            {
                                minY = -10000;
                                maxY = 10000;
                            }
                            else if (sensorRange == SensorRange.V_neg10to30_DC)
                            {
                                minY = -10000;
                                maxY = 30000;
                            }
                            else if (sensorRange == SensorRange.V_300_DC)
                            {
                                minY = 0;
                                maxY = 3000;
                            }
                        }
                    }

                    break;
                case SensorType.PULSE:
                    if (Solnonix.device.isZenOrZigBeeInputOrTransmitter)
                    {
                        // Both counting modes stop at 32767, the same as Int16.MaxValue, so only
                        // the minimum moves from the default. Frequency, flow-count, flow-rate and
                        // RPM ranges stop at 20000.
                        if (sensorRange == SensorRange.CountFast)
                        {
                            minY = 0;
                            maxY = 32767;
                        }
                        else if (sensorRange == SensorRange.CountDebounced)
                        {
                            minY = 0;
                            maxY = 32767;
                        }
                        else if (sensorRange == SensorRange.FreqGen)
                        {
                            minY = 0;
                            maxY = 20000;
                        }
                        else if (sensorRange == SensorRange.FlowCount)
                        {
                            minY = 0;
                            maxY = 20000;
                        }
                        else if (sensorRange == SensorRange.FlowRate)
                        {
                            minY = 0;
                            maxY = 20000;
                        }
                        else if (sensorRange == SensorRange.RPM)
                        {
                            minY = 0;
                            maxY = 20000;
                        }
                    }
                    else if (Solnonix.device.isMerlinSentry)
                    {
                        // This branch has no entries for CountFast, CountDebounced or FlowCount,
                        // so on this device those ranges keep the full 16-bit span.
                        if (sensorRange == SensorRange.FreqGen)
                        {
                            minY = 0;
                            maxY = 20000;
                        }
                        else if (sensorRange == SensorRange.FlowRate)
                        {
                            minY = 0;
                            maxY = 20000;
                        }
                        else if (sensorRange == SensorRange.RPM)
                        {
                            minY = 0;
                            maxY = 20000;
                        }
                    }

                    break;
                case SensorType.POT:
                    if (Solnonix.device.isZenOrZigBeeInputOrTransmitter)
                    {
                        // POT_0to1 and POT_0to18 follow the same 0..10000 and 0..18000 pattern as
                        // the voltage ranges of the same names in this family.
                        if (sensorRange == SensorRange.POT_0to1)
                        {
                            minY = 0;
                            maxY = 10000;
                        }
                        else if (sensorRange == SensorRange.POT_0to18)
                        {
                            minY = 0;
                            maxY = 18000;
                        }
                    }
                    else if (Solnonix.device.isMerlinSentry)
                    {
                        // The three POT modes are given the same span as the default, so every POT
                        // range on this device ends at -32768..32767.
                        if (sensorRange == SensorRange.POT_MODE_1 ||
                            sensorRange == SensorRange.POT_MODE_2 ||
                            sensorRange == SensorRange.POT_MODE_3)
                        {
                            minY = Int16.MinValue;
                            maxY = Int16.MaxValue;
                        }
                    }

                    break;
                case SensorType.Current:
                    // Current sensors get the full span for every range and device, whatever the
                    // device flags say.
                    minY = Int16.MinValue;
                    maxY = Int16.MaxValue;

                    break;
                case SensorType.Atten:
                    // Both attenuation precisions map to 0..10000 on every device, and any other
                    // Atten range keeps the default span.
                    if (sensorRange == SensorRange.Atten_1dp)
                    {
                        minY = 0;
                        maxY = 10000;
                    }
                    else if (sensorRange == SensorRange.Atten_2dp)
                    {
                        minY = 0;
                        maxY = 10000;
                    }

                    break;
            }
        }

        public void lblAOVal_TextChanged(object sender, EventArgs e)
        {
            // Keeps the unit label 7 pixels right of the value label's right edge and 2 pixels
            // lower, so it follows the text as the width changes. For example, a value label at
            // X=100 with Width=40 puts the unit at X=147.
            lblAOValUnit.Location = new Point(lblAOVal.Location.X + lblAOVal.Width + 7, lblAOVal.Location.Y + 2);
        }

        #region CustomizeHTML
        //-------------------------------------------------------------------
        public override void CustomizeHTML()
        {
            // The cast assumes this control sits two parent levels below a MainUC and throws
            // otherwise. mainUC is used later only to run scripts in its browser.
            MainUC mainUC = (MainUC) Parent.Parent;

            if (Solnonix.device.deviceType == ProductInfo.DeviceType.MERLIN)
            {
                bool isRelayWiring = false;
                string meterTopFilename = "";

                // A unit with no relays and an analog output type of NONE gets the meter-top image
                // without outputs and the top wiring div hidden. Any relay, or any analog output
                // type, shows the full image and the div.
                if (Solnonix.device.merlinSentryHardware.relays == 0 &&
                    Solnonix.device.merlinSentryHardware.aoType == AOMode.NONE)
                {
                    isRelayWiring = false;
                    meterTopFilename = "mer-top_no-op.png";
                }
                else
                {
                    isRelayWiring = true;
                    meterTopFilename = "mer-top.png";
                }

                // If powSuppType matches none of UV, LV or HV, this name stays empty and the empty
                // string is what gets sent for the power image.
                string imageSourcePowerSupply = "";

                //---------------------------------------------------------------
                // Power Type.
                //
                switch (Solnonix.device.merlinSentryHardware.powSuppType)
                {
                    case PowSuppType.UV:
                        imageSourcePowerSupply = "mer-pwr_uv.png";
                        break;
                    case PowSuppType.LV:
                        imageSourcePowerSupply = "mer-pwr_lv.png";
                        break;
                    case PowSuppType.HV:
                        imageSourcePowerSupply = "mer-pwr_hv.png";
                        break;
                }

                BrowserUpdateWiring("pwr", imageSourcePowerSupply);
                BrowserUpdateWiring("meter-top", meterTopFilename);
                ToggleDivVis("wrng-top", isRelayWiring);
            }

            //-------------------------------------------------------------------
            // Get wiring/connection image.
            //

            SensorType firstSensorType = SensorType.NULL;
            SensorRange firstSensorRange = SensorRange.NULL;

            // Both locals start as NULL, so a value the call leaves alone fails every type and
            // range comparison below and falls to the default paths.
            GetPrimarySensorTypeAndRange(ref firstSensorType, ref firstSensorRange);

            // Channels are one-based in the UI but zero-based in listIMdata, so selected channel 1
            // gives index 0.
            int indexIM = GetSelectedChannelAsInt() - 1;

            // On the IoT bridge, a channel whose input type is not Nimbus is looked up after the
            // onboard inputs. For example, channel 1 with 2 onboard inputs gives index 0 + 2 = 2.
            if (Solnonix.device.isNimbusIoTBridge && !isInputTypeNimbus)
            {
                indexIM = indexIM + Solnonix.device.numberOfOnboardInputs;
            }

            // The index has to fall inside listIMdata or this lookup throws. The module type read
            // here chooses the wiring image, hides sections for NULL and PSEUDO, and excludes
            // QUAD_MA from the Zen buttons and scripts below.
            IMtype imType = Solnonix.device.listIMdata[indexIM].imType;

            // No wiring type is given, so the image name comes only from the primary sensor type,
            // the range and the module type.
            string imgSrc = HTMLHelper.GetWiringImageFromSensorInfo(
                firstSensorType,
                firstSensorRange,
                WiringTypes.NULL,
                imType);

            // An empty image name ends the method here. None of the later toggles, scripts, panel
            // copies or the nested conductanceInputUC.CustomizeHTML call run, and selDiv is not
            // reset.
            if (imgSrc == "")
            {
                return;
            }

            //-------------------------------------------------------------------
            // 2021-06-01 This is intended to be the fall through default.
            //

            switch (imType)
            {
                // Modules of type NULL or PSEUDO hide the heading, the description and the wiring
                // area together. Every other module type only shows the wiring area when isZen is
                // set.
                case IMtype.NULL:
                case IMtype.PSEUDO:
                    ToggleDivVis("input-type-heading", false);
                    ToggleDivVis("input-desc", false);
                    ToggleDivVis("zen-wrng", false);

                    break;
                default:
                    ToggleDivVis("zen-wrng", Solnonix.device.isZen);
                    break;
            }

            //---------------------------------------------------------------
            // Set up "connext sensor to this input".
            //
            if (Solnonix.device.isTransmitter)
            {
                // Each transmitter wiring div is shown only for its own device type, so a
                // transmitter of a type not listed here has every one of them hidden.
                ToggleDivVis("tm-jav-wrng", Solnonix.device.deviceType == ProductInfo.DeviceType.TRANSMITTER_JAVELIN);
                ToggleDivVis("tm-2wire-wrng", Solnonix.device.deviceType == ProductInfo.DeviceType.TM_2WIRE);
                ToggleDivVis("tm-4wire-wrng", Solnonix.device.deviceType == ProductInfo.DeviceType.TRANSMITTER_4WIRE);

                // isHeadMountNewCase splits each head-mount type into an old-case div and a
                // new-case div. On a head-mount device, exactly one of the four hm divs is shown.
                ToggleDivVis("tm-hm-non-wrng",
                    Solnonix.device.deviceType == ProductInfo.DeviceType.HEAD_MOUNT_NON_ISO &&
                    !Solnonix.device.isHeadMountNewCase);

                ToggleDivVis("tm-hm-iso-wrng",
                    Solnonix.device.deviceType == ProductInfo.DeviceType.HEAD_MOUNT_ISO &&
                    !Solnonix.device.isHeadMountNewCase);

                ToggleDivVis("tm-hm-non-new-wrng",
                    Solnonix.device.deviceType == ProductInfo.DeviceType.HEAD_MOUNT_NON_ISO &&
                    Solnonix.device.isHeadMountNewCase);

                ToggleDivVis("tm-hm-iso-new-wrng",
                    Solnonix.device.deviceType == ProductInfo.DeviceType.HEAD_MOUNT_ISO &&
                    Solnonix.device.isHeadMountNewCase);
            }
            else if (Solnonix.device.deviceType == ProductInfo.DeviceType.P2P)
            {
                // The background name includes the selected channel. For example, selChannel 2
                // gives p2p-input2_bg.png.
                BrowserUpdateWiring("bg-p2p", "p2p-input" + selChannel + "_bg.png");
            }

            //---------------------------------------------------------------
            // Set up device.
            //
            string divTargetName = "input-zen";

            // Only the first matching branch sets the input image, so a Merlin Sentry device never
            // uses the Nimbus or family image rules, even when those flags also hold.
            if (Solnonix.device.isMerlinSentry)
            {
                // The Merlin Sentry image is just the shared wiring name with a mer- prefix and a
                // .png suffix, sent to the input div.
                BrowserUpdateWiring("input", "mer-" + imgSrc + ".png");
            }
            else if (isInputTypeNimbus)
            {
                //-----------------------------------------------------------
                // 2021-06-01 There are no jumper wires for Nimbus sensors.
                //
                if (firstSensorType != SensorType.mA &&
                    firstSensorType != SensorType.Pressure)
                {
                    string imgSrcNimbus = HTMLHelper.GetWiringImageFromSensorInfo_Nimbus(
                                              GetSelectedChannelAsInt(),
                                              firstSensorType,
                                              firstSensorRange) +
                                          ".png";

                    BrowserUpdateWiring(divTargetName, imgSrcNimbus);
                }

                // A Pressure sensor also hides the description and the type heading, so its
                // section shows neither.
                ToggleDivVis("input-desc", firstSensorType != SensorType.Pressure);
                ToggleDivVis("input-type-heading", firstSensorType != SensorType.Pressure);
            }
            else if (Solnonix.device.isZenOrZigBeeInputOrTransmitter)
            {
                string imagePrefix = "";
                string divSelVar = "";

                if (isInputTypeNimbus)
                {
                }
                else if (Solnonix.device.isZen)
                {
                    // Zen devices share the input-zen target div with the Nimbus path and use a
                    // zen- image prefix.
                    imagePrefix = "zen-";
                    divSelVar = divTargetName;
                }
                else
                {
                    // Each transmitter or P2P device type gets its own prefix and target div.
                    // Device types not listed keep an empty prefix and an empty target name.
                    switch (Solnonix.device.deviceType)
                    {
                        case ProductInfo.DeviceType.TRANSMITTER_JAVELIN:
                            imagePrefix = "tm-jav-";
                            divSelVar = "input-jav";
                            break;
                        case ProductInfo.DeviceType.TM_2WIRE:
                            imagePrefix = "tm-2wire-";
                            divSelVar = "input-2wire";
                            break;
                        case ProductInfo.DeviceType.TRANSMITTER_4WIRE:
                            imagePrefix = "tm-4wire-";
                            divSelVar = "input-4wire";
                            break;
                        case ProductInfo.DeviceType.HEAD_MOUNT_NON_ISO:
                            // The two head-mount types share one prefix per case style but keep
                            // separate target divs. Both new-case types use tm-hmNew- and both
                            // old-case types use tm-hm-.
                            if (Solnonix.device.isHeadMountNewCase)
                            {
                                imagePrefix = "tm-hmNew-";
                                divSelVar = "input-hm-non-new";
                            }
                            else
                            {
                                imagePrefix = "tm-hm-";
                                divSelVar = "input-hm-non";
                            }

                            break;
                        case ProductInfo.DeviceType.HEAD_MOUNT_ISO:
                            if (Solnonix.device.isHeadMountNewCase)
                            {
                                imagePrefix = "tm-hmNew-";
                                divSelVar = "input-hm-iso-new";
                            }
                            else
                            {
                                imagePrefix = "tm-hm-";
                                divSelVar = "input-hm-iso";
                            }

                            break;
                        case ProductInfo.DeviceType.P2P:
                            imagePrefix = "p2p-";
                            divSelVar = "input";
                            break;
                    }
                }

                string imageToUse = "";

                //---------------------------------------------------------------
                // Special: Pulse uses same image in all cases.
                //
                if (firstSensorType == SensorType.PULSE)
                {
                    // Every pulse range uses one image. For example, a TRANSMITTER_JAVELIN device
                    // with a pulse sensor gets tm-jav-input_NPN.png.
                    imageToUse = imagePrefix + "input_NPN";
                }
                else if (firstSensorRange == SensorRange.POT_0to1)
                {
                    imageToUse = imagePrefix + HTMLHelper.id_Input_POT_0to1;
                }
                else if (firstSensorRange == SensorRange.POT_0to18)
                {
                    // POT_0to18 has a separate image id for transmitters. POT_0to1 uses one id for
                    // every device in this family.
                    if (Solnonix.device.isTransmitter)
                    {
                        imageToUse = imagePrefix + HTMLHelper.id_Input_POT_0to18_Transmitters;
                    }
                    else
                    {
                        imageToUse = imagePrefix + HTMLHelper.id_Input_POT_0to18;
                    }
                }
                else if (firstSensorRange == SensorRange.Current_010_100 ||
                         firstSensorRange == SensorRange.Current_010_150 ||
                         firstSensorRange == SensorRange.Current_010_200)
                {
                    // The three 0-10 current ranges share one voltage-style image, whatever jump
                    // range is chosen.
                    imageToUse = imagePrefix + "input_ACCS_V_0to10";
                }
                else if (firstSensorRange == SensorRange.Current_420L_010 ||
                         firstSensorRange == SensorRange.Current_420L_020 ||
                         firstSensorRange == SensorRange.Current_420L_050)
                {
                    // The low 4-20 current ranges and the ranges in the next branch resolve to the
                    // same image name, so every 4-20 current range shows identical wiring.
                    imageToUse = imagePrefix + "input_ACCS_mA_4to20";
                }
                else if (firstSensorRange == SensorRange.Current_420_100 ||
                         firstSensorRange == SensorRange.Current_420_150 ||
                         firstSensorRange == SensorRange.Current_420_200)
                {
                    imageToUse = imagePrefix + "input_ACCS_mA_4to20";
                }
                else
                {
                    // All other sensors use the shared wiring name computed earlier, behind this
                    // device's prefix.
                    imageToUse = imagePrefix + imgSrc;
                }

                // The extension is added once here, for whichever branch chose the name.
                imageToUse = imageToUse + ".png";
                BrowserUpdateWiring(divSelVar, imageToUse);
            }

            //---------------------------------------------------------------
            // Load output wiring if necessary.
            //
            if (Solnonix.device.deviceType == ProductInfo.DeviceType.TRANSMITTER_4WIRE)
            {
                // The output image follows the output mode combo index compared against the
                // aoIndex fields. Only the 4-20 mA, 0-10 V and -10 to 10 V modes pick a name;
                // otherwise an empty name is sent to output-4wire.
                string imageToUse = "";

                if (cmbOutputMode.SelectedIndex == aoIndex_mA_0to20)
                {
                }
                else if (cmbOutputMode.SelectedIndex == aoIndex_mA_4to20)
                {
                    imageToUse = "tm-4wire-output_mA_4to20.png";
                }
                else if (cmbOutputMode.SelectedIndex == aoIndex_V_0to10)
                {
                    imageToUse = "tm-4wire-output_V_0to10_DC.png";
                }
                else if (cmbOutputMode.SelectedIndex == aoIndex_V_neg10to10)
                {
                    imageToUse = "tm-4wire-output_V_neg10to10_DC.png";
                }

                BrowserUpdateWiring("output-4wire", imageToUse);
            }

            //---------------------------------------------------------------
            // New button ids for 'Nimbus + Zen Only'.
            //---------------------------------------------------------------
            ToggleDivVis("btn_mA_4-20_DC",
                Solnonix.device.isMerlinSentry && firstSensorType == SensorType.mA);
            // These buttons show only on isMerlinSentry devices and only for their matching sensor
            // type or range. They are toggled on every call, so switching sensors also hides the
            // button for the old one.
            ToggleDivVis("btn_V_0to10_DC",
                Solnonix.device.isMerlinSentry && firstSensorRange == SensorRange.V_0to10);
            ToggleDivVis("btn_V_neg10to10_DC",
                Solnonix.device.isMerlinSentry && firstSensorRange == SensorRange.V_neg10to10_DC);
            ToggleDivVis("btn_FreqGen", Solnonix.device.isMerlinSentry && firstSensorRange == SensorRange.FreqGen);
            ToggleDivVis("btn_FlowRate", Solnonix.device.isMerlinSentry && firstSensorRange == SensorRange.FlowRate);
            ToggleDivVis("btn_RPM", Solnonix.device.isMerlinSentry && firstSensorRange == SensorRange.RPM);

            // The channel name div shows for isZen or isP2P devices only.
            bool is_app_bridge_ncl_P2P_visible = Solnonix.device.isZen || Solnonix.device.isP2P;

            ToggleDivVis("channel-name", is_app_bridge_ncl_P2P_visible);

            // && binds tighter than ||, so this reads isP2P OR (isZen AND not a Nimbus input AND
            // module type not QUAD_MA). A P2P device therefore ignores both the Nimbus-input and
            // the QUAD_MA exclusions.
            bool is_app_bridge_ncl_P2P_visible_with_ISO_exception =
                Solnonix.device.isP2P || Solnonix.device.isZen &&
                !isInputTypeNimbus &&
                !(imType == IMtype.QUAD_MA);

            // The Zen button divs use the combined flag above plus one sensor type or range each.
            // For example, a Zen device with a QUAD_MA module and an mA sensor shows no Zen mA
            // button.
            ToggleDivVis("btn_mA_4-20_DC_Zen",
                is_app_bridge_ncl_P2P_visible_with_ISO_exception && firstSensorType == SensorType.mA);

            ToggleDivVis("btn_V_0to10_DC_Zen",
                is_app_bridge_ncl_P2P_visible_with_ISO_exception && firstSensorRange == SensorRange.V_0to10);

            ToggleDivVis("btn_V_neg10to10_DC_Zen",
                is_app_bridge_ncl_P2P_visible_with_ISO_exception && firstSensorRange == SensorRange.V_neg10to10_DC);

            // These two buttons compare the raw list index, including the onboard offset added
            // earlier. A non-Nimbus input on a bridge with two or more onboard inputs has an index
            // of at least 2, so neither button shows for it.
            ToggleDivVis("btn_mA_4-20_DC_Nimbus1", Solnonix.device.isNimbusIoTBridge && firstSensorType == SensorType.mA && indexIM == 0);
            ToggleDivVis("btn_mA_4-20_DC_Nimbus2", Solnonix.device.isNimbusIoTBridge && firstSensorType == SensorType.mA && indexIM == 1);
            // One pulse-generator button covers the fast count, debounced count, flow count and
            // frequency ranges. Flow rate and RPM have their own buttons.
            ToggleDivVis("btn_DigiPulseGen_Zen",
                is_app_bridge_ncl_P2P_visible_with_ISO_exception && (firstSensorRange == SensorRange.CountFast ||
                                                     firstSensorRange == SensorRange.CountDebounced ||
                                                     firstSensorRange == SensorRange.FlowCount ||
                                                     firstSensorRange == SensorRange.FreqGen));

            ToggleDivVis("btn_FlowRate_Zen",
                is_app_bridge_ncl_P2P_visible_with_ISO_exception && firstSensorRange == SensorRange.FlowRate);

            ToggleDivVis("btn_RPM_Zen",
                is_app_bridge_ncl_P2P_visible_with_ISO_exception && firstSensorRange == SensorRange.RPM);

            // The condition groups as (isZen AND isNimbusIoTBridge) OR isMerlinSentry. These
            // scripts run in the page so that the matching button state is applied without a user
            // click.
            if (Solnonix.device.isZen && Solnonix.device.isNimbusIoTBridge ||
                Solnonix.device.isMerlinSentry)
            {
                //-----------------------------------------------------------
                // These all assume Zen selected.
                //
                if (firstSensorType == SensorType.mA &&
                    imType != IMtype.QUAD_MA)
                {
                    string prefix = Solnonix.device.GetProductPrefix(Solnonix.device.deviceType);

                    // A non-Nimbus input on the bridge uses the zen prefix in place of the
                    // bridge's own product prefix.
                    if (Solnonix.device.isNimbusIoTBridge && !isInputTypeNimbus)
                    {
                        prefix = "zen";
                    }

                    // The third argument turns the zero-based index back into a one-based number.
                    // For example, index 2 for the first non-Nimbus input on a two-input bridge is
                    // sent as 3.
                    mainUC.ExecuteScript(mainUC.browser, "mA_4to20_Click", new object[] { 0, prefix, indexIM + 1 });
                }
                else if (firstSensorRange == SensorRange.FreqGen)
                {
                    // The pulse-family scripts take the isZen flag as their second argument, so
                    // the same script serves Zen and Merlin Sentry devices.
                    mainUC.ExecuteScript(mainUC.browser, "FreqGen_Click", new object[] { 0, Solnonix.device.isZen });
                }
                else if (firstSensorRange == SensorRange.FlowRate)
                {
                    mainUC.ExecuteScript(mainUC.browser, "FlowRate_Click", new object[] { 0, Solnonix.device.isZen });
                }
                else if (firstSensorRange == SensorRange.RPM)
                {
                    mainUC.ExecuteScript(mainUC.browser, "RPM_Click", new object[] { 0, Solnonix.device.isZen });
                }

                if (Solnonix.device.isZen)
                {
                    // The voltage scripts run only when isZen is set, on top of any mA or pulse
                    // script above. The 0-10 V script is skipped on the bridge, but the -10 to 10
                    // V script is not.
                    if (firstSensorRange == SensorRange.V_0to10 && !Solnonix.device.isNimbusIoTBridge)
                    {
                        mainUC.ExecuteScript(mainUC.browser, "V_0to10_Click", new object[] { 0, Solnonix.device.isZen });
                    }
                    else if (firstSensorRange == SensorRange.V_neg10to10_DC)
                    {
                        mainUC.ExecuteScript(mainUC.browser, "V_neg10to10_Click", new object[] { 0, Solnonix.device.isZen });
                    }
                }
            }
            else if (Solnonix.device.deviceType == ProductInfo.DeviceType.P2P)
            {
                //-----------------------------------------------------------
                // Like the above ... but this is for P2P.
                //
                if (firstSensorType == SensorType.mA)
                {
                    // P2P uses its own script names with a single argument, and at most one script
                    // runs for the primary sensor.
                    mainUC.ExecuteScript(mainUC.browser, "mA_4to20_P2P_Click", new object[] { 0 });
                }
                else if (firstSensorRange == SensorRange.V_0to10)
                {
                    mainUC.ExecuteScript(mainUC.browser, "V_0to10_P2P_Click", new object[] { 0 });
                }
                else if (firstSensorRange == SensorRange.V_neg10to10_DC)
                {
                    mainUC.ExecuteScript(mainUC.browser, "V_neg10to10_P2P_Click", new object[] { 0 });
                }
                else if (firstSensorRange == SensorRange.FreqGen)
                {
                    mainUC.ExecuteScript(mainUC.browser, "FreqGen_P2P_Click", new object[] { 0 });
                }
                else if (firstSensorRange == SensorRange.FlowRate)
                {
                    mainUC.ExecuteScript(mainUC.browser, "FlowRate_P2P_Click", new object[] { 0 });
                }
                else if (firstSensorRange == SensorRange.RPM)
                {
                    mainUC.ExecuteScript(mainUC.browser, "RPM_P2P_Click", new object[] { 0 });
                }
            }

            for (int i = 0; i < inputIDs.Length; i++)
            {
                // The one div shown is the one whose id equals the wiring image name, or
                // input_Potentiometer for any POT sensor. All other ids are hidden, and if none
                // match, every input div is hidden.
                string correspondingID = imgSrc;

                if (firstSensorType == SensorType.POT)
                {
                    correspondingID = "input_Potentiometer";
                }

                ToggleDivVis(inputIDs[i], correspondingID == inputIDs[i]);
            }

            //---------------------------------------------------------------
            // Show the unique controls for the selected sensor type and range.
            //
            ToggleDivVis("sampling_rate", pnlPrimarySamplingRate.Visible);

            // From here on, most divs copy the Visible flag of the matching panel as it is right
            // now, so those panels must already show the current sensor for the page to agree.
            ToggleDivVis("engineering-units", pnlPrimaryEngUnits_IM.Visible);
            ToggleDivVis("engineering-units-accs", pnlPrimaryEngUnits_Current.Visible);
            ToggleDivVis("engineering-units-flow", pnlPrimaryEngUnits_FlowRate.Visible);
            
            // Both jump-range divs follow the same panel. For Current sensors the switch below
            // replaces that with exactly one of the two.
            ToggleDivVis("jumpRange", pnlPrimaryJumpRange.Visible);
            ToggleDivVis("jumpRangeLo", pnlPrimaryJumpRange.Visible);

            if (firstSensorType == SensorType.Current)
            {
                switch (firstSensorRange)
                {
                    // The low-current 4-20 ranges use the low jump-range div, and every other
                    // Current range uses the standard one. This is applied even when
                    // pnlPrimaryJumpRange is hidden.
                    case SensorRange.Current_420L_010:
                    case SensorRange.Current_420L_020:
                    case SensorRange.Current_420L_050:
                    {
                        ToggleDivVis("jumpRange", false);
                        ToggleDivVis("jumpRangeLo", true);
                        break;
                    }
                    default:
                    {
                        ToggleDivVis("jumpRange", true);
                        ToggleDivVis("jumpRangeLo", false);
                        break;
                    }
                }

            }

            // The sensor-fail div is hidden on every call that gets this far.
            ToggleDivVis("sensor-fail", false);
            ToggleDivVis("offset-trim", pnlPrimaryOffsetTrim.Visible);
            // The filter time div also shows for conductance or pH inputs, even while its panel is
            // hidden.
            ToggleDivVis("filter-time-constant", pnlPrimaryFilterTime.Visible || isConductanceOrPh);
            ToggleDivVis("linearization", pnlPrimaryLinearization.Visible);
            ToggleDivVis("temp-scale", pnlPrimaryTemperatureScale.Visible);

            // Unlike the panel-copied divs, these three depend only on the sensor type, so at most
            // one of them shows.
            ToggleDivVis("sensor-type-tc", firstSensorType == SensorType.TC);
            ToggleDivVis("sensor-type-rtd", firstSensorType == SensorType.RTD);
            ToggleDivVis("sensor-type-ntc", firstSensorType == SensorType.NTC);

            // One flow-rate panel drives two divs, split by whether the sensor is mA or V. Any
            // other type hides both.
            ToggleDivVis("ma-flow-rate", pnlPrimaryFlowRateInput.Visible && firstSensorType == SensorType.mA);
            ToggleDivVis("v-flow-rate", pnlPrimaryFlowRateInput.Visible && firstSensorType == SensorType.V);

            // && binds tighter than ||, so this reads isNimbusFamily OR (an mA sensor on a 4-20
            // range). Exactly one of the two heading divs below is shown.
            bool display_TC_RTD_with_Linearization_Invisible = Solnonix.device.isNimbusFamily ||
                                                               firstSensorType == SensorType.mA &&
                                                               (firstSensorRange == SensorRange.mA_4to20 ||
                                                                firstSensorRange == SensorRange.mA_4to20_flowRate);

            ToggleDivVis("heading-420", display_TC_RTD_with_Linearization_Invisible);
            ToggleDivVis("heading-0420", !display_TC_RTD_with_Linearization_Invisible);

            if (Solnonix.device.isMerlinSentry)
            {
                // The zero div is changed only on Merlin Sentry devices. On other devices it keeps
                // whatever state the page already had.
                ToggleDivVis("zero", Solnonix.device.isSentryOrMerlinV2Plus);
            }

            //---------------------------------------------------------------
            // For consistency, always display the clamping HTML widgetry ... invisible when not in use except for 
            // Zen-XPS.
            //
            if (Solnonix.device.deviceType == ProductInfo.DeviceType.P2P)
            {
                ToggleDivVis("clamping", pnlPrimaryClamping.Visible);
            }
            else
            {
                ToggleDivVis("clamping", pnlPrimaryClamping.Visible);
            }

            // The scaling-offset div and the three mode divs after it all need the scaling panel
            // to be visible. Each mode div also needs its own mode index selected, so at most one
            // mode div shows when the three index fields differ.
            ToggleDivVis("scaling-offset", pnlPrimaryScalingOffsetControls.Visible);

            ToggleDivVis("factory-default",
                pnlPrimaryScalingOffsetControls.Visible &&
                cmbPrimaryScalingOffsetMode.SelectedIndex == factoryScaleIndexPrimary);

            ToggleDivVis("custom-scaling",
                pnlPrimaryScalingOffsetControls.Visible &&
                cmbPrimaryScalingOffsetMode.SelectedIndex == customScaleIndexPrimary);

            ToggleDivVis("two-point",
                pnlPrimaryScalingOffsetControls.Visible &&
                cmbPrimaryScalingOffsetMode.SelectedIndex == twoPointIndexPrimary);

            // The K-factor input div follows the FlowRate range alone, while the K-factor div also
            // needs custom scaling selected. The PPR pair below follows the same rule for RPM.
            ToggleDivVis("input_K-factor",
                firstSensorRange == SensorRange.FlowRate);

            ToggleDivVis("K-factor",
                cmbPrimaryScalingOffsetMode.SelectedIndex == customScaleIndexPrimary &&
                firstSensorRange == SensorRange.FlowRate);

            ToggleDivVis("input_PPR",
                firstSensorRange == SensorRange.RPM);

            ToggleDivVis("PPR",
                cmbPrimaryScalingOffsetMode.SelectedIndex == customScaleIndexPrimary &&
                firstSensorRange == SensorRange.RPM);

            // Brightness, decimal places, auto-ranging and output retransmit copy their panels
            // directly.
            ToggleDivVis("brightness",      pnlBrightness.Visible);

            //---------------------------------------------------------------
            // These were always visible versus hide the entire collection.
            //
            ToggleDivVis("decimal-places",  pnlDP.Visible);
            ToggleDivVis("auto-ranging",    pnlAutoRanging.Visible);
            
            //---------------------------------------------------------------
            // Same.
            //
            ToggleDivVis("output-retrans",  pnlOutput_Title.Visible);
            
            //---------------------------------------------------------------
            // 2021-10-04 Need:
            //
            // The for Output FAILSTATE they do not show line graph, 0-20ma, etc, but they do show the lead wire diagram.
            //
            // Can just call this a FAILSTATE instead? related to NP-170/130 enhancement? :
            //
            // So now there are 2 changes:
            //
            // 1. In Scaling / Output, just remove the line graph and measurement section for 0-20mA, 4-20mA, 0-1V, 0-10V,
            //    -10 to 10V.
            //
            // 2. Add Output FAILSTATE, with same as above except keep the lead wire instructions.
            //
            if (Solnonix.device.isMerlinSentry)
            {
                // The fail-state div is changed only on Merlin Sentry devices.
                ToggleDivVis("fail-state", pnlOutputFailState.Visible);
            }

            // The nested conductance control runs its own page changes after this one's toggles.
            // selDiv is reset only on this path, not on the early return above.
            conductanceInputUC.CustomizeHTML();
            selDiv = "";
        }
        #endregion

        public void SectionClick(string destDiv, bool doGenEvent)
        {
            string newURL = "";

            // The tests run in order: P2P and PoE_TO_IO share one page, transmitters come before
            // isZen, and any device not matched falls to the Merlin page. A device that is both a
            // transmitter and Zen therefore gets the transmitter page.
            if (Solnonix.device.deviceType == ProductInfo.DeviceType.P2P ||
                Solnonix.device.deviceType == ProductInfo.DeviceType.PoE_TO_IO)
            {
                newURL = HTMLHelper.urlInput_P2P;
            }
            else if (Solnonix.device.isTransmitter)
            {
                newURL = HTMLHelper.urlInput_Transmitters;
            }
            else if (Solnonix.device.isZen)
            {
                newURL = HTMLHelper.urlInput_Zen;
            }
            else if (Solnonix.device.deviceType == ProductInfo.DeviceType.MERLIN_SENTRY)
            {
                newURL = HTMLHelper.urlInput_Sentry;
            }
            else
            {
                //-----------------------------------------------------------
                // 2021-06-01 This was if merlin active was true ... anyway moved the original else
                // to the first fall through case.
                //
                newURL = HTMLHelper.urlInput_Merlin;
            }

            // The page is loaded and scrolled to destDiv before the optional event is raised, so
            // handlers of that event run after navigation has been started.
            GoToPageScrollToDivAndSelect(destDiv, newURL);

            if (doGenEvent)
            {
                GenEvent();
            }

            //-----------------------------------------------------------------
            // 2021-10-04 Merlin Sentry "Wrench" button on first screen does not work without
            // a forced redraw.
            //
            Define.Utilities.Helper.InvalidateAndRefreshControl(this);
        }

        //-------------------------------------------------------------------
        public void SectionClick(string destDiv)
        {
            // The one-argument overload always raises the event.
            SectionClick(destDiv, true);
        }

        //-------------------------------------------------------------------
        private void switchCurrentSensorRange(SensorRange inputRange)
        {
            // The list is rebuilt on each call. A range outside the nine Current cases leaves it
            // empty before the combobox is filled.
            mapPrimaryJumpRange.ClearItems();

            switch (inputRange)
            {
                // Each family lists its three members whichever one is passed in. For example,
                // Current_420_150 produces the 420 entries labelled 0-100A, 0-150A and 0-200A, so
                // the current choice stays in the list.
                case SensorRange.Current_010_100:
                    mapPrimaryJumpRange.AddItem("None  (0-100A)", SensorRange.Current_010_100);
                    mapPrimaryJumpRange.AddItem("Mid   (0-150A)", SensorRange.Current_010_150);
                    mapPrimaryJumpRange.AddItem("High  (0-200A)", SensorRange.Current_010_200);
                    break;
                case SensorRange.Current_010_150:
                    mapPrimaryJumpRange.AddItem("None  (0-100A)", SensorRange.Current_010_100);
                    mapPrimaryJumpRange.AddItem("Mid   (0-150A)", SensorRange.Current_010_150);
                    mapPrimaryJumpRange.AddItem("High  (0-200A)", SensorRange.Current_010_200);
                    break;
                case SensorRange.Current_010_200:
                    mapPrimaryJumpRange.AddItem("None  (0-100A)", SensorRange.Current_010_100);
                    mapPrimaryJumpRange.AddItem("Mid   (0-150A)", SensorRange.Current_010_150);
                    mapPrimaryJumpRange.AddItem("High  (0-200A)", SensorRange.Current_010_200);
                    break;
                case SensorRange.Current_420_100:
                    mapPrimaryJumpRange.AddItem("None  (0-100A)", SensorRange.Current_420_100);
                    mapPrimaryJumpRange.AddItem("Mid   (0-150A)", SensorRange.Current_420_150);
                    mapPrimaryJumpRange.AddItem("High  (0-200A)", SensorRange.Current_420_200);
                    break;
                case SensorRange.Current_420_150:
                    mapPrimaryJumpRange.AddItem("None  (0-100A)", SensorRange.Current_420_100);
                    mapPrimaryJumpRange.AddItem("Mid   (0-150A)", SensorRange.Current_420_150);
                    mapPrimaryJumpRange.AddItem("High  (0-200A)", SensorRange.Current_420_200);
                    break;
                case SensorRange.Current_420_200:
                    mapPrimaryJumpRange.AddItem("None  (0-100A)", SensorRange.Current_420_100);
                    mapPrimaryJumpRange.AddItem("Mid   (0-150A)", SensorRange.Current_420_150);
                    mapPrimaryJumpRange.AddItem("High  (0-200A)", SensorRange.Current_420_200);
                    break;
                case SensorRange.Current_420L_010:
                    mapPrimaryJumpRange.AddItem("None  (0-10A)", SensorRange.Current_420L_010);
                    mapPrimaryJumpRange.AddItem("Mid   (0-20A)", SensorRange.Current_420L_020);
                    mapPrimaryJumpRange.AddItem("High  (0-50A)", SensorRange.Current_420L_050);
                    break;
                case SensorRange.Current_420L_020:
                    mapPrimaryJumpRange.AddItem("None  (0-10A)", SensorRange.Current_420L_010);
                    mapPrimaryJumpRange.AddItem("Mid   (0-20A)", SensorRange.Current_420L_020);
                    mapPrimaryJumpRange.AddItem("High  (0-50A)", SensorRange.Current_420L_050);
                    break;
                case SensorRange.Current_420L_050:
                    mapPrimaryJumpRange.AddItem("None  (0-10A)", SensorRange.Current_420L_010);
                    mapPrimaryJumpRange.AddItem("Mid   (0-20A)", SensorRange.Current_420L_020);
                    mapPrimaryJumpRange.AddItem("High  (0-50A)", SensorRange.Current_420L_050);
                    break;
            }

            mapPrimaryJumpRange.AddItemsToCombobox();
        }

        //-------------------------------------------------------------------
        // Called multiple places.
        //
        private void AddControlPanelsToSectionPanelAndHideUnadded(
            List<Panel> pnlsToAdd,
            List<Panel> listAllChildControlPanels,
            ref Panel sectionPanel)
        {
            // vpos is the running vertical offset inside the section panel, passed by ref to the
            // placement helper. Its final value becomes the section height.
            int vpos = 0;

            foreach (Panel cloned_panel in pnlsToAdd)
            {
                //-----------------------------------------------------------
                // 2021-10-04 Additionally ... I need:
                //
                // Add extra padding for the Graph only in Merlin Sentry Scaling-Output.
                //
                // This is to help highlight the 90-degree-ness of the terminal wiring and meter
                // display, because it is primarily from Sentry it borrowed this.
                //
                // 6px padding above the graph.
                //
                if (Solnonix.device.isMerlinSentry && cloned_panel == pnlOutputGraph)
                {
                    vpos += 6;
                }

                int leftIndent = cloned_panel == pnlOutputGraph ? 4 : 0;

                Utilities.UIHelper.AddPanelToUI_Vertical(cloned_panel, leftIndent, 0, ref vpos);

                // By De Morgan, this holds when the panel is one of the primary, secondary or
                // display titles, or is pnlOutput_Title, and adds 3 pixels of spacing after each
                // of them.
                if (!(cloned_panel != pnlPrimaryTitle &&
                      cloned_panel != pnlSecondaryTitle &&
                      cloned_panel != pnlDisplayTitle) ||
                    cloned_panel == pnlOutput_Title)
                {
                    vpos += 3;
                }
            }

            // Width comes from the shared content column width, and height from the stacked panels
            // and their spacing.
            sectionPanel.Size = new Size(contentColumnWidth, vpos);

            // Clear out the entire child control list if it exists in that
            // section panel.
            //
            for (int i = 0; i < listAllChildControlPanels.Count; i++)
            {
                // Panels in both lists are moved into the section panel and shown. Listed panels
                // not chosen are hidden but keep their current parent. A chosen panel missing from
                // the full list is placed by the loop above but is not re-parented or shown here.
                bool bVisFlag = false;

                for (int j = 0; j < pnlsToAdd.Count; j++)
                {
                    if (listAllChildControlPanels[i] == pnlsToAdd[j])
                    {
                        listAllChildControlPanels[i].Parent = sectionPanel;
                        bVisFlag = true;
                        break;
                    }
                }

                listAllChildControlPanels[i].Visible = bVisFlag;
            }
        }

        private void RecursivelyAssignClickEventIfNull(Control parentControl)
        {
            // The match is by Name, so any control with the same Name as the scaling-offset
            // content panel stops the walk, and its whole subtree is skipped.
            if (parentControl.Name == pnlScalingOffset_PrimaryContent.Name)
            {
                return;
            }

            // GenClick is attached only when HasEventHandler reports no handler for EventClick, so
            // a control that already has one keeps it without a second subscription.
            if (!HasEventHandler(parentControl, "EventClick"))
            {
                parentControl.Click += GenClick;
            }

            // Recursion visits every descendant depth-first, applying the same skip and attach
            // rules at each level.
            foreach (Control control in parentControl.Controls)
            {
                RecursivelyAssignClickEventIfNull(control);
            }
        }

        #endregion
    }
}
