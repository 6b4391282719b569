/*
 * Fills the Inputs page's combo boxes and lays out its panels from the device type and the
 * channel's most recent input data, and reads the chosen sensor type and range back. The range
 * setup methods rebuild mapPrimaryInputRange or mapSecondaryInputRange from a SensorType,
 * sometimes with extra ranges per entry. GetPrimarySensorTypeAndRange later resolves those extras
 * from the flow-rate checkbox and the jump-range combo. The scaling panel methods store each
 * option's combo position in index fields, and the live-trace buttons swap graphs and images.
 * GenEvent re-runs the scaling/offset Done handler after graph clicks, but only outside loading
 * and only while that panel is visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WorkBench.DataClasses;
using ProductInfo = Define.ProductInfo;

namespace WorkBench.UserControls.Configurator
{
    public partial class InputsUC : WorkBench.UserControls.Configurator.BaseChannelClassUC
    {
        #region util
        /// <summary>
        /// Reports whether any delegate is attached to an event of the given control by reading the
        /// non-public Component.Events list through reflection. eventName is the name of the static
        /// key field on Control. If no field has that exact name, the first five characters are
        /// dropped and "Event" is appended: "EventClick" becomes "ClickEvent". If neither field
        /// exists, GetValue is called on null and throws.
        /// </summary>
        bool HasEventHandler(Control control, string eventName)
        {
            EventHandlerList eventHandlerList = (EventHandlerList)typeof(Component).GetProperty("Events", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(control, null);
            object eventName_Key = (typeof(Control).GetField(eventName, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic) ?? typeof(Control).GetField(eventName.Substring(5) + "Event", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)).GetValue(null);  // Mono names the key ClickEvent
            // Indexing the list by the key returns null when no handler was ever added for that
            // event, which the next check turns into false.
            Delegate eventHandlerDelegate = eventHandlerList[eventName_Key];
            if (eventHandlerDelegate == null)
            {
                return false;
            }
            // A removed handler can leave a delegate whose invocation list is counted here, so the
            // length is checked rather than only the null test.
            Delegate[] invocationList = eventHandlerDelegate.GetInvocationList();
            return invocationList.Length > 0;
        }
        /// <summary>
        /// Adapter with the EventHandler signature so GenEvent can be attached as a click handler.
        /// </summary>
        private void GenClick(object sender, EventArgs e)
        {
            GenEvent();
        }
        /// <summary>
        /// Invokes ScalingOffsetUC_DoneClicked with this as sender, but only after loading has
        /// finished and while the primary scaling/offset content panel is shown. This keeps
        /// programmatic updates and hidden panels from triggering it.
        /// </summary>
        private void GenEvent()
        {
            if (!this.isLoading && this.pnlScalingOffset_PrimaryContent.Visible)
            {
                this.ScalingOffsetUC_DoneClicked(this, new EventArgs());
            }
        }
        #endregion

        #region eventHandlers
        private void InputOutputUC_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Tag "1" marks the selected button, so clicking the input button while it is already
        /// selected passes false and switches to the output graph. While the output graph is
        /// selected, the click passes true and selects input.
        /// </summary>
        private void pnlInputGraphButton_Click(object sender, EventArgs e)
        {
            ToggleInputOutputGraph((((Panel)sender).Tag.ToString() != "1"));
            GenEvent();
        }
        /// <summary>
        /// Mirror of the input button: with this button's Tag "1" (output shown) the click passes
        /// true and selects input. With Tag "0" it passes false and selects output.
        /// </summary>
        private void pnlOutputGraphButton_Click(object sender, EventArgs e)
        {
            ToggleInputOutputGraph((((Panel)sender).Tag.ToString() == "1"));
            GenEvent();
        }
        /// <summary>
        /// Keeps the two button Tags opposite ("1"/"0") and shows exactly one of zgcInput and
        /// zgcOutput, so the click handlers can read the current state from the Tags alone.
        /// </summary>
        private void ToggleInputOutputGraph(bool selectInput)
        {
            pnlInputGraphButton.Tag = (selectInput) ? "1" : "0";
            pnlOutputGraphButton.Tag = (selectInput) ? "0" : "1";

            this.zgcInput.Visible = selectInput;
            this.zgcOutput.Visible = !selectInput;

            string inputButtonImage = (selectInput) ? "btn_LiveTrace_Input_Selected.png" : "btn_LiveTrace_Input.png";
            string outputButtonImage = (selectInput) ? "btn_LiveTrace_Output.png" : "btn_LiveTrace_Output_Selected.png";

            // The previous images are captured before replacement and disposed only afterwards, so
            // the panels never hold a disposed image. Image.FromFile keeps the file open until the
            // image is disposed, so skipping the Dispose calls would leave one open file per
            // toggle.
            Image oldInputImage = this.pnlInputGraphButton.BackgroundImage;
            Image oldOutputImage = this.pnlOutputGraphButton.BackgroundImage;
            this.pnlInputGraphButton.BackgroundImage = Image.FromFile(WorkBench.Solnonix.filePath_ToolBox + inputButtonImage);
            this.pnlOutputGraphButton.BackgroundImage = Image.FromFile(WorkBench.Solnonix.filePath_ToolBox + outputButtonImage);
            if (oldInputImage != null) oldInputImage.Dispose();
            if (oldOutputImage != null) oldOutputImage.Dispose();
        }
        #endregion //end eventHandlers

        /// <summary>
        /// Ignored during isLoading so that filling the scaling/offset controls from device data
        /// does not register as a user edit.
        /// </summary>
        private void ScalingOffsetUC_ValueChanged(object sender, EventArgs e)
        {
            if (this.isLoading) return;
            ValueChanged();
        }

        /// <summary>
        /// Sizes the live-trace controls column and places the graph container right of it. A
        /// transmitter measures from lblNoOutputLoop, and other devices measure from
        /// pnlInputGraphButton. Example: a button 80 px wide gives startPosX 100, so the graph
        /// starts at x=100 and is pnlOutputGraph.Width − 100 wide.
        /// </summary>
        private void FormatGraphPanel()
        {

            int startPosX = (Solnonix.device.isTransmitter) ? this.lblNoOutputLoop.Width + 20 : this.pnlInputGraphButton.Width + 20;
            pnlLiveTraceControlsContainer.Size = new Size(startPosX, pnlLiveTraceControlsContainer.Height);

            // Anchoring is switched off while the container is moved and resized, then restored.
            // The restored anchors then take their edge distances from the new bounds rather than
            // stretching from the old ones.
            pnlGraphContainer.Anchor = AnchorStyles.None;
            pnlGraphContainer.Location = new Point(startPosX, 0);
            pnlGraphContainer.Size = new Size(pnlOutputGraph.Width - startPosX, pnlGraphContainer.Height);
            pnlGraphContainer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            // In simulation mode the graph panel is hidden and the "unavailable" label is brought
            // in front in its place.
            lblGraphUnavailable.Visible = Solnonix.isSimMode;
            lblGraphUnavailable.BringToFront();
            this.pnlOutputGraph.Visible = !Solnonix.isSimMode;
        }
        /// <summary>
        /// Only the mA type adds anything here: a single 4-20mA entry that also carries its
        /// flow-rate range. Unlike SetupcmbPrimaryInputRangeFromType, it neither clears
        /// mapPrimaryInputRange first nor calls AddItemsToCombobox.
        /// </summary>
        private void SetupInputRangeCmbFromTypeNimbus(SensorType sensorType)
        {
            switch (sensorType)
            {
                case SensorType.mA:

                    mapPrimaryInputRange.AddItem("4-20mA", SensorRange.mA_4to20, SensorRange.mA_4to20_flowRate);

                    break;
            }
        }
        /// <summary>
        /// Rebuilds the primary range list for the given sensor type and sets the caption to
        /// "Sensor Type", "Input Range" or "Input Type" to suit it. Which entries appear depends on
        /// the device flags and, for Current, on the OEM. A type or device with no matching case
        /// leaves the combo empty after AddItemsToCombobox.
        /// </summary>
        private void SetupcmbPrimaryInputRangeFromType(SensorType sensorType)
        {
            this.mapPrimaryInputRange.ClearItems();
            switch (sensorType)
            {
                // NULL returns straight after clearing the map, before the caption is changed and
                // before AddItemsToCombobox runs.
                case SensorType.NULL:
                    {
                        return;
                    }
                case SensorType.TC:
                    {
                        this.lblPrimaryInputRange.Text = "Sensor Type";
                        this.mapPrimaryInputRange.AddItem("J type", SensorRange.J);
                        this.mapPrimaryInputRange.AddItem("K type", SensorRange.K);
                        this.mapPrimaryInputRange.AddItem("R type", SensorRange.R);
                        this.mapPrimaryInputRange.AddItem("S type", SensorRange.S);
                        this.mapPrimaryInputRange.AddItem("T type", SensorRange.T);
                        this.mapPrimaryInputRange.AddItem("B type", SensorRange.B);
                        this.mapPrimaryInputRange.AddItem("N type", SensorRange.N);
                        this.mapPrimaryInputRange.AddItem("E type", SensorRange.E);
                        break;
                    }
                case SensorType.RTD:
                    {
                        this.lblPrimaryInputRange.Text = "Sensor Type";
                        // The RTD list depends on device type and the channel's IM type, so it is
                        // built in AddRTDTypesToComboBox. That method clears and fills this same
                        // map itself.
                        this.AddRTDTypesToComboBox(this.mapPrimaryInputRange);
                        break;
                    }
                case SensorType.NTC:
                    {
                        this.lblPrimaryInputRange.Text = "Sensor Type";
                        this.mapPrimaryInputRange.AddItem("10K (Beta 3984)", SensorRange.NTC_1);
                        this.mapPrimaryInputRange.AddItem("10K (Beta 3435)", SensorRange.NTC_2);
                        this.mapPrimaryInputRange.AddItem("SHS-A5", SensorRange.NTC_SHS_A5);
                        break;
                    }
                case SensorType.mA:
                    {
                        this.lblPrimaryInputRange.Text = "Input Range";
                        // The second range is the flow-rate form of the same entry.
                        // GetPrimarySensorTypeAndRange switches to it when the flow-rate checkbox
                        // is ticked and ContainsType finds it in the map.
                        this.mapPrimaryInputRange.AddItem("0-20mA", SensorRange.mA_0to20, SensorRange.mA_0to20_flowRate);
                        this.mapPrimaryInputRange.AddItem("4-20mA", SensorRange.mA_4to20, SensorRange.mA_4to20_flowRate);

                        break;
                    }
                case SensorType.V:
                    {
                        this.lblPrimaryInputRange.Text = "Input Range";
                        // The voltage branches are tried in order and only the first that matches
                        // adds items. A device that matches none gets an empty voltage range list.
                        if (Solnonix.device.deviceType == ProductInfo.DeviceType.Zen_Input_Type2_Thermocouple || Solnonix.device.deviceType == ProductInfo.DeviceType.Zen_Input_Type2_mVOC)
                        {
                            this.mapPrimaryInputRange.AddItem("+/-200mV", SensorRange.V_0to100mV);
                            this.mapPrimaryInputRange.AddItem("-100mV to 1V", SensorRange.V_0to1);
                            this.mapPrimaryInputRange.AddItem("0-10V", SensorRange.V_0to10);
                            this.mapPrimaryInputRange.AddItem("+/-10V", SensorRange.V_neg10to10_DC);
                            this.mapPrimaryInputRange.AddItem("0-50V", SensorRange.V_0to100V);

                        }
                        else if (Solnonix.device.deviceType == ProductInfo.DeviceType.Zen_Input_Type2_EC_Level)
                        {
                            this.mapPrimaryInputRange.AddItem("0-100mV", SensorRange.V_0to100mV);
                            this.mapPrimaryInputRange.AddItem("0-10V", SensorRange.V_0to10);
                            this.mapPrimaryInputRange.AddItem("+/-10V", SensorRange.V_neg10to10_DC);
                        }
                        else if (Solnonix.device.isZenOrZigBeeInputOrTransmitter)
                        {
                            //include all.
                            this.mapPrimaryInputRange.AddItem("+/-200mV", SensorRange.mV_0to200);
                            this.mapPrimaryInputRange.AddItem("-200mV to 1V", SensorRange.V_0to1);
                            // Only this branch gives 0-10V a flow-rate form, so the V_0to10 to
                            // V_0to10_flowRate switch in GetPrimarySensorTypeAndRange can only
                            // happen for these devices.
                            this.mapPrimaryInputRange.AddItem("0-10V", SensorRange.V_0to10, SensorRange.V_0to10_flowRate);
                            this.mapPrimaryInputRange.AddItem("0-18V", SensorRange.V_0to18);
                        }
                        else if (Solnonix.device.isMerlinSentry)
                        {
                            this.mapPrimaryInputRange.AddItem("+/-200mV", SensorRange.mV_0to200);
                            this.mapPrimaryInputRange.AddItem("-200mV to 1V", SensorRange.V_0to1);
                            this.mapPrimaryInputRange.AddItem("0-10V", SensorRange.V_0to10);
                            this.mapPrimaryInputRange.AddItem("+/-10V", SensorRange.V_neg10to10_DC);
                            this.mapPrimaryInputRange.AddItem("-10 to 30V", SensorRange.V_neg10to30_DC);
                            this.mapPrimaryInputRange.AddItem("0-300V", SensorRange.V_300_DC);
                        }
                        break;
                    }
                case SensorType.PULSE:
                    {
                        // Zen - To accommodate the cia pulse input
                        this.lblPrimaryInputRange.Text = "Input Type";
                        // Zen devices get the six counter, frequency, flow and RPM modes. Merlin
                        // Sentry and ZigBee inputs get only the three frequency-based ones, and
                        // any other device gets none.
                        if (WorkBench.Solnonix.device.isZen)
                        {
                            this.mapPrimaryInputRange.AddItem("General Fast Counter", SensorRange.CountFast);
                            this.mapPrimaryInputRange.AddItem("General Debounced Counter", SensorRange.CountDebounced);
                            this.mapPrimaryInputRange.AddItem("General Frequency (0-2000.0Hz)", SensorRange.FreqGen);

                            this.mapPrimaryInputRange.AddItem("Flow Count", SensorRange.FlowCount);
                            this.mapPrimaryInputRange.AddItem("Flow Rate  (0-2000.0Hz)", SensorRange.FlowRate);
                            this.mapPrimaryInputRange.AddItem("RPM  (0-2000.0Hz)", SensorRange.RPM);
                        }
                        else if (Solnonix.device.isMerlinSentry || Solnonix.device.isZigbeeInput)
                        {
                            this.mapPrimaryInputRange.AddItem("General Frequency", SensorRange.FreqGen);
                            this.mapPrimaryInputRange.AddItem("Flow Rate", SensorRange.FlowRate);
                            this.mapPrimaryInputRange.AddItem("RPM", SensorRange.RPM);
                        }
                        break;
                    }
                case SensorType.POT:
                    {
                        this.lblPrimaryInputRange.Text = "Input Range";
                        if (Solnonix.device.isZenOrZigBeeInputOrTransmitter)
                        {
                            // Transmitters show a different upper bound on the high range caption,
                            // but both variants store SensorRange.POT_0to18.
                            string highText = (Solnonix.device.isTransmitter) ? "High Range (<1MΩ)" : "High Range (>2kΩ)";

                            this.mapPrimaryInputRange.AddItem("Low Range (<2kΩ)", SensorRange.POT_0to1);
                            this.mapPrimaryInputRange.AddItem(highText, SensorRange.POT_0to18);
                        }
                        else if (Solnonix.device.isMerlinSentry)
                        {
                            this.mapPrimaryInputRange.AddItem("4kΩ to 20kΩ", SensorRange.POT_MODE_1);
                            this.mapPrimaryInputRange.AddItem("1kΩ to 4kΩ", SensorRange.POT_MODE_2);
                            this.mapPrimaryInputRange.AddItem("<1kΩ", SensorRange.POT_MODE_3);
                        }
                        break;
                    }
                case SensorType.Current:
                    {
                        this.lblPrimaryInputRange.Text = "Sensor Type";

                        // Each current sensor entry carries three ranges.
                        // GetPrimarySensorTypeAndRange picks one with GetSpecificItemType, using
                        // the selected entry and the cmbPrimaryJumpRange index.
                        if (WorkBench.Solnonix.oemComp == ProductInfo.OEM_Comp.BrareRo)
                        {
                            this.mapPrimaryInputRange.AddItem("INCCT-2151", SensorRange.Current_420_100, SensorRange.Current_420_150, SensorRange.Current_420_200);
                        }
                        else
                        {
                            this.mapPrimaryInputRange.AddItem("ACCS-420-L", SensorRange.Current_420L_010, SensorRange.Current_420L_020, SensorRange.Current_420L_050);
                            this.mapPrimaryInputRange.AddItem("ACCS-420", SensorRange.Current_420_100, SensorRange.Current_420_150, SensorRange.Current_420_200);
                            this.mapPrimaryInputRange.AddItem("ACCS-010", SensorRange.Current_010_100, SensorRange.Current_010_150, SensorRange.Current_010_200);
                        }

                        break;
                    }
                case SensorType.Atten:
                    {
                        this.lblPrimaryInputRange.Text = "Input Range";
                        this.mapPrimaryInputRange.AddItem("0-100.00V", SensorRange.Atten_2dp);
                        this.mapPrimaryInputRange.AddItem("0-1000.0V", SensorRange.Atten_1dp);
                        break;
                    }
            }

            // Pushes the collected map entries into the combo box. Nothing appears in the combo
            // until this call.
            this.mapPrimaryInputRange.AddItemsToCombobox();
        }
        /// <summary>
        /// Secondary-channel counterpart of SetupcmbPrimaryInputRangeFromType. Apart from RTD and
        /// the OEM check for Current, its lists do not vary by device: V, PULSE and POT always add
        /// their full sets.
        /// </summary>
        private void SetupcmbSecondaryInputRangeFromType(SensorType sensorType)
        {
            this.mapSecondaryInputRange.ClearItems();

            switch (sensorType)
            {
                // As on the primary side, NULL leaves the map cleared and returns before the
                // caption or AddItemsToCombobox is touched.
                case SensorType.NULL:
                    {
                        return;
                    }
                case SensorType.TC:
                    {
                        this.lblSecondaryInputRange.Text = "Sensor Type";
                        this.mapSecondaryInputRange.AddItem("J type", SensorRange.J);
                        this.mapSecondaryInputRange.AddItem("K type", SensorRange.K);
                        this.mapSecondaryInputRange.AddItem("R type", SensorRange.R);
                        this.mapSecondaryInputRange.AddItem("S type", SensorRange.S);
                        this.mapSecondaryInputRange.AddItem("T type", SensorRange.T);
                        this.mapSecondaryInputRange.AddItem("B type", SensorRange.B);
                        this.mapSecondaryInputRange.AddItem("N type", SensorRange.N);
                        this.mapSecondaryInputRange.AddItem("E type", SensorRange.E);
                        break;
                    }
                case SensorType.RTD:
                    {
                        this.lblSecondaryInputRange.Text = "Sensor Type";
                        this.AddRTDTypesToComboBox(this.mapSecondaryInputRange);
                        break;
                    }
                case SensorType.NTC:
                    {
                        this.lblSecondaryInputRange.Text = "Sensor Type";
                        this.mapSecondaryInputRange.AddItem("10K (Beta 3984)", SensorRange.NTC_1);
                        this.mapSecondaryInputRange.AddItem("10K (Beta 3435)", SensorRange.NTC_2);
                        this.mapSecondaryInputRange.AddItem("SHS-A5", SensorRange.NTC_SHS_A5);
                        break;
                    }
                case SensorType.mA:
                    {
                        this.lblSecondaryInputRange.Text = "Input Range";
                        this.mapSecondaryInputRange.AddItem("0-20mA", SensorRange.mA_0to20, SensorRange.mA_0to20_flowRate);
                        this.mapSecondaryInputRange.AddItem("4-20mA", SensorRange.mA_4to20, SensorRange.mA_4to20_flowRate);
                        break;
                    }
                case SensorType.V:
                    {
                        this.lblSecondaryInputRange.Text = "Input Range";
                        this.mapSecondaryInputRange.AddItem("+/-200mV", SensorRange.mV_0to200);
                        this.mapSecondaryInputRange.AddItem("-200mV to 1V", SensorRange.V_0to1);
                        // 0-10V carries its flow-rate form here for every device, unlike the
                        // primary list where only one device branch adds it.
                        this.mapSecondaryInputRange.AddItem("0-10V", SensorRange.V_0to10, SensorRange.V_0to10_flowRate);
                        this.mapSecondaryInputRange.AddItem("0-18V", SensorRange.V_0to18);
                        break;
                    }
                case SensorType.PULSE:
                    {
                        // Zen - To accommodate the cia pulse input
                        this.lblSecondaryInputRange.Text = "Input Type";
                        this.mapSecondaryInputRange.AddItem("General Fast Counter", SensorRange.CountFast);
                        this.mapSecondaryInputRange.AddItem("General Debounced Counter", SensorRange.CountDebounced);
                        this.mapSecondaryInputRange.AddItem("General Frequency (0-2000.0Hz)", SensorRange.FreqGen);
                        this.mapSecondaryInputRange.AddItem("Flow Count", SensorRange.FlowCount);
                        this.mapSecondaryInputRange.AddItem("Flow Rate  (0-2000.0Hz)", SensorRange.FlowRate);
                        this.mapSecondaryInputRange.AddItem("RPM  (0-2000.0Hz)", SensorRange.RPM);
                        break;
                    }
                case SensorType.POT:
                    {
                        this.lblSecondaryInputRange.Text = "Input Range";
                        this.mapSecondaryInputRange.AddItem("Low Range (<2kΩ)", SensorRange.POT_0to1);
                        this.mapSecondaryInputRange.AddItem("High Range (>2kΩ)", SensorRange.POT_0to18);
                        break;
                    }

                case SensorType.Current:
                    {
                        this.lblSecondaryInputRange.Text = "Sensor Type";

                        // The OEM selects a single current sensor entry instead of the usual
                        // three. Each entry keeps three jump ranges.
                        if (WorkBench.Solnonix.oemComp == ProductInfo.OEM_Comp.BrareRo)
                        {
                            this.mapSecondaryInputRange.AddItem("INCCT-2151", SensorRange.Current_420_100, SensorRange.Current_420_150, SensorRange.Current_420_200);
                        }
                        else
                        {
                            this.mapSecondaryInputRange.AddItem("ACCS-420-L", SensorRange.Current_420L_010, SensorRange.Current_420L_020, SensorRange.Current_420L_050);
                            this.mapSecondaryInputRange.AddItem("ACCS-420", SensorRange.Current_420_100, SensorRange.Current_420_150, SensorRange.Current_420_200);
                            this.mapSecondaryInputRange.AddItem("ACCS-010", SensorRange.Current_010_100, SensorRange.Current_010_150, SensorRange.Current_010_200);
                        }

                        break;
                    }
                case SensorType.Atten:
                    {
                        this.lblSecondaryInputRange.Text = "Input Range";
                        this.mapSecondaryInputRange.AddItem("0-100.00V", SensorRange.Atten_2dp);
                        this.mapSecondaryInputRange.AddItem("0-1000.0V", SensorRange.Atten_1dp);
                        break;
                    }
            }

            this.mapSecondaryInputRange.AddItemsToCombobox();
        }
        /// <summary>
        /// Builds the RTD sensor list into the given map. It reads the most recent IM data for
        /// selChannel, preferring neither device nor deviceAlt by any rule shown here. The branch
        /// order matters: a transmitter that also counts as Zen/ZigBee/transmitter gets the
        /// DIN/JIS/CU10 list, because isTransmitter is tested first.
        /// </summary>
        private void AddRTDTypesToComboBox(UI.Configurator.ComboBoxMapper<SensorRange> map)
        {
            IMDataClass im = DataClassHelper.GetMostRecentIMdata(selChannel, WorkBench.Solnonix.device, WorkBench.Solnonix.deviceAlt);
            map.ClearItems();
            if (WorkBench.Solnonix.device.isMerlinSentry)
            {
                map.AddItem("Pt100 - 0.1 resolution", SensorRange.PT100_1dp);
                map.AddItem("Pt1000 - 0.1 resolution", SensorRange.PT1000_1dp);
            }
            else if (WorkBench.Solnonix.device.isTransmitter)
            {
                map.AddItem("Pt100 DIN", SensorRange.PT100_1dp_DIN);
                map.AddItem("Pt100 JIS", SensorRange.PT100_1dp_JIS);
                map.AddItem("CU10", SensorRange.PT100_1dp_CN10);
                map.AddItem("Pt1000 DIN", SensorRange.PT1000_1dp_DIN);
                map.AddItem("Pt1000 JIS", SensorRange.PT1000_1dp_JIS);
            }
            else if (WorkBench.Solnonix.device.isZenOrZigBeeInputOrTransmitter)
            {
                // Only isolated inputs (IN_ISO) add the 0.1-resolution entries, ahead of the 0.01
                // ones. Every other IM type on these devices offers only the 0.01-resolution pair.
                if (im.imType == IMtype.IN_ISO)
                {
                    map.AddItem("Pt100 - 0.1 resolution", SensorRange.PT100_1dp);
                    map.AddItem("Pt1000 - 0.1 resolution", SensorRange.PT1000_1dp);
                }
                map.AddItem("Pt100 - 0.01 resolution", SensorRange.PT100_2dp);
                map.AddItem("Pt1000 - 0.01 resolution", SensorRange.PT1000_2dp);
            }

            map.AddItemsToCombobox();
        }
        /// <summary>
        /// Item 0 is the display string for fail-low and item 1 for fail-high, so the selected
        /// index encodes isFailHigh directly. Any reader of this combo relies on that order.
        /// </summary>
        private void SetupFailStateCombo(AOMode aoMode, bool isFailHigh)
        {
            this.cmbOutputFailState.Items.Clear();

            this.cmbOutputFailState.Items.AddRange(new object[] {
                WorkBench.Solnonix.device.GetFailStateDisplayString(aoMode,false),
                WorkBench.Solnonix.device.GetFailStateDisplayString(aoMode,true)
            });

            this.cmbOutputFailState.SelectedIndex = (isFailHigh) ? 1 : 0;
        }

        /// <summary>
        /// Builds the primary scaling mode combo from the three show flags and records where each
        /// option landed. Hidden options keep −1. Example: showDefault=false with the others true
        /// gives custom 0, two-point 1 and factory −1. The label for the default option comes from
        /// GetDefaultScaling for the channel's current sensor type and range.
        /// </summary>
        private void FormatPrimaryScalingPanel(bool showDefault, bool showCustom, bool show2pt, ScaleOffsetType scaleOffsetType)
        {
            IMDataClass im = DataClassHelper.GetMostRecentIMdata(selChannel, WorkBench.Solnonix.device, WorkBench.Solnonix.deviceAlt);

            string defaultDisplayText = "Default (1:1)";
            string customDisplayText = "Custom Scaling/Offset";
            string twoPointDisplayText = "Live 2-Point Calibration";

            decimal sensRawPoint1 = 0;
            decimal sensRawPoint2 = 0;

            this.GetDefaultScaling(im.sensorType, im.sensorRange, ref defaultDisplayText, ref sensRawPoint1, ref sensRawPoint2);

            // COND_ORP inputs show the default option as "None" and never offer custom scaling,
            // whatever the caller passed in showCustom.
            if (im.imType == IMtype.COND_ORP)
            {
                defaultDisplayText = "None";
                showCustom = false;
            }

            this.cmbPrimaryScalingOffsetMode.Items.Clear();

            // The index fields are reset before the list is rebuilt so that no stale position from
            // an earlier layout survives a hidden option.
            this.factoryScaleIndexPrimary = -1;
            this.customScaleIndexPrimary = -1;
            this.twoPointIndexPrimary = -1;

            List<string> cmbItems = new List<string>();
            if (showDefault)
            {
                this.factoryScaleIndexPrimary = cmbItems.Count;
                cmbItems.Add(defaultDisplayText);
            }
            if (showCustom)
            {
                this.customScaleIndexPrimary = cmbItems.Count;
                cmbItems.Add(customDisplayText);
            }
            if (show2pt)
            {
                this.twoPointIndexPrimary = cmbItems.Count;
                cmbItems.Add(twoPointDisplayText);
            }

            // With every option hidden the method returns here: the combo stays empty and all
            // three index fields stay −1.
            if (cmbItems.Count < 1)
            {
                return;
            }

            string[] cmbItemArray = new string[cmbItems.Count];
            for (int i = 0; i < cmbItems.Count; i++)
            {
                cmbItemArray[i] = cmbItems[i];
            }
            this.cmbPrimaryScalingOffsetMode.Items.AddRange(cmbItemArray);

            int updatedIndex = -1;
            // FACTORY on a potentiometer maps to the two-point option, and both TWOPOINT kinds map
            // to two-point. Any other type maps to custom.
            if (scaleOffsetType == ScaleOffsetType.FACTORY)
            {
                updatedIndex = (im.sensorType == SensorType.POT) ? twoPointIndexPrimary : factoryScaleIndexPrimary;
            }
            else if (scaleOffsetType == ScaleOffsetType.TWOPOINT_INIT || scaleOffsetType == ScaleOffsetType.TWOPOINT_CUSTOM)
            {
                updatedIndex = twoPointIndexPrimary;
            }
            else
            {
                updatedIndex = customScaleIndexPrimary;
            }

            // The target option may be hidden (index −1), for example FACTORY on a POT input with
            // show2pt false. In that case no selection is made and the freshly cleared combo has
            // nothing selected.
            if (updatedIndex != -1 && updatedIndex < this.cmbPrimaryScalingOffsetMode.Items.Count)
            {
                this.cmbPrimaryScalingOffsetMode.SelectedIndex = updatedIndex;
            }

        }
        /// <summary>
        /// Same layout logic as FormatPrimaryScalingPanel, but it uses the channel's most recent
        /// secondary data and the Secondary index fields.
        /// </summary>
        private void FormatSecondaryScalingPanel(bool showDefault, bool showCustom, bool show2pt, ScaleOffsetType scaleOffsetType)
        {

            string defaultDisplayText = "Default (1:1)";
            string customDisplayText = "Custom Scaling/Offset";
            string twoPointDisplayText = "Live 2-Point Calibration";

            decimal sensRawPoint1 = 0;
            decimal sensRawPoint2 = 0;
            SecondaryDataClass secIM = DataClassHelper.GetMostRecentSecondaryData(selChannel, WorkBench.Solnonix.device, WorkBench.Solnonix.deviceAlt);
            // Without secondary data the method returns before the combo is cleared, so the combo
            // and the Secondary index fields keep their previous contents.
            if (secIM == null) return;

            this.GetDefaultScaling(secIM.sensorType, secIM.sensorRange, ref defaultDisplayText, ref sensRawPoint1, ref sensRawPoint2);

            if (secIM.type == IMtype.COND_ORP)
            {
                defaultDisplayText = "None";
                showCustom = false;
            }

            this.cmbSecondaryScalingOffsetMode.Items.Clear();

            this.factoryScaleIndexSecondary = -1;
            this.customScaleIndexSecondary = -1;
            this.twoPointIndexSecondary = -1;

            List<String> cmbItems = new List<String>();
            if (showDefault)
            {
                this.factoryScaleIndexSecondary = cmbItems.Count;
                cmbItems.Add(defaultDisplayText);
            }
            if (showCustom)
            {
                this.customScaleIndexSecondary = cmbItems.Count;
                cmbItems.Add(customDisplayText);
            }
            if (show2pt)
            {
                this.twoPointIndexSecondary = cmbItems.Count;
                cmbItems.Add(twoPointDisplayText);
            }

            if (cmbItems.Count < 1)
            {
                return;
            }

            string[] cmbItemArray = new string[cmbItems.Count];
            for (int i = 0; i < cmbItems.Count; i++)
            {
                cmbItemArray[i] = cmbItems[i];
            }
            this.cmbSecondaryScalingOffsetMode.Items.AddRange(cmbItemArray);

            int updatedIndex = -1;

            // Same mapping as the primary if/else chain: FACTORY selects two-point for POT and
            // factory otherwise, both TWOPOINT kinds select two-point, and anything else selects
            // custom.
            switch (scaleOffsetType)
            {
                case ScaleOffsetType.FACTORY:
                    {
                        updatedIndex = (secIM.sensorType == SensorType.POT) ? twoPointIndexSecondary : factoryScaleIndexSecondary;
                        break;
                    }
                case ScaleOffsetType.TWOPOINT_INIT:
                case ScaleOffsetType.TWOPOINT_CUSTOM:
                    {
                        updatedIndex = twoPointIndexSecondary;
                        break;
                    }
                default:
                    {
                        updatedIndex = customScaleIndexSecondary;
                        break;
                    }
            }

            if (updatedIndex != -1 && updatedIndex < this.cmbSecondaryScalingOffsetMode.Items.Count)
            {
                this.cmbSecondaryScalingOffsetMode.SelectedIndex = updatedIndex;
            }
        }

        /// <summary>
        /// Collapses pnlPrimaryClamping to 26 px or expands it to 70 px, shows or hides the min/max
        /// labels and numeric boxes to match, and swaps the arrow icon. The old icon is disposed
        /// after the new one is set, for the same file-handle reason as the graph buttons.
        /// </summary>
        private void ToggleClampingPanel(bool showControls)
        {
            int expandedHeight = 26;

            if (showControls)
            {
                expandedHeight = 70;
            }

            this.pnlPrimaryClamping.Size = new Size(this.pnlPrimaryClamping.Width, expandedHeight);
            this.lblLimitOut_Min.Visible = this.lblLimitOut_Max.Visible = this.numPrimaryClampMinimum.Visible = this.numPrimaryClampmaximum.Visible = showControls;

            string arrowImage = (showControls) ? "icon_Arrow_Collapse.png" : "icon_Arrow_Expand.png";

            Image oldArrowImage = this.pbShowHideClamping.Image;
            this.pbShowHideClamping.Image = Image.FromFile(WorkBench.Solnonix.filePath_Gen + arrowImage);
            if (oldArrowImage != null) oldArrowImage.Dispose();


        }


        /// <summary>
        /// Resolves the sensor type and range the user has chosen into the ref parameters. When a
        /// selection is missing, the parameters keep whatever the caller passed in. Nimbus inputs
        /// derive both values from inputType and the flow-rate checkbox through
        /// IMDataClass.GetNimbusInput instead of reading the combos.
        /// </summary>
        private void GetPrimarySensorTypeAndRange(ref SensorType sensorType, ref SensorRange sensorRange)
        {
            if (isInputTypeNimbus)
            {
                IMDataClass.GetNimbusInput(inputType, this.chkPrimaryFlowRateInput.Checked, ref sensorType, ref sensorRange);
            }
            else
            {
                try
                {
                    // The returns inside this try leave the whole method, so the later voltage
                    // flow-rate and Current adjustments are skipped too. Any exception is
                    // swallowed, and the parameters keep what was assigned before it.
                    if (this.mapPrimaryInputMode.SelectedItemIsNull) return;
                    sensorType = mapPrimaryInputMode.selectedItem;
                    // TEMPERATURE is a grouping in the mode combo; the concrete type (TC, RTD,
                    // NTC, …) comes from mapPrimaryInputType.
                    if (sensorType == SensorType.TEMPERATURE)
                    {
                        sensorType = mapPrimaryInputType.selectedItem;
                    }

                    if (mapPrimaryInputRange.SelectedItemIsNull) return;
                    sensorRange = mapPrimaryInputRange.selectedItem;

                    // With the flow-rate box ticked, a plain mA range is swapped for its flow-rate
                    // form, but only if that form is in the current map. Example: 4-20mA with the
                    // box ticked becomes mA_4to20_flowRate.
                    if (sensorType == SensorType.mA && this.chkPrimaryFlowRateInput.Checked)
                    {

                        if (sensorRange == SensorRange.mA_0to20 && mapPrimaryInputRange.ContainsType(SensorRange.mA_0to20_flowRate))
                        {
                            sensorRange = SensorRange.mA_0to20_flowRate;
                        }
                        if (sensorRange == SensorRange.mA_4to20 && mapPrimaryInputRange.ContainsType(SensorRange.mA_4to20_flowRate))
                        {
                            sensorRange = SensorRange.mA_4to20_flowRate;
                        }
                    }
                }
                catch (Exception)
                { }
            }

            // Runs for Nimbus and combo input alike. 0-10V becomes its flow-rate form only when
            // the map holds V_0to10_flowRate.
            if (sensorType == SensorType.V && this.chkPrimaryFlowRateInput.Checked)
            {
                if (sensorRange == SensorRange.V_0to10 && mapPrimaryInputRange.ContainsType(SensorRange.V_0to10_flowRate))
                {
                    sensorRange = SensorRange.V_0to10_flowRate;
                }
            }

            // For current sensors the stored range depends on two selections: the sensor entry in
            // cmbPrimaryInputRange and the jump range in cmbPrimaryJumpRange. If that lookup
            // throws, sensorRange keeps the value read from the range map.
            if (sensorType == SensorType.Current)
            {
                try
                {
                    sensorRange = this.mapPrimaryInputRange.GetSpecificItemType(this.cmbPrimaryInputRange.SelectedIndex, this.cmbPrimaryJumpRange.SelectedIndex);
                }
                catch (Exception)
                { }
            }
        }
    }
}
