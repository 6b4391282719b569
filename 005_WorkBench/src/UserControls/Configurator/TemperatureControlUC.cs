/*
 * A WinForms control that edits one temperature-control channel: its mode, setpoint, deadband,
 * cooling and heating differences and manual override. LoadUI selects the channel's config from
 * Solnonix.device, reading it from the device first on Zen units when needed. It then fills the
 * controls from DataClassHelper.GetMostRecentTCData and the linked input's data, and stacks the
 * panels that fit the mode and input state. SaveUI writes the controls into a copy kept in
 * Solnonix.deviceAlt, creating that copy from the device entry if absent, and packs mode and
 * override into the controllerMode bit word. Edits run through Gen_EnableApply, and a mode change
 * also saves, reloads and re-lays out the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Define.Utilities;
using WorkBench.DataClasses;
using WorkBench.UI;
using WorkBench.UI.Configurator;
using WorkBench.UI.ColorTheme;

namespace WorkBench.UserControls.Configurator
{
    /// <summary>
    /// Derives from BaseChannelClassUC, which supplies selChannel, isLoading, currentUIaltered,
    /// loadSuccess, ValueChanged, ToggleDivVis and the tab image and colour fields set in the
    /// constructor.
    /// </summary>
    public class TemperatureControlUC : BaseChannelClassUC
    {
        #region Private Vars
        public bool alarmMaskAltered = false;
        /// <summary>
        /// Set by LoadChannel from the device list only. SetupModuleUIforMode declares a local of
        /// the same name, so it does not read this field.
        /// </summary>
        private TempControlDataClass tcData = null;
        /// <summary>
        /// Assigned in LoadControlsFromDataClass. UpdateValueText and SetupModuleUIforMode
        /// dereference it, so LoadUI must have run before either is called.
        /// </summary>
        private IMDataClass imData = null;
        /// <summary>
        /// Input state the current panel layout was built for. UpdateValueText compares against it
        /// to decide whether a re-layout is needed.
        /// </summary>
        private InputState inputModuleState = InputState.NORMAL;
        private List<ChannelProperties> listChanProperties_Sources = new List<ChannelProperties>();

        #region Name IDs
        const string id_Mode_Disabled = "temperature_Disabled";
        const string id_Mode_Cooling = "temperature_Cooling";
        const string id_Mode_Heating = "temperature_Heating";
        const string id_Mode_Dual = "temperature_Dual";

        const string id_Override_Disabled = "override_Disabled";
        const string id_Override_On = "override_On";
        const string id_Override_Off = "override_Off";
        const string id_Override_Outputs_Off = "override_Outputs_Off";

        /// <summary>
        /// Order must match the mode combo items (Disabled, Cooling, Heating, Dual Action), which
        /// in turn match the TCMode values cast to and from SelectedIndex.
        /// </summary>
        string[] modeIDs = null;
        string[] overrideIDs = null;
        #endregion
        #endregion

        private Panel pnlGenTCTitle_Container;
        private Panel pnlDataSource;
        private Label label1;
        private Panel pnlTemperatureunderbar;
        private Panel pnlMode;
        private Label label2;
        private Panel pnlSetpoint;
        private Label label3;
        private Panel pnlCooling;
        private Label lblDifference;
        private Label lblChannelNumber;
        private NumericUpDown numSetpoint;
        private NumericUpDown numCooling;
        private ComboBox cmbMode;
        private Panel pnlOverride;
        private RadioButton radDualOn;
        private RadioButton radOn;
        private RadioButton radOff;
        private RadioButton radDisabled;
        private Label label7;
        private Panel pnlCurrentValue;
        private Label label5;
        private Label lblCurrentValue;
        private Label lblDataSource;
        private Panel pnlDeadband;
        private NumericUpDown numDeadband;
        private Label label4;
        private Panel pnlHeating;
        private NumericUpDown numHeating;
        private Label label8;
        private IContainer components = null;
        public Panel pnlSensorError;
        private Label lblSensorErrorValue;
        private Panel panel4;
        private Label lblCurrentValue_Title_Error;

        public TemperatureControlUC()
        {
            InitializeComponent();
            loadingText = "Temperature Control";
            tabImage = "tab_TempControl.png";
            applyImage = "btn_Apply_TempControl.png";

            footerColor = ConfigColors.clrApplyFooter_Temp;
            applyTextColor = ConfigColors.clrApplyFooter_Temp;

            // Replaces the Gray set in InitializeComponent with a lighter grey.
            pnlTemperatureunderbar.BackColor = Color.FromArgb(192,192,192);

            // Filled here because CustomizeHTML loops over both arrays and would throw on null.
            modeIDs = new string[] { id_Mode_Disabled, id_Mode_Cooling, id_Mode_Heating, id_Mode_Dual };
            overrideIDs = new string[] { id_Override_Disabled, id_Override_On, id_Override_Off, id_Override_Outputs_Off };
        }

        #region Public Methods
        /// <summary>
        /// Styles only the live-value label; the sensor-error label keeps its designer font and red
        /// colour.
        /// </summary>
        public void SetValueFont(Font font, Color color)
        {
            lblCurrentValue.Font = font;
            lblCurrentValue.ForeColor = color;
        }
        /// <summary>
        /// Refreshes the live reading or error text for the linked input. It can be called
        /// repeatedly and only re-lays out the panels when the input state differs from the cached
        /// one.
        /// </summary>
        public void UpdateValueText()
        {
            int index = tcData.channelAsInt - 1;

            // See if we need to alter the UI setup here (input has error)
            if (imData.inputState != inputModuleState) {
                // The cache is updated before SetupModuleUIforMode so the layout is built once per
                // state change.
                inputModuleState = imData.inputState;
                SetupModuleUIforMode();
            }

            // Set ALL relevant vars
            switch (imData.inputState) {
                // Only NORMAL shows the numeric reading; every error state hides the value panel
                // and writes a text into the error panel instead.
                case InputState.NORMAL:
                    lblCurrentValue.Text = imData.currentValue;
                    pnlCurrentValue.Visible = true;
                    break;
                case InputState.FLASH_ERROR:
                    lblSensorErrorValue.Text = "Memory error";
                    pnlCurrentValue.Visible = false;
                    break;
                case InputState.SENSOR_ERROR:
                    lblSensorErrorValue.Text = "Sensor error";
                    pnlCurrentValue.Visible = false;
                    break;
                case InputState.OVER_RANGE:
                    lblSensorErrorValue.Text = "Over range";
                    pnlCurrentValue.Visible = false;
                    break;
                case InputState.UNDER_RANGE:
                    lblSensorErrorValue.Text = "Under range";
                    pnlCurrentValue.Visible = false;
                    break;
            }

            // The error panel is shown exactly when the value panel is hidden. A state not listed
            // in the switch leaves the value panel as it was and derives the error panel from it.
            pnlSensorError.Visible =! pnlCurrentValue.Visible;

            Helper.InvalidateAndRefreshControl(pnlSensorError);
            Helper.InvalidateAndRefreshControl(pnlCurrentValue);
        }
        /// <summary>
        /// Loads the UI (called from tab base class)
        /// </summary>
        /// <param name="err">Returned error</param>
        public override bool LoadUI(ref string err)
        {
            // The order matters: LoadChannel sets selChannel and tcData, filling the controls sets
            // imData, and the layout then reads imData and the mode. loadSuccess only reflects
            // LoadChannel, so a failed lookup still runs the fill and layout steps.
            loadSuccess = LoadChannel(selChannel);
            LoadControlsFromDataClass();
            SetupModuleUIforMode();

            return loadSuccess;
        }
        /// <summary>
        /// Called check if the correct channel number and (alt)data class have been loaded.
        /// Override if the device has unique identifiers (ie Input channel) in a page like the LEDPage.
        /// </summary>
        /// <param name="channel">Selected channel (not object's).</param>
        public bool LoadChannel(String channel)
        {
            string err = "";

            // Save the old (in case a change was made).
            if (currentUIaltered)
            {
                // Pending edits are saved to deviceAlt under the old selChannel before it is
                // replaced, since SaveUI keys its entry by selChannel.
                SaveUI(ref err);
            }

            selChannel = channel;

            // Names and engineering units are read from the device once, then skipped through the
            // flags. deviceAlt is passed by ref so the reads can update it.
            if (!Solnonix.device.allNamesHaveBeenRead)       Solnonix.device.ReadAllNames(ref Solnonix.deviceAlt);
            if (!Solnonix.device.allEngUnitsHaveBeenRead)    Solnonix.device.ReadAllEngUnits(ref Solnonix.deviceAlt);

            int indexTCDataClass = Solnonix.device.GetTCdataIndexUsingChannelString(selChannel);
            // An unknown channel returns false and leaves tcData pointing at the previous
            // channel's entry.
            if (indexTCDataClass == -1) return false;

            tcData = Solnonix.device.listTCData[indexTCDataClass];
            // Only Zen devices read the config here, and only while hasBeenRead is false. A failed
            // read returns false.
            if (Solnonix.device.isZen && !tcData.hasBeenRead) {
                if (!tcData.ReadTemperatureControlConfig()) return false;
            }

            return true;
        }
        #endregion

        #region Private Helper Methods
        /// <summary>
        /// Loads the controls with data from the associated temp control and input class
        /// </summary>
        private void LoadControlsFromDataClass()
        {
            // Reads through DataClassHelper.GetMostRecentTCData over both device and deviceAlt.
            // The tcData field set by LoadChannel comes from device alone.
            TempControlDataClass tc = DataClassHelper.GetMostRecentTCData(selChannel, Solnonix.device, Solnonix.deviceAlt);

            int index = tc.channelAsInt - 1;

            // Input data for control channel N is at N-1 past the onboard inputs. For example,
            // channel 2 with numberOfOnboardInputs of 4 uses listIMdata[5].
            imData = Solnonix.device.listIMdata[index + Solnonix.device.numberOfOnboardInputs];
            // For a NULL input type, imData is still stored, but every control keeps its previous
            // content.
            if (imData.imType == IMtype.NULL) return;

            //=====================================

            lblChannelNumber.Text = "Temperature Control " + imData.channelAsString;
            lblDataSource.Text = "Input " + imData.channelAsString;
            lblCurrentValue.Text = imData.currentValue;
            // The name is appended only when it is non-empty and not identical to the default
            // text. For example, "Input 3" becomes "Input 3  (Tank)".
            if ((imData.name.value == "") || (imData.name.value == lblDataSource.Text))
            {
                // Already set up
            }
            else
            {
                lblDataSource.Text += "  (" + imData.name.value + ")";
            }

            // The combo index is the TCMode value, which relies on the matching order of the combo
            // items.
            cmbMode.SelectedIndex = (int)tc.mode;

            // Ranges are set before any Value is assigned, because NumericUpDown throws
            // ArgumentOutOfRangeException for a value outside Minimum..Maximum.
            Helper.SetupNumControlForDP(numSetpoint, imData.decimalPlaces, -32768, 32767);
            Helper.SetupNumControlForDP(numDeadband, imData.decimalPlaces, 0, 65535);

            UInt16 deadband = (UInt16)tc.deadband.GetValue();
            UInt16 coolDiff = (UInt16)tc.coolDifference.GetValue();
            UInt16 heatDiff = (UInt16)tc.heatDifference.GetValue();

            // Raw integers are scaled down by the input's decimal places, with the setpoint
            // treated as signed 16-bit. For example, raw 235 with 1 decimal place shows 23.5.
            numSetpoint.Value = ((decimal)(Int16)tc.setpoint.GetValue()) / (decimal)Math.Pow(10.0, imData.decimalPlaces);
            numDeadband.Value = ((decimal)deadband) / (decimal)Math.Pow(10.0, imData.decimalPlaces);

            // Dual action differences are set up using the deadband, so we set that up first. Have to do some special checking for Dual action, the max for each is half deadband.
            switch (tc.mode) {
                // In dual mode, each difference is limited to half the raw deadband, using integer
                // division. For example, deadband 51 gives a limit of 25, and a stored cooling
                // difference of 40 is shown as 25.
                case TCMode.DUAL:
                    Helper.SetupNumControlForDP(numHeating, imData.decimalPlaces, 0, deadband / 2);
                    Helper.SetupNumControlForDP(numCooling, imData.decimalPlaces, 0, deadband / 2);
                    coolDiff = coolDiff > (deadband / 2) ? (ushort)(deadband / 2) : coolDiff;
                    heatDiff = heatDiff > (deadband / 2) ? (ushort)(deadband / 2) : heatDiff;
                    break;
                default:
                    Helper.SetupNumControlForDP(numHeating, imData.decimalPlaces, 0, 65535);
                    Helper.SetupNumControlForDP(numCooling, imData.decimalPlaces, 0, 65535);
                    break;
            }

            // Assigned only after the mode-specific ranges above, so a clamped dual value fits its
            // control.
            numCooling.Value = ((decimal)coolDiff)/(decimal)Math.Pow(10.0,imData.decimalPlaces);
            numHeating.Value = ((decimal)heatDiff)/(decimal)Math.Pow(10.0,imData.decimalPlaces);

            // The button texts are set before the checked state so the labels match the mode being
            // shown.
            SetRadioButtonText(tc.mode);
            SetManualOverrideState(tc.manualOverride);
        }
        /// <summary>
        /// Saves the UI to the alt temp control and input class. The device object isn't altered here.
        /// </summary>
        /// <param name="err">Returned error</param>
        public override bool SaveUI(ref string err)
        {
            try
            {
                //=================================
                // Save Controls to Alt Data Class
                //=================================

                int indexAlt = GetAltIndex_AddIfItDoesntExist(selChannel);
                // If the channel is in neither list, indexAlt is -1. The indexer then throws, and
                // the catch below returns false.
                TempControlDataClass tcAlt = Solnonix.deviceAlt.listTCData[indexAlt];
                tcAlt.channel = selChannel;

                // The mode is taken from the combo index, the inverse of the load mapping.
                tcAlt.mode = (TCMode)cmbMode.SelectedIndex;

                // Starts from the stored controllerMode word, so bits that no branch masks keep
                // their current values.
                UInt16 configVal = (UInt16)tcAlt.controllerMode.GetValue();

                // Each branch sets its output bits, masks the override bits, and then adds the
                // controller-active and override bits from the radio buttons. In COOL and HEAT a
                // checked radDualOn is first moved to radDisabled, which changes the UI and raises
                // radOverride_Changed; that handler returns at once while isLoading is set.
                switch (tcAlt.mode) {
                    case TCMode.COOL:
                        configVal |= 0x0001;                                                            //force on cooling output - it will get set as disabled if needed below
                        configVal &= 0x00E7;                                                            //clear heating and cooling override bits

                        // Set manual override state
                        if (radDualOn.Checked) radDisabled.Checked = true; // Dual doesn't exist in cooling mode
                        if (radDisabled.Checked) configVal &= 0x00FD;                                   //clear controller action
                        else {
                            configVal |= 0x0002;                                                       //set controller active
                            if (radOff.Checked) configVal &= 0x00E3;                                //set cooling override off
                            else if (radOn.Checked) configVal |= 0x0004;                            //set cooling override on
                        }
                        break;
                    case TCMode.HEAT:
                        configVal |= 0x0009;                                                            //force on heating output - it will get set as disabled if needed below
                        configVal &= 0x00EF;                                                            //clear heating and cooling override bits

                        // Set manual override state
                        if (radDualOn.Checked) radDisabled.Checked = true; // Dual doesn't exist in heating mode
                        if (radDisabled.Checked) configVal &= 0x00FD;                                   //clear controller action
                        else {
                            configVal |= 0x0002;                                                       //set controller active
                            if (radOff.Checked) configVal &= 0x00FB;                                //set heatling override off
                            else if (radOn.Checked) configVal |= 0x0004;                             //set heating override on
                        }
                        break;
                    case TCMode.DUAL:
                        configVal |= 0x0011;                                                            //force on dual outputs - it will get set as disabled if needed below
                        configVal &= 0x009F;                                                            //clear heating and cooling override bits

                        // Set manual override state
                        if (radDisabled.Checked) configVal &= 0x00FD;                                   //clear controller action
                        else {
                            configVal |= 0x0002;                                                       //set controller active
                            // Off in dual mode relies on the earlier 0x009F mask having already
                            // cleared both override bits.
                            if (radOff.Checked) { }                                                  //outputs off - none of the 2 bits below are set
                            else if (radOn.Checked) configVal |= 0x0040;                             //set cooling override on - only heating bit NOT set
                            else if (radDualOn.Checked) configVal |= 0x0020;                         //set dual outputs override on - only cooling bit NOT set
                        }
                        break;
                    default:
                        // Clears only the lowest bit. The override radio buttons are not read in
                        // this mode, so the other stored bits stay as they were.
                        configVal &= 0x00FE;                                                            //force off cooling output - it will get set as disabled if needed below
                        break;
                }

                // Scales each display value back to raw units using the control's own
                // DecimalPlaces. For example, 23.5 with 1 place becomes 235.
                decimal setpoint  = numSetpoint.Value  * (decimal)Math.Pow(10.0, numSetpoint.DecimalPlaces);
                decimal cooling   = numCooling.Value   * (decimal)Math.Pow(10.0, numCooling.DecimalPlaces);
                decimal heating   = numHeating.Value   * (decimal)Math.Pow(10.0, numHeating.DecimalPlaces);
                decimal deadband  = numDeadband.Value  * (decimal)Math.Pow(10.0, numDeadband.DecimalPlaces);
                
                // Decimal casts drop any fraction and throw OverflowException outside the 16-bit
                // range. The throw is caught below and SaveUI returns false.
                tcAlt.setpoint.SetValue((Int16)setpoint);
                tcAlt.coolDifference.SetValue((UInt16)cooling);
                tcAlt.heatDifference.SetValue((UInt16)heating);
                tcAlt.deadband.SetValue((UInt16)deadband);
                
                tcAlt.controllerMode.SetValue(configVal);

                tcAlt.hasBeenRead = false;
            }
            catch (Exception)
            {
                // Any failure returns false without writing to err. Fields already assigned on
                // tcAlt before the failure keep their new values.
                return false;
            }

            return true;
        }
        /// <summary>
        /// Sets up UI based on mode.
        /// </summary>
        private void SetupModuleUIforMode()
        {
            // Requires this control to sit two levels below a MainUC; any other parent chain makes
            // the cast throw.
            MainUC parent = (MainUC)this.Parent.Parent;
            // The layout follows the mode from GetMostRecentTCData rather than the tcData field,
            // so the refresh path in Gen_EnableApply lays out the mode just saved.
            TempControlDataClass tcData = DataClassHelper.GetMostRecentTCData(selChannel, Solnonix.device, Solnonix.deviceAlt);

            SideNavChannels sideNavCh = parent.sideNavCh_ToolBoxUC;

            int diffHeight = 0;
            int pLoc = 0;

            // leftPos is the running vertical offset. Each AddPanelToUI_Vertical call places a
            // panel and advances it by ref, so the call order is the top-to-bottom order on
            // screen.
            int sliderH = 59; // Note, this is the 'default' vals or the ISSUE OBJ panel!!!
            int leftPos = 15;

            List<Panel> listUIPanels = new List<Panel>() {  pnlGenTCTitle_Container,
                                                            pnlDataSource,
                                                            pnlCurrentValue,
                                                            pnlSensorError,
                                                            pnlMode,
                                                            pnlSetpoint,
                                                            pnlCooling,
                                                            pnlOverride,
                                                            };
            // Save some of the UI.
            UIHelper.AddPanelToUI_Vertical(pnlGenTCTitle_Container, sliderH, pLoc, ref leftPos);
            UIHelper.AddPanelToUI_Vertical(pnlDataSource, sliderH, pLoc, ref leftPos);

            // Exactly one of the value and error panels is placed, chosen by the input state.
            switch (imData.inputState) {
                case InputState.NORMAL:
                    pnlSensorError.Visible = false;
                    UIHelper.AddPanelToUI_Vertical(pnlCurrentValue, sliderH, pLoc, ref leftPos);
                    break;
                default:
                    pnlCurrentValue.Visible = false;
                    UIHelper.AddPanelToUI_Vertical(pnlSensorError, sliderH, pLoc, ref leftPos);
                    break;
            }

            UIHelper.AddPanelToUI_Vertical(pnlMode, sliderH, pLoc, ref leftPos);

            // DISABLED matches no case, so only the title, source, value or error, and mode panels
            // are placed.
            switch (tcData.mode) {
                case TCMode.COOL:
                    UIHelper.AddPanelToUI_Vertical(pnlSetpoint, sliderH, pLoc, ref leftPos);
                    UIHelper.AddPanelToUI_Vertical(pnlCooling, sliderH, pLoc, ref leftPos);
                    pnlHeating.Visible = pnlDeadband.Visible = false;
                    UIHelper.AddPanelToUI_Vertical(pnlOverride, sliderH, pLoc, ref leftPos);
                    break;
                case TCMode.HEAT:
                    UIHelper.AddPanelToUI_Vertical(pnlSetpoint, sliderH, pLoc, ref leftPos);
                    UIHelper.AddPanelToUI_Vertical(pnlHeating, sliderH, pLoc, ref leftPos);
                    pnlCooling.Visible = pnlDeadband.Visible = false;
                    UIHelper.AddPanelToUI_Vertical(pnlOverride, sliderH, pLoc, ref leftPos);
                    break;
                case TCMode.DUAL:
                    UIHelper.AddPanelToUI_Vertical(pnlSetpoint, sliderH, pLoc, ref leftPos);
                    UIHelper.AddPanelToUI_Vertical(pnlDeadband, sliderH, pLoc, ref leftPos);
                    UIHelper.AddPanelToUI_Vertical(pnlCooling, sliderH, pLoc, ref leftPos);
                    UIHelper.AddPanelToUI_Vertical(pnlHeating, sliderH, pLoc, ref leftPos);
                    UIHelper.AddPanelToUI_Vertical(pnlOverride, sliderH, pLoc, ref leftPos);
                    break;
            }

            int totalHeight = leftPos + diffHeight;
            // The control height follows the final offset, with a floor of 100 pixels.
            if (totalHeight < 100) {
                totalHeight = 100;
            }

            this.Size = new Size(this.Width, totalHeight);
        }
        /// <summary>
        /// Turns an output override into text - ie "On" to "Cooling On" for Cool mode.
        /// </summary>
        /// <param name="mode">TCMode of selected channel.</param>
        private void SetRadioButtonText(TCMode mode)
        {
            // The default (DISABLED) case changes only the texts and leaves radDualOn's visibility
            // as it was.
            switch (mode) {
                case TCMode.COOL:
                    radOn.Text = "Cooling On";
                    radOff.Text = "Cooling Off";
                    radDualOn.Visible = false;
                    break;
                case TCMode.HEAT:
                    radOn.Text = "Heating On";
                    radOff.Text = "Heating Off";
                    radDualOn.Visible = false;
                    break;
                case TCMode.DUAL:
                    radOn.Text = "Cooling On";
                    radOff.Text = "Outputs Off";
                    radDualOn.Visible = true;
                    break;
                default:
                    radOn.Text = "Cooling On";
                    radOff.Text = "Cooling Off";
                    break;
            }
        }
        /// <summary>
        /// Sets the manual override state into the radio buttons
        /// </summary>
        /// <param name="manualOverride">TCOverride (in class).</param>
        private void SetManualOverrideState(TCOverride manualOverride)
        {
            // The off and on variants of every mode collapse onto the same two buttons, and
            // SetRadioButtonText supplies the mode-specific labels.
            switch (manualOverride) {
                case TCOverride.COOL_OFF:
                case TCOverride.HEAT_OFF:
                case TCOverride.OUTPUTS_OFF:
                    radOff.Checked = true;
                    break;
                case TCOverride.COOL_ON:
                case TCOverride.HEAT_ON:
                case TCOverride.DUAL_COOL:
                    radOn.Checked = true;
                    break;
                case TCOverride.DUAL_HEAT:
                    // DUAL_HEAT selects the third button only when the current mode is DUAL; in
                    // any other mode it falls back to Disabled.
                    if (DataClassHelper.GetMostRecentTCData(selChannel, Solnonix.device, Solnonix.deviceAlt).mode == TCMode.DUAL)
                        radDualOn.Checked = true;
                    else
                        radDisabled.Checked = true;
                    break;
                case TCOverride.ERROR:
                    // ERROR leaves no button checked. CustomizeHTML then falls through to the
                    // outputs-off ID.
                    radOff.Checked = radOn.Checked = radDualOn.Checked = radDisabled.Checked = false;
                    break;
                default:
                    radDisabled.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// Return the index of the selected channel into the alt data class.
        /// If it doesn't exit in the alt class, the set data class is copied into alt.
        /// </summary>
        /// <param name="channel"></param>
        /// <returns></returns>
        private int GetAltIndex_AddIfItDoesntExist(String channel)
        {
            // Looks up the channel in both lists. A device entry missing from deviceAlt is copied
            // there with the TempControlDataClass copy constructor, appended, and its new last
            // index returned. The result is -1 when the channel is in neither list.
            int indexAlt = Solnonix.deviceAlt.GetTCdataIndexUsingChannelString(channel);
            int indexSet = Solnonix.device.GetTCdataIndexUsingChannelString(channel);
            if ((indexAlt == -1) && (indexSet != -1)) {
                Solnonix.deviceAlt.listTCData.Add(new TempControlDataClass(Solnonix.device.listTCData[indexSet], Solnonix.deviceAlt));
                indexAlt = Solnonix.deviceAlt.listTCData.Count - 1;
            }

            return indexAlt;
        }

        /// <summary>
        /// Shows the help sections that match the current mode and override choice, and hides all
        /// the others.
        /// </summary>
        public void CustomizeHTML()
        {
            // mode stays empty when SelectedIndex matches no case, such as -1, and then every mode
            // section is hidden.
            string mode = "";
            string over = "";

            // Find out which mode the combo box shows
            switch ((TCMode)cmbMode.SelectedIndex) {
                case TCMode.DISABLED:   mode = id_Mode_Disabled;    break;
                case TCMode.COOL:       mode = id_Mode_Cooling;     break;
                case TCMode.HEAT:       mode = id_Mode_Heating;     break;
                case TCMode.DUAL:       mode = id_Mode_Dual;        break;
            }

            // Find out which override radio button is checked
            if (radDisabled.Checked)        over = id_Override_Disabled;
            else if(radOn.Checked)          over = id_Override_On;
            else if(radOff.Checked)         over = id_Override_Off;
            else                            over = id_Override_Outputs_Off;

            // ToggleDivVis is called for every ID, true only for the match, so exactly one
            // override section is shown. The override fallback covers both radDualOn and the
            // all-unchecked ERROR state.
            for (int ind = 0; ind < modeIDs.Length; ind++) {
                ToggleDivVis(modeIDs[ind], (mode == modeIDs[ind]));
            }
            for (int ind = 0; ind < overrideIDs.Length; ind++) {
                ToggleDivVis(overrideIDs[ind], (over == overrideIDs[ind]));
            }
        }
        #endregion
        #region Events

        // NOTE: Could have issues if these all touch the dataclass
        // These are set (from the UI) up to call the UI refresh
        private void GenEvent_WithValidate(object sender, EventArgs e)
        {
            Gen_EnableApply(false);
        }
        private void GenEvent_EnableApply_NoRefresh(object sender, EventArgs e)
        {
            Gen_EnableApply(false);
        }
        /// <summary>
        /// Wired to KeyDown of the numeric controls, so typing enables Apply before ValueChanged
        /// fires.
        /// </summary>
        private void KeyEvent_EnableApply(object sender, KeyEventArgs e)
        {
            Gen_EnableApply(false);
        }
        /// <summary>
        /// Enables the Apply button - can't use the 'ValueChanged' event because the UI refresh causes this to get fired.
        /// </summary>
        private void Gen_EnableApply(bool refreshUI)
        {
            // Re-entry guard: control changes made while loading or refreshing do not trigger
            // another save or Apply.
            if (isLoading) {
                return;
            }

            try {
                if (refreshUI) {
                    // isLoading is raised so the Value, Checked and SelectedIndex changes made by
                    // the reload do not re-enter this method.
                    isLoading = true;
                    string err = "";
                    SaveUI(ref err);
                    LoadControlsFromDataClass();
                    SetupModuleUIforMode();
                    isLoading = false;
                }

                // Finally, set apply button to work
                ValueChanged();
                CustomizeHTML();
            }
            catch (Exception) { }
            finally { isLoading = false; }
        }
        #endregion

        #region Event Handlers
        private void cmbMode_SelectionChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            // A mode change needs the full refresh, because the visible panels, the dual-mode
            // difference limits and the radio button texts all depend on the mode.
            Gen_EnableApply(true);
        }
        /// <summary>
        /// Shared by the ValueChanged events of all four numeric controls. No reload is needed
        /// because their ranges do not depend on each other's values here.
        /// </summary>
        private void numChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            Gen_EnableApply(false);
        }
        /// <summary>
        /// Raised for both the button being checked and the one being unchecked, so one click calls
        /// Gen_EnableApply twice.
        /// </summary>
        private void radOverride_Changed(object sender, EventArgs e)
        {
            if (isLoading) return;
            Gen_EnableApply(false);
        }
        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer component container before the base class disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls and wires cmbMode, the numeric controls and the radio buttons to the
        /// handlers above. The panel Locations set here are replaced by SetupModuleUIforMode, and
        /// the numeric ranges are replaced in LoadControlsFromDataClass.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemperatureControlUC));
            this.pnlDataSource = new System.Windows.Forms.Panel();
            this.lblDataSource = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlGenTCTitle_Container = new System.Windows.Forms.Panel();
            this.lblChannelNumber = new System.Windows.Forms.Label();
            this.pnlTemperatureunderbar = new System.Windows.Forms.Panel();
            this.pnlMode = new System.Windows.Forms.Panel();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlSetpoint = new System.Windows.Forms.Panel();
            this.numSetpoint = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlCooling = new System.Windows.Forms.Panel();
            this.numCooling = new System.Windows.Forms.NumericUpDown();
            this.lblDifference = new System.Windows.Forms.Label();
            this.pnlOverride = new System.Windows.Forms.Panel();
            this.radDualOn = new System.Windows.Forms.RadioButton();
            this.radOn = new System.Windows.Forms.RadioButton();
            this.radOff = new System.Windows.Forms.RadioButton();
            this.radDisabled = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlCurrentValue = new System.Windows.Forms.Panel();
            this.lblCurrentValue = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlDeadband = new System.Windows.Forms.Panel();
            this.numDeadband = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlHeating = new System.Windows.Forms.Panel();
            this.numHeating = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.pnlSensorError = new System.Windows.Forms.Panel();
            this.lblSensorErrorValue = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblCurrentValue_Title_Error = new System.Windows.Forms.Label();
            this.pnlDataSource.SuspendLayout();
            this.pnlGenTCTitle_Container.SuspendLayout();
            this.pnlMode.SuspendLayout();
            this.pnlSetpoint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSetpoint)).BeginInit();
            this.pnlCooling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCooling)).BeginInit();
            this.pnlOverride.SuspendLayout();
            this.pnlCurrentValue.SuspendLayout();
            this.pnlDeadband.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeadband)).BeginInit();
            this.pnlHeating.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeating)).BeginInit();
            this.pnlSensorError.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDataSource
            // 
            this.pnlDataSource.BackColor = System.Drawing.Color.Transparent;
            this.pnlDataSource.Controls.Add(this.lblDataSource);
            this.pnlDataSource.Controls.Add(this.label1);
            this.pnlDataSource.Location = new System.Drawing.Point(62, 56);
            this.pnlDataSource.Name = "pnlDataSource";
            this.pnlDataSource.Size = new System.Drawing.Size(284, 26);
            this.pnlDataSource.TabIndex = 35;
            // 
            // lblDataSource
            // 
            this.lblDataSource.Location = new System.Drawing.Point(101, 5);
            this.lblDataSource.Name = "lblDataSource";
            this.lblDataSource.Size = new System.Drawing.Size(163, 13);
            this.lblDataSource.TabIndex = 42;
            this.lblDataSource.Text = "Data Source";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Data Source";
            // 
            // pnlGenTCTitle_Container
            // 
            this.pnlGenTCTitle_Container.BackColor = System.Drawing.Color.Transparent;
            this.pnlGenTCTitle_Container.Controls.Add(this.lblChannelNumber);
            this.pnlGenTCTitle_Container.Controls.Add(this.pnlTemperatureunderbar);
            this.pnlGenTCTitle_Container.Location = new System.Drawing.Point(62, 17);
            this.pnlGenTCTitle_Container.Name = "pnlGenTCTitle_Container";
            this.pnlGenTCTitle_Container.Size = new System.Drawing.Size(572, 23);
            this.pnlGenTCTitle_Container.TabIndex = 34;
            // 
            // lblChannelNumber
            // 
            this.lblChannelNumber.AutoSize = true;
            this.lblChannelNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChannelNumber.ForeColor = System.Drawing.Color.DimGray;
            this.lblChannelNumber.Location = new System.Drawing.Point(1, 5);
            this.lblChannelNumber.Name = "lblChannelNumber";
            this.lblChannelNumber.Size = new System.Drawing.Size(158, 17);
            this.lblChannelNumber.TabIndex = 23;
            this.lblChannelNumber.Text = "Temperature Control";
            // 
            // pnlTemperatureunderbar
            // 
            this.pnlTemperatureunderbar.BackColor = System.Drawing.Color.Gray;
            this.pnlTemperatureunderbar.Location = new System.Drawing.Point(4, 22);
            this.pnlTemperatureunderbar.Name = "pnlTemperatureunderbar";
            this.pnlTemperatureunderbar.Size = new System.Drawing.Size(521, 1);
            this.pnlTemperatureunderbar.TabIndex = 0;
            // 
            // pnlMode
            // 
            this.pnlMode.Controls.Add(this.cmbMode);
            this.pnlMode.Controls.Add(this.label2);
            this.pnlMode.Location = new System.Drawing.Point(62, 120);
            this.pnlMode.Name = "pnlMode";
            this.pnlMode.Size = new System.Drawing.Size(284, 26);
            this.pnlMode.TabIndex = 36;
            // 
            // cmbMode
            // 
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Items.AddRange(new object[] {
            "Disabled",
            "Cooling",
            "Heating",
            "Dual Action"});
            this.cmbMode.Location = new System.Drawing.Point(104, 2);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(163, 21);
            this.cmbMode.TabIndex = 23;
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectionChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "Mode";
            // 
            // pnlSetpoint
            // 
            this.pnlSetpoint.Controls.Add(this.numSetpoint);
            this.pnlSetpoint.Controls.Add(this.label3);
            this.pnlSetpoint.Location = new System.Drawing.Point(62, 152);
            this.pnlSetpoint.Name = "pnlSetpoint";
            this.pnlSetpoint.Size = new System.Drawing.Size(284, 26);
            this.pnlSetpoint.TabIndex = 37;
            // 
            // numSetpoint
            // 
            this.numSetpoint.Location = new System.Drawing.Point(104, 2);
            this.numSetpoint.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numSetpoint.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.numSetpoint.Name = "numSetpoint";
            this.numSetpoint.Size = new System.Drawing.Size(163, 20);
            this.numSetpoint.TabIndex = 23;
            this.numSetpoint.ValueChanged += new System.EventHandler(this.numChanged);
            this.numSetpoint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyEvent_EnableApply);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Setpoint";
            // 
            // pnlCooling
            // 
            this.pnlCooling.Controls.Add(this.numCooling);
            this.pnlCooling.Controls.Add(this.lblDifference);
            this.pnlCooling.Location = new System.Drawing.Point(62, 184);
            this.pnlCooling.Name = "pnlCooling";
            this.pnlCooling.Size = new System.Drawing.Size(284, 26);
            this.pnlCooling.TabIndex = 38;
            // 
            // numCooling
            // 
            this.numCooling.Location = new System.Drawing.Point(104, 2);
            this.numCooling.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numCooling.Name = "numCooling";
            this.numCooling.Size = new System.Drawing.Size(163, 20);
            this.numCooling.TabIndex = 23;
            this.numCooling.ValueChanged += new System.EventHandler(this.numChanged);
            this.numCooling.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyEvent_EnableApply);
            // 
            // lblDifference
            // 
            this.lblDifference.AutoSize = true;
            this.lblDifference.Location = new System.Drawing.Point(1, 5);
            this.lblDifference.Name = "lblDifference";
            this.lblDifference.Size = new System.Drawing.Size(94, 13);
            this.lblDifference.TabIndex = 22;
            this.lblDifference.Text = "Cooling Difference";
            // 
            // pnlOverride
            // 
            this.pnlOverride.Controls.Add(this.radDualOn);
            this.pnlOverride.Controls.Add(this.radOn);
            this.pnlOverride.Controls.Add(this.radOff);
            this.pnlOverride.Controls.Add(this.radDisabled);
            this.pnlOverride.Controls.Add(this.label7);
            this.pnlOverride.Location = new System.Drawing.Point(62, 280);
            this.pnlOverride.Name = "pnlOverride";
            this.pnlOverride.Size = new System.Drawing.Size(421, 26);
            this.pnlOverride.TabIndex = 40;
            // 
            // radDualOn
            // 
            this.radDualOn.AutoSize = true;
            this.radDualOn.Location = new System.Drawing.Point(334, 3);
            this.radDualOn.Name = "radDualOn";
            this.radDualOn.Size = new System.Drawing.Size(79, 17);
            this.radDualOn.TabIndex = 26;
            this.radDualOn.TabStop = true;
            this.radDualOn.Text = "Heating On";
            this.radDualOn.UseVisualStyleBackColor = true;
            this.radDualOn.Visible = false;
            this.radDualOn.CheckedChanged += new System.EventHandler(this.radOverride_Changed);
            // 
            // radOn
            // 
            this.radOn.AutoSize = true;
            this.radOn.Location = new System.Drawing.Point(254, 3);
            this.radOn.Name = "radOn";
            this.radOn.Size = new System.Drawing.Size(77, 17);
            this.radOn.TabIndex = 25;
            this.radOn.TabStop = true;
            this.radOn.Text = "Cooling On";
            this.radOn.UseVisualStyleBackColor = true;
            this.radOn.CheckedChanged += new System.EventHandler(this.radOverride_Changed);
            // 
            // radOff
            // 
            this.radOff.AutoSize = true;
            this.radOff.Location = new System.Drawing.Point(174, 3);
            this.radOff.Name = "radOff";
            this.radOff.Size = new System.Drawing.Size(77, 17);
            this.radOff.TabIndex = 24;
            this.radOff.TabStop = true;
            this.radOff.Text = "Cooling Off";
            this.radOff.UseVisualStyleBackColor = true;
            this.radOff.CheckedChanged += new System.EventHandler(this.radOverride_Changed);
            // 
            // radDisabled
            // 
            this.radDisabled.AutoSize = true;
            this.radDisabled.Location = new System.Drawing.Point(104, 3);
            this.radDisabled.Name = "radDisabled";
            this.radDisabled.Size = new System.Drawing.Size(66, 17);
            this.radDisabled.TabIndex = 23;
            this.radDisabled.TabStop = true;
            this.radDisabled.Text = "Disabled";
            this.radDisabled.UseVisualStyleBackColor = true;
            this.radDisabled.CheckedChanged += new System.EventHandler(this.radOverride_Changed);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(1, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Manual Override";
            // 
            // pnlCurrentValue
            // 
            this.pnlCurrentValue.Controls.Add(this.lblCurrentValue);
            this.pnlCurrentValue.Controls.Add(this.label5);
            this.pnlCurrentValue.Location = new System.Drawing.Point(62, 88);
            this.pnlCurrentValue.Name = "pnlCurrentValue";
            this.pnlCurrentValue.Size = new System.Drawing.Size(284, 30);
            this.pnlCurrentValue.TabIndex = 41;
            // 
            // lblCurrentValue
            // 
            this.lblCurrentValue.AutoSize = true;
            this.lblCurrentValue.Font = new System.Drawing.Font("Felix Titling", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentValue.Location = new System.Drawing.Point(101, 3);
            this.lblCurrentValue.Name = "lblCurrentValue";
            this.lblCurrentValue.Size = new System.Drawing.Size(0, 13);
            this.lblCurrentValue.TabIndex = 42;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "Current Value";
            // 
            // pnlDeadband
            // 
            this.pnlDeadband.Controls.Add(this.numDeadband);
            this.pnlDeadband.Controls.Add(this.label4);
            this.pnlDeadband.Location = new System.Drawing.Point(62, 248);
            this.pnlDeadband.Name = "pnlDeadband";
            this.pnlDeadband.Size = new System.Drawing.Size(284, 26);
            this.pnlDeadband.TabIndex = 42;
            // 
            // numDeadband
            // 
            this.numDeadband.Location = new System.Drawing.Point(104, 2);
            this.numDeadband.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numDeadband.Name = "numDeadband";
            this.numDeadband.Size = new System.Drawing.Size(163, 20);
            this.numDeadband.TabIndex = 23;
            this.numDeadband.ValueChanged += new System.EventHandler(this.numChanged);
            this.numDeadband.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyEvent_EnableApply);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Deadband";
            // 
            // pnlHeating
            // 
            this.pnlHeating.Controls.Add(this.numHeating);
            this.pnlHeating.Controls.Add(this.label8);
            this.pnlHeating.Location = new System.Drawing.Point(62, 216);
            this.pnlHeating.Name = "pnlHeating";
            this.pnlHeating.Size = new System.Drawing.Size(284, 26);
            this.pnlHeating.TabIndex = 43;
            // 
            // numHeating
            // 
            this.numHeating.Location = new System.Drawing.Point(104, 2);
            this.numHeating.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numHeating.Name = "numHeating";
            this.numHeating.Size = new System.Drawing.Size(163, 20);
            this.numHeating.TabIndex = 23;
            this.numHeating.ValueChanged += new System.EventHandler(this.numChanged);
            this.numHeating.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyEvent_EnableApply);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(1, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(98, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Heatling Difference";
            // 
            // pnlSensorError
            // 
            this.pnlSensorError.BackColor = System.Drawing.Color.Transparent;
            this.pnlSensorError.Controls.Add(this.lblSensorErrorValue);
            this.pnlSensorError.Controls.Add(this.panel4);
            this.pnlSensorError.Controls.Add(this.lblCurrentValue_Title_Error);
            this.pnlSensorError.Location = new System.Drawing.Point(62, 312);
            this.pnlSensorError.Name = "pnlSensorError";
            this.pnlSensorError.Size = new System.Drawing.Size(284, 30);
            this.pnlSensorError.TabIndex = 122;
            this.pnlSensorError.Visible = false;
            // 
            // lblSensorErrorValue
            // 
            this.lblSensorErrorValue.AutoSize = true;
            this.lblSensorErrorValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSensorErrorValue.ForeColor = System.Drawing.Color.Red;
            this.lblSensorErrorValue.Location = new System.Drawing.Point(123, 5);
            this.lblSensorErrorValue.Name = "lblSensorErrorValue";
            this.lblSensorErrorValue.Size = new System.Drawing.Size(88, 17);
            this.lblSensorErrorValue.TabIndex = 21;
            this.lblSensorErrorValue.Text = "Sensor error";
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.Location = new System.Drawing.Point(104, 6);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(15, 14);
            this.panel4.TabIndex = 20;
            // 
            // lblCurrentValue_Title_Error
            // 
            this.lblCurrentValue_Title_Error.AutoSize = true;
            this.lblCurrentValue_Title_Error.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentValue_Title_Error.Location = new System.Drawing.Point(1, 7);
            this.lblCurrentValue_Title_Error.Name = "lblCurrentValue_Title_Error";
            this.lblCurrentValue_Title_Error.Size = new System.Drawing.Size(71, 13);
            this.lblCurrentValue_Title_Error.TabIndex = 19;
            this.lblCurrentValue_Title_Error.Text = "Current Value";
            // 
            // TemperatureControlUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlSensorError);
            this.Controls.Add(this.pnlHeating);
            this.Controls.Add(this.pnlDeadband);
            this.Controls.Add(this.pnlCurrentValue);
            this.Controls.Add(this.pnlOverride);
            this.Controls.Add(this.pnlCooling);
            this.Controls.Add(this.pnlSetpoint);
            this.Controls.Add(this.pnlMode);
            this.Controls.Add(this.pnlDataSource);
            this.Controls.Add(this.pnlGenTCTitle_Container);
            this.Name = "TemperatureControlUC";
            this.Size = new System.Drawing.Size(634, 1267);
            this.pnlDataSource.ResumeLayout(false);
            this.pnlDataSource.PerformLayout();
            this.pnlGenTCTitle_Container.ResumeLayout(false);
            this.pnlGenTCTitle_Container.PerformLayout();
            this.pnlMode.ResumeLayout(false);
            this.pnlMode.PerformLayout();
            this.pnlSetpoint.ResumeLayout(false);
            this.pnlSetpoint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSetpoint)).EndInit();
            this.pnlCooling.ResumeLayout(false);
            this.pnlCooling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCooling)).EndInit();
            this.pnlOverride.ResumeLayout(false);
            this.pnlOverride.PerformLayout();
            this.pnlCurrentValue.ResumeLayout(false);
            this.pnlCurrentValue.PerformLayout();
            this.pnlDeadband.ResumeLayout(false);
            this.pnlDeadband.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeadband)).EndInit();
            this.pnlHeating.ResumeLayout(false);
            this.pnlHeating.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeating)).EndInit();
            this.pnlSensorError.ResumeLayout(false);
            this.pnlSensorError.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
}
}
