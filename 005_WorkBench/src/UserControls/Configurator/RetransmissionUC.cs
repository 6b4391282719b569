/*
 * Edits one analogue output's settings by reading an AODataClass into Windows Forms controls and
 * writing the changes back into the alternate device copy held in Solnonix.deviceAlt. LoadUI calls
 * LoadChannel, which builds the source drop-down and a parallel ChannelProperties list. That list
 * is offset by one because of the leading "Disabled" entry. FillAOControls then sets the mode,
 * source and scaling, and SetupPanelsAO and CustomizeHTML show only the panels and HTML sections
 * that the mode needs. SaveUI reverses the mapping, including the shared three-digit AOsetup
 * string and the paired data sources of outputs A and B. The isLoading flag keeps the change
 * handlers quiet while code, rather than the user, changes selections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WorkBench.Helpers;
using WorkBench.UI;

using WorkBench.DataClasses;

using Define.Utilities;


namespace WorkBench.UserControls.Configurator
{
    /// <summary>
    /// selChannel, isLoading, currentUIaltered, ValueChanged and the HTML helpers used below are
    /// not declared here, so they come from BaseChannelClassUC.
    /// </summary>
    public class RetransmissionUC : BaseChannelClassUC
    {
        #region HTML IDs

        /// <summary>
        /// These IDs are passed to ToggleDivVis and ScrollToDivAndSelect, so each one must match an
        /// element id those base-class methods look for.
        /// </summary>
        private const string id_retrans_onboard = "retransmission-onboard";
        private const string id_retrans_module  = "retransmission-module";

        private const string id_name_module = "name-module";

        // Input Source DropDown
        private const string id_mode_inputSource     = "fixed-input-source";
        private const string id_inputSource_onboard  = "input-source-onboard";  // only shown for onboard analog (SandRA3 and iTrans RTD)
        private const string id_inputSource_module   = "input-source-module";

        // SCADA mode
        private const string id_mode_SCADA      = "scada-mode";
        private const string id_inputSourceReg  = "input-source-register";

        // Multiplexer mode
        private const string id_mode_Multiplex  = "multiplexer";

        // Scaling Adjustments div
        private const string id_outputScaling = "op-scaling-offset";

        #endregion
        #region Controls

        private System.Windows.Forms.Panel pnlSCADAsource;
        private System.Windows.Forms.Label lblInputReg;
        private System.Windows.Forms.Panel pnlInputSource;
        private System.Windows.Forms.ComboBox cmbInputSource;
        private System.Windows.Forms.Label lblFixedInputSource;
        private System.Windows.Forms.Panel pnlCurVal;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Panel pnlMultiplexerWarningInner;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label lblAOmode;
        private System.Windows.Forms.ComboBox cmbAOmode;
        private System.Windows.Forms.Panel pnlFixedGlobal;
        private System.Windows.Forms.Panel pnlTitleContainer;
        private System.Windows.Forms.PictureBox pbChannel;
        private System.Windows.Forms.PictureBox pbChannelLabel;
        
        public  System.Windows.Forms.Panel pnlInputUnderline;

        private System.Windows.Forms.Panel      panel1;
        private System.Windows.Forms.PictureBox pictureBox3;
        
        public  System.Windows.Forms.Panel      globalRetransUnderline;
        private System.Windows.Forms.Label      label1;
        
        private System.Windows.Forms.Panel pnlMultiplexerWarningContainer;
        private System.Windows.Forms.Panel pnlScaling;
        
        private System.Windows.Forms.PictureBox     pictureBox1;
        
        public  System.Windows.Forms.Panel pnlAOScaling_Underline;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numAO_InputFull;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numAO_InputZero;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel  pnlName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label  lblName;
        private System.Windows.Forms.Label lblCurrentOutput;

        #endregion
        #region variables

        /// <summary>
        /// Copied from the loaded AODataClass in LoadChannel and read by CustomizeHTML and
        /// FixedInputSource_Click. SaveUI and SetupPanelsAO read aoData.isModule directly instead.
        /// </summary>
        bool isModule = false;
        /// <summary>
        /// Entry i maps to cmbInputSource item i + 1, because item 0 is "Disabled". Every add or
        /// insert must keep both lists in step, or a selection resolves to the wrong channel.
        /// </summary>
        List<ChannelProperties> listChanProperties_AOSource = new List<ChannelProperties>();

        /// <summary>
        /// These are the positions of the three items the designer adds to cmbAOmode. Several
        /// methods also use the literals 0, 1 and 2, so reordering the items means changing both.
        /// </summary>
        int itemInd_FixedInput  = 0;
        int itemInd_SCADA       = 1;
        int itemInd_Multiplexer = 2;

        /// <summary>
        /// These data-source values mark SCADA mode. FillAOControls detects the mode by them, and
        /// SaveUI assigns the A value to output A and the B value to output B.
        /// </summary>
        ushort scadaSource_A = 117;
        ushort scadaSource_B = 118;

        #endregion

        public RetransmissionUC()
        {
            InitializeComponent();

            applyImage = "btn_Apply_Output.png";
            tabImage = "tab_Retransmission.png";
            footerColor = UI.ColorTheme.ConfigColors.clrApplyFooter_Retrans;
            applyTextColor = UI.ColorTheme.ConfigColors.clrApplyText_Retrans;

            // This runs after InitializeComponent, so the colour replaces the Khaki set by the
            // designer.
            pnlMultiplexerWarningInner.BackColor = Color.FromArgb(255, 252, 184);
        }

        public override bool LoadUI(ref string err)
        {
            // LoadChannel must run first, because SetupPanelsAO and CustomizeHTML read the mode
            // selection and isModule that it sets. The panels are still laid out when loading
            // fails.
            loadSuccess = LoadChannel(selChannel);

            SetupPanelsAO();
            CustomizeHTML();

            return loadSuccess;
        }

        public bool LoadChannel(string channel)
        {
            // Channel names fill the drop-down labels below, so they are read from the device
            // first if they have not been read yet.
            if (!Solnonix.device.allNamesHaveBeenRead)
            {
                Solnonix.device.ReadAllNames(ref Solnonix.deviceAlt);
            }

            Define.Logging.LogToFile("Reading Channel Retransmission " + channel);
            
            string result = "";

            // Pending edits for the channel shown so far are saved before selChannel changes,
            // because SaveUI writes to whichever channel selChannel names. Its error text is
            // ignored here.
            if (currentUIaltered)
            {
                SaveUI(ref result);
            }

            selChannel = channel;

            // Both lists are rebuilt together. "Disabled" takes combo item 0 and has no list
            // entry, which gives the offset of one.
            cmbInputSource.Items.Clear();
            listChanProperties_AOSource.Clear();

            cmbInputSource.Items.Add("Disabled");

            foreach (IMDataClass imData in Solnonix.device.listIMdata)
            {
                // Empty module slots and OUT_ISO modules are not offered as sources.
                if (imData.imType == IMtype.NULL)
                    continue;

                if (imData.imType == IMtype.OUT_ISO)
                    continue;

                cmbInputSource.Items.Add("Input " + imData.channelAsString + "  (" + imData.name.value + ")");
                listChanProperties_AOSource.Add(new ChannelProperties(CHANNEL_TYPE.INPUT, imData.channelAsString));
            }

            foreach (DIDataClass diData in Solnonix.device.listDIdata)
            {
                cmbInputSource.Items.Add("Digital Input " + diData.channel + "  (" + diData.name.value + ")");
                listChanProperties_AOSource.Add(new ChannelProperties(CHANNEL_TYPE.DIGITAL_INPUT, diData.channel));
            }

            foreach (TotDataClass totData in Solnonix.device.listTotData)
            {
                cmbInputSource.Items.Add("Totaliser " + totData.channel + "  (" + totData.name.value + ")");
                listChanProperties_AOSource.Add(new ChannelProperties(CHANNEL_TYPE.TOTALIZER, totData.channel));
            }

            foreach (SPDataClass spData in Solnonix.device.listSPdata)
            {
                // On devices with isNimbusFamily or isIoT set, setpoint channels are labelled
                // "Alarm" instead of "Setpoint".
                string type = Solnonix.device.isNimbusFamily || Solnonix.device.isIoT ? "Alarm" : "Setpoint";

                cmbInputSource.Items.Add(type + spData.channel + " (" + spData.name.value + ")");
                listChanProperties_AOSource.Add(new ChannelProperties(CHANNEL_TYPE.SETPOINT, spData.channel));
            }

            foreach (AuxDataClass auxData in Solnonix.device.listAuxData)
            {
                cmbInputSource.Items.Add("Aux " + auxData.channel + "  (" + auxData.name.value + ")");
                listChanProperties_AOSource.Add(new ChannelProperties(CHANNEL_TYPE.AUX, auxData.channel));
            }

            foreach (SecondaryDataClass secData in Solnonix.device.listSecData)
            {
                if (secData.channelAsInt > Solnonix.device.listSecData.Count - Solnonix.device.numberOfOnboardInputs)
                {
                    // skip this one
                } else {
                    // Secondary channels of NULL or MODBUS_MASTER type are left out; continue
                    // moves on to the next secData.
                    switch (secData.type)
                    {
                        case IMtype.NULL:
                        case IMtype.MODBUS_MASTER:
                            continue;                           
                    }

                    cmbInputSource.Items.Add("Secondary " + secData.channel + "  (" + secData.name.value + ")");
                    listChanProperties_AOSource.Add(new ChannelProperties(CHANNEL_TYPE.SECONDARY, secData.channel));
                }
            }

            // The supply entry is offered only when one of these device flags is set. Its list
            // entry is a SYSTEM channel named "Supply".
            if (Solnonix.device.isFwAtLeast_3_2_6 || Solnonix.device.isLVPowerSupply)
            {
                cmbInputSource.Items.Add(Solnonix.device.excitationVoltage);
            	listChanProperties_AOSource.Add(new ChannelProperties(CHANNEL_TYPE.SYSTEM, "Supply"));
            }
           

            // This takes the newest copy of the output's data from either device object. If that
            // copy has not been read, a property read is tried. False is returned when there is no
            // copy or the read fails, and the controls are left unchanged.
            AODataClass aoData = DataClassHelper.GetMostRecentAOData(selChannel, Solnonix.device, Solnonix.deviceAlt);

            if (aoData == null || !aoData.hasBeenRead)
            {
                if (aoData == null || !aoData.ReadAllProperties())
                    return false;
            }
            isModule = aoData.isModule;
            FillAOControls(aoData);

            return true;
        }

        /// <summary>
        /// Copies one output's data into the controls in a set order: title image, name, mode,
        /// source, then scaling. The order matters because the source's decimal places decide how
        /// the stored scaling integers are shown.
        /// </summary>
        void FillAOControls(AODataClass aoData)
        {
            MainUC main = (MainUC)this.Parent.Parent;

            // Channel Picture
            string pic = "title_" + selChannel + ".png";
            // The picture is loaded from a file named after the channel, for example "title_A.png"
            // for channel A. Image.FromFile throws if that file is missing.
            Image oldImage = pbChannel.BackgroundImage;
            pbChannel.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + pic);
            if (oldImage != null)
                oldImage.Dispose();

            
            lblCurrentOutput.Text = "";

            aoData.name.SetupTextBoxValueAndMaxLength(txtName);
            
            bool visibleModule = aoData.isModule;
            
            // AO Mode
            string setup = Solnonix.deviceAlt.AOsetup.Substring(2, 1);
            if (!(aoData.isModule))
            {
                switch (setup)
                {
                    // Fixed Mode
                    case "1":
                        // SCADA Mode

                        if (aoData.dataSource.value == scadaSource_A || aoData.dataSource.value == scadaSource_B) // scada
                            cmbAOmode.SelectedIndex = itemInd_SCADA;
                        else // input source
                        {
                            cmbAOmode.SelectedIndex = itemInd_FixedInput;
                            // Fixed-input mode needs the source drop-down filled in, just as
                            // module outputs do.
                            visibleModule = true;
                            // InputSource
                        }
                        break;

                    // Multiplexor Mode
                    case "3":
                        cmbAOmode.SelectedIndex = itemInd_Multiplexer;
                        break;
                }
            }


            int decimalPlaces = 0;

            // Input Source Name
            if (visibleModule)
            {
               
                // A data source of zero means no source, so "Disabled" is selected.
                if (aoData.dataSource.value == 0)
                {
                    cmbInputSource.SelectedIndex = 0;
                }
                else
                {
                    ChannelProperties chan_props = ConfigHelper.GetChannelFromDataSourceReg(aoData.dataSource.value);

                    if (chan_props.type == CHANNEL_TYPE.NULL)
                        cmbInputSource.SelectedIndex = 0;
                    else if (chan_props.type == CHANNEL_TYPE.SYSTEM)
                    {
                        //sets up so it selects correct excitation voltage for data source reg above
                        cmbInputSource.Items.Insert(1, "Register :" + chan_props.channel);
                        // Combo item 1 lines up with list entry 0, so inserting in both places
                        // keeps the offset of one for every later entry.
                        cmbInputSource.SelectedIndex = 1;
                        listChanProperties_AOSource.Insert(0, new ChannelProperties(CHANNEL_TYPE.SYSTEM, chan_props.channel));
                    }

                    else
                    {
                        // This is a linear search for the entry with the same type and channel.
                        // Its combo item is the next one along.
                        int chanListIndex = -1;

                        for (int i = 0; i < listChanProperties_AOSource.Count; i++)
                        {
                            if (listChanProperties_AOSource[i].channel == chan_props.channel && listChanProperties_AOSource[i].type == chan_props.type)
                            {
                                chanListIndex = i;
                                break;
                            }
                        }

                        // When no entry matches, the drop-down is left blank and decimalPlaces
                        // stays 0.
                        if (chanListIndex != -1 && chanListIndex + 1 < cmbInputSource.Items.Count)
                        {
                            cmbInputSource.SelectedIndex = chanListIndex + 1;
                            decimalPlaces = GetInputSourceDecimalPlaces();
                        }
                        else
                        {
                            cmbInputSource.SelectedItem = null;
                        }
                    }
                }
            }
            decimal inputZero, inputFull;

            // O/P Zero Scaling
            inputZero = default(decimal);
            inputFull = default(decimal);

            // Modules store a scalar and offset instead of end values. The inputs that give 4000
            // and 20000 are found from value = (raw - offset) / scalar; for example, offset 4000
            // and scalar 16 give 0 and 1000.
            if (aoData.isModule)
            {
                inputZero = ((decimal)4000 - aoData.offset_Modular.value) / (decimal)aoData.scalar_Modular.value;
                inputFull = ((decimal)20000 - aoData.offset_Modular.value) / (decimal)aoData.scalar_Modular.value;
            }
            else
            {
                inputZero = (decimal)aoData.zeroFixed.value;
                inputFull = (decimal)aoData.fullFixed.value;
            }

            // Stored values are integers shifted by the source's decimal places, so a stored 1234
            // with 2 places shows as 12.34.
            decimal div = (decimal)Math.Pow(10, decimalPlaces);            
            
            inputZero /= div;
            inputFull /= div;

            Define.Utilities.Helper.SetupNumControlForDP(numAO_InputZero, decimalPlaces, Int32.MinValue, Int32.MaxValue);
            Define.Utilities.Helper.SetupNumControlForDP(numAO_InputFull, decimalPlaces, Int32.MinValue, Int32.MaxValue);


            // NumericUpDown.Value throws when set outside Minimum..Maximum, so each value is
            // clamped first.
            if (inputZero < numAO_InputZero.Minimum)
                inputZero = numAO_InputZero.Minimum;
            else if (inputZero > numAO_InputZero.Maximum)
                inputZero = numAO_InputZero.Maximum;

            if (inputFull < numAO_InputFull.Minimum)
                inputFull = numAO_InputFull.Minimum;
            else if (inputFull > numAO_InputFull.Maximum)
                inputFull = numAO_InputFull.Maximum;

            numAO_InputZero.Value = inputZero;
            numAO_InputFull.Value = inputFull;


            // Only onboard outputs show the SCADA register. The label shows the A or B value by
            // channel, and nothing after the prefix for any other channel name.
            if (!aoData.isModule)
            {
                string s = "Input Source Register: ";

                if (selChannel == "A")
                {
                    s += scadaSource_A.ToString();
                }
                else if (selChannel == "B")
                {
                    s += scadaSource_B.ToString();
                }

                lblInputReg.Text = s;
            }
        }

        /// <summary>
        /// Stacks the panels the current mode needs from the top of the control, hides the rest,
        /// and then fits the control's height to them.
        /// </summary>
        void SetupPanelsAO()
        {
            AODataClass aoData = DataClassHelper.GetMostRecentAOData(selChannel, Solnonix.device, Solnonix.deviceAlt);
            bool aoIsModule = aoData != null && aoData.isModule;

            // yPos starts at 20 and is advanced by AddPanelToUI_Vertical as each panel is placed.
            // panelWidth and x are passed straight through to it.
            int x = 0;
            int panelWidth = 59;
            int yPos = 20;

            // These are all the panels this method manages. A panel listed here but not added to
            // the visible list below ends up hidden.
            List<Panel> listPanels = new List<Panel>(new Panel[]
            {
                pnlFixedGlobal,
                pnlMultiplexerWarningContainer,

                pnlTitleContainer,
                pnlCurVal,
                pnlName,
                
                pnlInputSource,
                pnlSCADAsource,

                pnlScaling
                
            });

            List<Panel> listVisiblePanels = new List<Panel>();

            // Global
            if (!aoIsModule)
            {
                // The global mode panel and the multiplexer warning appear only for onboard
                // outputs, because module outputs skip the shared mode.
                listVisiblePanels.Add(pnlFixedGlobal);

                if (cmbAOmode.SelectedIndex == itemInd_Multiplexer)
                {
                    listVisiblePanels.Add(pnlMultiplexerWarningContainer);
                }
            }

            // Channel
            listVisiblePanels.Add(pnlTitleContainer);
            listVisiblePanels.Add(pnlCurVal);
            listVisiblePanels.Add(pnlName);

            // Module outputs always show the source picker, while onboard outputs show it only in
            // fixed-input mode. Only onboard SCADA mode shows the register panel.
            if (aoIsModule || cmbAOmode.SelectedIndex == itemInd_FixedInput)
            {
                listVisiblePanels.Add(pnlInputSource);
            }

            if (!aoIsModule && cmbAOmode.SelectedIndex == itemInd_SCADA)
            {
                listVisiblePanels.Add(pnlSCADAsource);
            }

            //// Scaling
            listVisiblePanels.Add(pnlScaling);


            // Add all visible panels to UI
            for (int i = 0; i < listVisiblePanels.Count; i++)
            {
                UIHelper.AddPanelToUI_Vertical(listVisiblePanels[i], panelWidth, x, ref yPos);
            }

            // Hide all invisible panels
            for (int i = 0; i < listPanels.Count; i++)
            {
                // Visibility is set on every managed panel on each call, so a panel shown for one
                // mode is hidden again when the mode changes.
                bool isListed = false;

                for (int j = 0; j < listVisiblePanels.Count; j++)
                {
                    if (listPanels[i] == listVisiblePanels[j])
                    {
                        isListed = true;
                        break;
                    }
                }

                listPanels[i].Visible = isListed;
            }

            // The height becomes the final yPos plus 20 pixels, and the width is unchanged.
            this.Size = new Size(this.Width, yPos + 20);
        }

        /// <summary>
        /// Returns false and populates err if an error occurs
        /// </summary>
        public override bool SaveUI(ref string err)
        {
            // Writes into the deviceAlt copy, adding an entry for the channel if there is none.
            // The name is stored before any check, so it is kept even when false is returned.
            int chanInd = Solnonix.deviceAlt.GetIndexOfAO_AddIfItDoesntExist(selChannel, Solnonix.device);

            AODataClass aoData = Solnonix.deviceAlt.listAOData[chanInd];
            aoData.name.value = txtName.Text;

            bool visibleModule = aoData.isModule;

            //AO Mode
            if (!(aoData.isModule))
            {
                if (cmbAOmode.SelectedIndex == -1)
                {
                    err = "Please select a Retransmission Mode";
                    return false;
                }

                // Digit 0 stays 0, digit 1 is the mode that FillAOControls reads back, and digit 2
                // is 1 only for multiplexer. So SCADA and fixed input give "\010", and multiplexer
                // gives "\031".
                int[] saveSetup = new int[3];

                switch (cmbAOmode.SelectedIndex)
                {
                    // Fixed Input Source
                    case 0:
                        saveSetup[1] = 1;
                        visibleModule = true;
                        break;

                    // SCADA Mode
                    default:
                        // The mode is shared by both outputs, so SCADA and multiplexer saves also
                        // change the other output's data source, adding it to deviceAlt if needed.
                        // In SCADA mode, A always gets scadaSource_A and B gets scadaSource_B,
                        // whichever output was edited.
                        string otherChannel = aoData.channel == "A" ? "B" : "A";
                        int chanIndOther = Solnonix.deviceAlt.GetIndexOfAO_AddIfItDoesntExist(otherChannel, Solnonix.device);
                        AODataClass aoDataOther = Solnonix.deviceAlt.listAOData[chanIndOther];

                        if (cmbAOmode.SelectedIndex == itemInd_SCADA)
                        {
                            saveSetup[1] = 1;

                            if (aoData.channel == "A")
                            {
                                aoData.dataSource.value  = scadaSource_A;
                                aoDataOther.dataSource.value = scadaSource_B;
                            }
                            else
                            {
                                aoData.dataSource.value  = scadaSource_B;
                                aoDataOther.dataSource.value = scadaSource_A;
                            }
                        }
                        else if (cmbAOmode.SelectedIndex == itemInd_Multiplexer)
                        {
                            saveSetup[1] = 3;

                            aoData.dataSource.value  = 0;
                            aoDataOther.dataSource.value = 0;
                        }
                        break;
                }

                saveSetup[2] = cmbAOmode.SelectedIndex == 2 ? 1 : 0;

                Solnonix.deviceAlt.AOsetup = "\\" + saveSetup[0].ToString() + saveSetup[1].ToString() + saveSetup[2].ToString();
            }

            // Input Source
            if (visibleModule)
            {
                // Module outputs and fixed-input mode take the data source from the drop-down.
                // Item 0 stores zero, and any other item maps through the list at index - 1.
                if (cmbInputSource.SelectedIndex == -1)
                {
                    err = "Please select an input source";
                    return false;
                }


                if (cmbInputSource.SelectedIndex == 0)
                {
                    aoData.dataSource.value = 0;
                }
                else
                {
                    ChannelProperties chanProp = listChanProperties_AOSource[cmbInputSource.SelectedIndex - 1];

                    ConfigHelper.GetDataSourceRegFromChannelInfo(chanProp.channel, chanProp.type, ref aoData.dataSource.value);
                }

                // must be non-scada
                if (aoData.dataSource.value == scadaSource_A || aoData.dataSource.value == scadaSource_B)
                {
                    // A fixed source equal to a SCADA value would read back as SCADA mode in
                    // FillAOControls, so it is replaced.
                    ConfigHelper.GetDataSourceRegFromChannelInfo("1", CHANNEL_TYPE.INPUT, ref aoData.dataSource.value); // make it Input A
                }

            }


            // Output Scaling
            decimal mult, minTemp, maxTemp;

            // Both boxes use the same decimal places, so one multiplier turns the shown values
            // back into stored integers; for example, 12.34 with 2 places becomes 1234.
            mult = (decimal)Math.Pow(10, numAO_InputFull.DecimalPlaces);
            minTemp = numAO_InputZero.Value * mult;
            maxTemp = numAO_InputFull.Value * mult;

            // Equal end values are refused. For module outputs, this also keeps the scalar below
            // from dividing by zero.
            if (maxTemp == minTemp)
            {
                err = "Input values cannot be the same";
                return false;
            }

            if (minTemp < numAO_InputZero.Minimum * mult)
                minTemp = numAO_InputZero.Minimum * mult;
            else if (minTemp > numAO_InputZero.Maximum * mult)
                minTemp = numAO_InputZero.Maximum * mult;

            if (maxTemp < numAO_InputFull.Minimum * mult)
                maxTemp = numAO_InputFull.Minimum * mult;
            else if (maxTemp > numAO_InputFull.Maximum * mult)
                maxTemp = numAO_InputFull.Maximum * mult;


            if (aoData.isModule) //TA990
            {
                // The scalar is 16000 over the input span, and the offset puts maxTemp at 20000.
                // For min 0 and max 1000, the scalar is 16 and the offset is ceiling(20000 -
                // 16000) = 4000, which FillAOControls reads back as 0 and 1000.
                aoData.scalar_Modular.value = (float)(16000 / (maxTemp - minTemp));
                aoData.offset_Modular.value = (int)Math.Ceiling(20000 - (maxTemp * (decimal)aoData.scalar_Modular.value));
            }
            else
            {
                // The casts drop any fraction left after clamping.
                aoData.zeroFixed.value = (int)minTemp;
                aoData.fullFixed.value = (int)maxTemp;
            }

            return true;
        }

        public override void CustomizeHTML()
        {
            // Shows or hides each HTML section by mode and isModule. Module outputs show the
            // module sections and never the mode sections. selDiv is cleared afterwards.
            bool fixedMode = (cmbAOmode.SelectedIndex == 0);
            bool scadaMode = (cmbAOmode.SelectedIndex == 1);
            bool multiMode = (cmbAOmode.SelectedIndex == 2);

            // Onboard/Module control
            ToggleDivVis(id_retrans_onboard, !isModule);
            ToggleDivVis(id_retrans_module, isModule);

            ToggleDivVis(id_name_module, isModule);

            // Fixed Input Source Mode
            ToggleDivVis(id_mode_inputSource, fixedMode && !isModule     );
            ToggleDivVis(id_inputSource_module, isModule);
            ToggleDivVis(id_inputSource_onboard, fixedMode && !isModule);

            // SCADA Mode
            ToggleDivVis(id_mode_SCADA    , scadaMode && !isModule  );
            ToggleDivVis(id_inputSourceReg, scadaMode && !isModule  );
            
            // Multiplexer Mode     
            ToggleDivVis(id_mode_Multiplex, multiMode && !isModule);

            selDiv = "";
        }

        //// Controls ////////////////////////
        private void cmbAOmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading)
                return;

            // isLoading is set while this handler resets the source, so
            // cmbInputSource_SelectedIndexChanged returns early instead of rescaling the values.
            isLoading = true;

            // Changing mode always resets the source to "Disabled", so fixed-input mode starts
            // with 0 decimal places.
            if (cmbInputSource.Items.Count > 0)
            {
                cmbInputSource.SelectedIndex = 0;
            }

            if (cmbAOmode.SelectedIndex == itemInd_FixedInput)
            {
                int decimalPlaces = GetInputSourceDecimalPlaces();

                Define.Utilities.Helper.SetupNumControlForDP(numAO_InputZero, decimalPlaces, Int32.MinValue, Int32.MaxValue);
                Define.Utilities.Helper.SetupNumControlForDP(numAO_InputFull, decimalPlaces, Int32.MinValue, Int32.MaxValue);
            }
            else if (cmbAOmode.SelectedIndex == itemInd_SCADA)
            {
                Define.Utilities.Helper.SetupNumControlForDP(numAO_InputZero, 0, Int32.MinValue, Int32.MaxValue);
                Define.Utilities.Helper.SetupNumControlForDP(numAO_InputFull, 0, Int32.MinValue, Int32.MaxValue);
            }
            else if (cmbAOmode.SelectedIndex == itemInd_Multiplexer)
            {
                Define.Utilities.Helper.SetupNumControlForDP(numAO_InputZero, 0, Int32.MinValue, Int32.MaxValue);
                Define.Utilities.Helper.SetupNumControlForDP(numAO_InputFull, 0, Int32.MinValue, Int32.MaxValue);

                // Multiplexer mode starts the scaling at 0 to 1000.
                numAO_InputZero.Value = 0;
                numAO_InputFull.Value = 1000;
            }

            // Panels and HTML are rebuilt for the new mode before scrolling to its section.
            // ValueChanged runs only after isLoading is cleared.
            SetupPanelsAO();
            CustomizeHTML();

            string divID = "";

            switch (cmbAOmode.SelectedIndex)
            {
                case 0:
                    divID = id_mode_inputSource;
                    break;

                case 1:
                    divID = id_mode_SCADA;
                    break;

                case 2:
                    divID = id_mode_Multiplex;
                    break;
            }

            if (divID != "")
                ScrollToDivAndSelect(divID);

            isLoading = false;

            ValueChanged();
        }

        private void cmbInputSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading)
                return;

            ValueChanged();

            int decimalPlaces = GetInputSourceDecimalPlaces();

            // The shown values are turned back into stored integers using the old decimal places,
            // then shown again with the new ones, so the stored number stays the same. For
            // example, 12.5 at 1 place is 125, which shows as 1.25 at 2 places.
            decimal origZero = numAO_InputZero.Value * (decimal)Math.Pow(10, numAO_InputZero.DecimalPlaces);
            decimal origFull = numAO_InputFull.Value * (decimal)Math.Pow(10, numAO_InputFull.DecimalPlaces);
            decimal div      = (decimal)Math.Pow(10, decimalPlaces);

            origZero /= div;
            origFull /= div;

            Define.Utilities.Helper.SetupNumControlForDP(numAO_InputZero, decimalPlaces, Int32.MinValue, Int32.MaxValue);
            Define.Utilities.Helper.SetupNumControlForDP(numAO_InputFull, decimalPlaces, Int32.MinValue, Int32.MaxValue);

            if (origZero < numAO_InputZero.Minimum)
                origZero = numAO_InputZero.Minimum;
            else if (origZero > numAO_InputZero.Maximum)
                origZero = numAO_InputZero.Maximum;

            if (origFull < numAO_InputFull.Minimum)
                origFull = numAO_InputFull.Minimum;
            else if (origFull > numAO_InputFull.Maximum)
                origFull = numAO_InputFull.Maximum;

            numAO_InputZero.Value = origZero;
            numAO_InputFull.Value = origFull;
        }

        int GetInputSourceDecimalPlaces()
        {
            // Item 0, "Disabled", has no channel and uses 0 places. Any other item maps to list
            // entry index - 1.
            if (cmbInputSource.SelectedIndex == 0)
                return 0;

            ChannelProperties chanProp = listChanProperties_AOSource[cmbInputSource.SelectedIndex - 1];

            return Solnonix.device.GetChannelDecimalPlaces(chanProp);
        }

        private void Gen_ValueChanged(object sender, EventArgs e)
        {
            ValueChanged();
        }

        /// <summary>
        /// Any key press in the name or number boxes marks the panel as changed, even when the text
        /// itself does not change.
        /// </summary>
        private void Gen_KeyDown(object sender, KeyEventArgs e)
        {
            ValueChanged();
        }

        private void AOmode_Click(object sender, EventArgs e)
        {
            // Scrolls to the HTML section of the selected mode. Nothing happens when no mode is
            // selected.
            string divID = "";

            switch (cmbAOmode.SelectedIndex)
            {
                case 0:
                    divID = id_mode_inputSource;
                    break;

                case 1:
                    divID = id_mode_SCADA;
                    break;

                case 2:
                    divID = id_mode_Multiplex;
                    break;
            }

            if (divID != "")
            {
                ScrollToDivAndSelect(divID);
            }
        }

        public void SetValueFont(Font font, Color color)
        {
            // Lets callers set the look of the current-output reading, whose text FillAOControls
            // blanks on every load.
            lblCurrentOutput.Font = font;
            lblCurrentOutput.ForeColor = color;
        }

        public void UpdateValueText(string text)
        {
            lblCurrentOutput.Text = text;
            // Redraws the label at once so the new reading appears without waiting for the next
            // paint.
            Define.Utilities.Helper.InvalidateAndRefreshControl(lblCurrentOutput);
        }

        private void FixedInputSource_Click(object sender, EventArgs e)
        {
            // Module and onboard outputs have separate source sections to scroll to.
            if (isModule)
                ScrollToDivAndSelect(id_inputSource_module);
            else
                ScrollToDivAndSelect(id_inputSource_onboard);
        }

        private void InputReg_Click(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_inputSourceReg);
        }

        private void OutputScaling_Click(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_outputScaling);
        }

        private void nameScroll_clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_name_module);
        }

        private void scalingScroll_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_outputScaling);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. Clicks on labels, boxes and panels go to the
        /// scroll handlers, value and key events go to ValueChanged, and the two combo boxes go to
        /// their SelectedIndexChanged handlers. The mode items are added in the order the itemInd
        /// fields assume.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RetransmissionUC));
            this.pnlTitleContainer = new System.Windows.Forms.Panel();
            this.pbChannel = new System.Windows.Forms.PictureBox();
            this.pbChannelLabel = new System.Windows.Forms.PictureBox();
            this.pnlInputUnderline = new System.Windows.Forms.Panel();
            this.pnlFixedGlobal = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.globalRetransUnderline = new System.Windows.Forms.Panel();
            this.lblAOmode = new System.Windows.Forms.Label();
            this.cmbAOmode = new System.Windows.Forms.ComboBox();
            this.pnlMultiplexerWarningInner = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label88 = new System.Windows.Forms.Label();
            this.pnlSCADAsource = new System.Windows.Forms.Panel();
            this.lblInputReg = new System.Windows.Forms.Label();
            this.pnlInputSource = new System.Windows.Forms.Panel();
            this.cmbInputSource = new System.Windows.Forms.ComboBox();
            this.lblFixedInputSource = new System.Windows.Forms.Label();
            this.pnlCurVal = new System.Windows.Forms.Panel();
            this.lblCurrentOutput = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.pnlMultiplexerWarningContainer = new System.Windows.Forms.Panel();
            this.pnlScaling = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlAOScaling_Underline = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.numAO_InputFull = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.numAO_InputZero = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlName = new System.Windows.Forms.Panel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.pnlTitleContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChannelLabel)).BeginInit();
            this.pnlFixedGlobal.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.pnlMultiplexerWarningInner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pnlSCADAsource.SuspendLayout();
            this.pnlInputSource.SuspendLayout();
            this.pnlCurVal.SuspendLayout();
            this.pnlMultiplexerWarningContainer.SuspendLayout();
            this.pnlScaling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAO_InputFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAO_InputZero)).BeginInit();
            this.pnlName.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitleContainer
            // 
            this.pnlTitleContainer.BackColor = System.Drawing.Color.Transparent;
            this.pnlTitleContainer.Controls.Add(this.pbChannel);
            this.pnlTitleContainer.Controls.Add(this.pbChannelLabel);
            this.pnlTitleContainer.Controls.Add(this.pnlInputUnderline);
            this.pnlTitleContainer.Location = new System.Drawing.Point(34, 159);
            this.pnlTitleContainer.Name = "pnlTitleContainer";
            this.pnlTitleContainer.Size = new System.Drawing.Size(404, 23);
            this.pnlTitleContainer.TabIndex = 92;
            // 
            // pbChannel
            // 
            this.pbChannel.BackColor = System.Drawing.Color.Transparent;
            this.pbChannel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbChannel.BackgroundImage")));
            this.pbChannel.Location = new System.Drawing.Point(127, 0);
            this.pbChannel.Name = "pbChannel";
            this.pbChannel.Size = new System.Drawing.Size(20, 16);
            this.pbChannel.TabIndex = 99;
            this.pbChannel.TabStop = false;
            // 
            // pbChannelLabel
            // 
            this.pbChannelLabel.BackColor = System.Drawing.Color.Transparent;
            this.pbChannelLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbChannelLabel.BackgroundImage")));
            this.pbChannelLabel.Location = new System.Drawing.Point(4, 0);
            this.pbChannelLabel.Name = "pbChannelLabel";
            this.pbChannelLabel.Size = new System.Drawing.Size(123, 16);
            this.pbChannelLabel.TabIndex = 98;
            this.pbChannelLabel.TabStop = false;
            // 
            // pnlInputUnderline
            // 
            this.pnlInputUnderline.BackColor = System.Drawing.Color.Gray;
            this.pnlInputUnderline.Location = new System.Drawing.Point(4, 22);
            this.pnlInputUnderline.Name = "pnlInputUnderline";
            this.pnlInputUnderline.Size = new System.Drawing.Size(392, 1);
            this.pnlInputUnderline.TabIndex = 79;
            // 
            // pnlFixedGlobal
            // 
            this.pnlFixedGlobal.BackColor = System.Drawing.Color.Transparent;
            this.pnlFixedGlobal.Controls.Add(this.label1);
            this.pnlFixedGlobal.Controls.Add(this.panel1);
            this.pnlFixedGlobal.Controls.Add(this.lblAOmode);
            this.pnlFixedGlobal.Controls.Add(this.cmbAOmode);
            this.pnlFixedGlobal.Location = new System.Drawing.Point(34, 3);
            this.pnlFixedGlobal.Name = "pnlFixedGlobal";
            this.pnlFixedGlobal.Size = new System.Drawing.Size(404, 102);
            this.pnlFixedGlobal.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(1, 30);
            this.label1.MaximumSize = new System.Drawing.Size(400, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(399, 34);
            this.label1.TabIndex = 94;
            this.label1.Text = "Adjustments to the global retransmission mode will affect both analogue outputs A and B.";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.globalRetransUnderline);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(396, 23);
            this.panel1.TabIndex = 93;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            this.pictureBox3.Location = new System.Drawing.Point(4, 4);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(198, 16);
            this.pictureBox3.TabIndex = 98;
            this.pictureBox3.TabStop = false;
            // 
            // globalRetransUnderline
            // 
            this.globalRetransUnderline.BackColor = System.Drawing.Color.Gray;
            this.globalRetransUnderline.Location = new System.Drawing.Point(4, 22);
            this.globalRetransUnderline.Name = "globalRetransUnderline";
            this.globalRetransUnderline.Size = new System.Drawing.Size(392, 1);
            this.globalRetransUnderline.TabIndex = 79;
            // 
            // lblAOmode
            // 
            this.lblAOmode.AutoSize = true;
            this.lblAOmode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAOmode.ForeColor = System.Drawing.Color.Black;
            this.lblAOmode.Location = new System.Drawing.Point(1, 73);
            this.lblAOmode.Name = "lblAOmode";
            this.lblAOmode.Size = new System.Drawing.Size(144, 17);
            this.lblAOmode.TabIndex = 7;
            this.lblAOmode.Text = "Retransmission Mode";
            this.lblAOmode.Click += new System.EventHandler(this.AOmode_Click);
            // 
            // cmbAOmode
            // 
            this.cmbAOmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAOmode.FormattingEnabled = true;
            this.cmbAOmode.Items.AddRange(new object[] {
            "Fixed Input Source",
            "SCADA Mode",
            "Multiplexer (Binary)"});
            this.cmbAOmode.Location = new System.Drawing.Point(154, 72);
            this.cmbAOmode.Name = "cmbAOmode";
            this.cmbAOmode.Size = new System.Drawing.Size(192, 21);
            this.cmbAOmode.TabIndex = 5;
            this.cmbAOmode.SelectedIndexChanged += new System.EventHandler(this.cmbAOmode_SelectedIndexChanged);
            this.cmbAOmode.Click += new System.EventHandler(this.AOmode_Click);
            // 
            // pnlMultiplexerWarningInner
            // 
            this.pnlMultiplexerWarningInner.BackColor = System.Drawing.Color.Khaki;
            this.pnlMultiplexerWarningInner.Controls.Add(this.pictureBox2);
            this.pnlMultiplexerWarningInner.Controls.Add(this.label88);
            this.pnlMultiplexerWarningInner.Location = new System.Drawing.Point(4, 0);
            this.pnlMultiplexerWarningInner.Name = "pnlMultiplexerWarningInner";
            this.pnlMultiplexerWarningInner.Size = new System.Drawing.Size(392, 42);
            this.pnlMultiplexerWarningInner.TabIndex = 20;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(6, 8);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(29, 26);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.Location = new System.Drawing.Point(47, 5);
            this.label88.MaximumSize = new System.Drawing.Size(340, 0);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(304, 30);
            this.label88.TabIndex = 0;
            this.label88.Text = "Warning: Setting analogue output mode to multiplexer disables the digital inputs";
            // 
            // pnlSCADAsource
            // 
            this.pnlSCADAsource.BackColor = System.Drawing.Color.Transparent;
            this.pnlSCADAsource.Controls.Add(this.lblInputReg);
            this.pnlSCADAsource.Location = new System.Drawing.Point(34, 310);
            this.pnlSCADAsource.Name = "pnlSCADAsource";
            this.pnlSCADAsource.Size = new System.Drawing.Size(404, 26);
            this.pnlSCADAsource.TabIndex = 1;
            // 
            // lblInputReg
            // 
            this.lblInputReg.AutoSize = true;
            this.lblInputReg.Location = new System.Drawing.Point(1, 6);
            this.lblInputReg.Name = "lblInputReg";
            this.lblInputReg.Size = new System.Drawing.Size(152, 13);
            this.lblInputReg.TabIndex = 0;
            this.lblInputReg.Text = "Input Source Register:       117";
            this.lblInputReg.Click += new System.EventHandler(this.InputReg_Click);
            // 
            // pnlInputSource
            // 
            this.pnlInputSource.BackColor = System.Drawing.Color.Transparent;
            this.pnlInputSource.Controls.Add(this.cmbInputSource);
            this.pnlInputSource.Controls.Add(this.lblFixedInputSource);
            this.pnlInputSource.Location = new System.Drawing.Point(34, 271);
            this.pnlInputSource.Name = "pnlInputSource";
            this.pnlInputSource.Size = new System.Drawing.Size(404, 26);
            this.pnlInputSource.TabIndex = 18;
            // 
            // cmbInputSource
            // 
            this.cmbInputSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputSource.FormattingEnabled = true;
            this.cmbInputSource.Location = new System.Drawing.Point(154, 3);
            this.cmbInputSource.Name = "cmbInputSource";
            this.cmbInputSource.Size = new System.Drawing.Size(192, 21);
            this.cmbInputSource.TabIndex = 1;
            this.cmbInputSource.SelectedIndexChanged += new System.EventHandler(this.cmbInputSource_SelectedIndexChanged);
            this.cmbInputSource.Click += new System.EventHandler(this.FixedInputSource_Click);
            // 
            // lblFixedInputSource
            // 
            this.lblFixedInputSource.AutoSize = true;
            this.lblFixedInputSource.Location = new System.Drawing.Point(1, 6);
            this.lblFixedInputSource.Name = "lblFixedInputSource";
            this.lblFixedInputSource.Size = new System.Drawing.Size(68, 13);
            this.lblFixedInputSource.TabIndex = 0;
            this.lblFixedInputSource.Text = "Input Source";
            this.lblFixedInputSource.Click += new System.EventHandler(this.FixedInputSource_Click);
            // 
            // pnlCurVal
            // 
            this.pnlCurVal.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurVal.Controls.Add(this.lblCurrentOutput);
            this.pnlCurVal.Controls.Add(this.label81);
            this.pnlCurVal.Location = new System.Drawing.Point(34, 188);
            this.pnlCurVal.Name = "pnlCurVal";
            this.pnlCurVal.Size = new System.Drawing.Size(404, 37);
            this.pnlCurVal.TabIndex = 17;
            // 
            // lblCurrentOutput
            // 
            this.lblCurrentOutput.AutoSize = true;
            this.lblCurrentOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentOutput.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentOutput.Location = new System.Drawing.Point(150, 6);
            this.lblCurrentOutput.Name = "lblCurrentOutput";
            this.lblCurrentOutput.Size = new System.Drawing.Size(0, 24);
            this.lblCurrentOutput.TabIndex = 52;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.ForeColor = System.Drawing.Color.Black;
            this.label81.Location = new System.Drawing.Point(1, 14);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(130, 13);
            this.label81.TabIndex = 51;
            this.label81.Text = "Current Output Value (mA)";
            // 
            // pnlMultiplexerWarningContainer
            // 
            this.pnlMultiplexerWarningContainer.BackColor = System.Drawing.Color.Transparent;
            this.pnlMultiplexerWarningContainer.Controls.Add(this.pnlMultiplexerWarningInner);
            this.pnlMultiplexerWarningContainer.Location = new System.Drawing.Point(34, 104);
            this.pnlMultiplexerWarningContainer.Name = "pnlMultiplexerWarningContainer";
            this.pnlMultiplexerWarningContainer.Size = new System.Drawing.Size(404, 51);
            this.pnlMultiplexerWarningContainer.TabIndex = 93;
            // 
            // pnlScaling
            // 
            this.pnlScaling.Controls.Add(this.pictureBox1);
            this.pnlScaling.Controls.Add(this.pnlAOScaling_Underline);
            this.pnlScaling.Controls.Add(this.label4);
            this.pnlScaling.Controls.Add(this.numAO_InputFull);
            this.pnlScaling.Controls.Add(this.label3);
            this.pnlScaling.Controls.Add(this.label8);
            this.pnlScaling.Controls.Add(this.numAO_InputZero);
            this.pnlScaling.Controls.Add(this.label9);
            this.pnlScaling.Location = new System.Drawing.Point(34, 342);
            this.pnlScaling.Name = "pnlScaling";
            this.pnlScaling.Size = new System.Drawing.Size(404, 95);
            this.pnlScaling.TabIndex = 114;
            this.pnlScaling.Click += new System.EventHandler(this.scalingScroll_Clicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(98, 16);
            this.pictureBox1.TabIndex = 104;
            this.pictureBox1.TabStop = false;
            // 
            // pnlAOScaling_Underline
            // 
            this.pnlAOScaling_Underline.BackColor = System.Drawing.Color.Gray;
            this.pnlAOScaling_Underline.Location = new System.Drawing.Point(4, 22);
            this.pnlAOScaling_Underline.Name = "pnlAOScaling_Underline";
            this.pnlAOScaling_Underline.Size = new System.Drawing.Size(392, 1);
            this.pnlAOScaling_Underline.TabIndex = 103;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(150, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "=  20 mA Output";
            this.label4.Click += new System.EventHandler(this.scalingScroll_Clicked);
            // 
            // numAO_InputFull
            // 
            this.numAO_InputFull.Location = new System.Drawing.Point(50, 65);
            this.numAO_InputFull.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numAO_InputFull.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147483648});
            this.numAO_InputFull.Name = "numAO_InputFull";
            this.numAO_InputFull.Size = new System.Drawing.Size(95, 20);
            this.numAO_InputFull.TabIndex = 14;
            this.numAO_InputFull.ValueChanged += new System.EventHandler(this.Gen_ValueChanged);
            this.numAO_InputFull.Click += new System.EventHandler(this.scalingScroll_Clicked);
            this.numAO_InputFull.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Input of";
            this.label3.Click += new System.EventHandler(this.scalingScroll_Clicked);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(150, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "=  4 mA Output";
            this.label8.Click += new System.EventHandler(this.scalingScroll_Clicked);
            // 
            // numAO_InputZero
            // 
            this.numAO_InputZero.Location = new System.Drawing.Point(50, 36);
            this.numAO_InputZero.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numAO_InputZero.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147483648});
            this.numAO_InputZero.Name = "numAO_InputZero";
            this.numAO_InputZero.Size = new System.Drawing.Size(95, 20);
            this.numAO_InputZero.TabIndex = 11;
            this.numAO_InputZero.ValueChanged += new System.EventHandler(this.Gen_ValueChanged);
            this.numAO_InputZero.Click += new System.EventHandler(this.scalingScroll_Clicked);
            this.numAO_InputZero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(1, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Input of";
            this.label9.Click += new System.EventHandler(this.scalingScroll_Clicked);
            // 
            // pnlName
            // 
            this.pnlName.BackColor = System.Drawing.Color.Transparent;
            this.pnlName.Controls.Add(this.txtName);
            this.pnlName.Controls.Add(this.lblName);
            this.pnlName.Location = new System.Drawing.Point(34, 231);
            this.pnlName.Name = "pnlName";
            this.pnlName.Size = new System.Drawing.Size(404, 26);
            this.pnlName.TabIndex = 115;
            this.pnlName.Click += new System.EventHandler(this.nameScroll_clicked);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(154, 3);
            this.txtName.MaxLength = 14;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(192, 20);
            this.txtName.TabIndex = 18;
            this.txtName.Click += new System.EventHandler(this.nameScroll_clicked);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Location = new System.Drawing.Point(1, 5);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 17;
            this.lblName.Text = "Name";
            this.lblName.Click += new System.EventHandler(this.nameScroll_clicked);
            // 
            // RetransmissionUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlName);
            this.Controls.Add(this.pnlScaling);
            this.Controls.Add(this.pnlMultiplexerWarningContainer);
            this.Controls.Add(this.pnlTitleContainer);
            this.Controls.Add(this.pnlFixedGlobal);
            this.Controls.Add(this.pnlSCADAsource);
            this.Controls.Add(this.pnlInputSource);
            this.Controls.Add(this.pnlCurVal);
            this.Name = "RetransmissionUC";
            this.Size = new System.Drawing.Size(476, 591);
            this.pnlTitleContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChannelLabel)).EndInit();
            this.pnlFixedGlobal.ResumeLayout(false);
            this.pnlFixedGlobal.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.pnlMultiplexerWarningInner.ResumeLayout(false);
            this.pnlMultiplexerWarningInner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pnlSCADAsource.ResumeLayout(false);
            this.pnlSCADAsource.PerformLayout();
            this.pnlInputSource.ResumeLayout(false);
            this.pnlInputSource.PerformLayout();
            this.pnlCurVal.ResumeLayout(false);
            this.pnlCurVal.PerformLayout();
            this.pnlMultiplexerWarningContainer.ResumeLayout(false);
            this.pnlScaling.ResumeLayout(false);
            this.pnlScaling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAO_InputFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAO_InputZero)).EndInit();
            this.pnlName.ResumeLayout(false);
            this.pnlName.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
