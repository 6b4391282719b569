/*
 * Builds and refreshes a vertical strip of channel rows, each a fixed-size button plus a
 * background panel of labels that is visible only while the strip is expanded. A host first calls
 * SetupUI with the tab and channel names, which rebuilds every row and then calls UpdateLiveVals.
 * UpdateInfo and UpdateLiveVals later rewrite label texts and button images from the shared Solnonix
 * device lists, indexed by row position. The tab field set in SetupUI drives the column titles,
 * the expanded width, the button image names and which device list each row reads. A click records
 * a pending row and raises ChannelSelected; the highlight moves only after the host calls
 * ApprovePendingSelection and the images are refreshed again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WorkBench.DataClasses;
using Define.Utilities;
using Define;

namespace WorkBench.UserControls.Configurator
{
    public class SideNavCh_WorkBenchUC : UserControl
    {
        #region Events and Event Handling Methods

        /// <summary>
        /// Raised at the end of every ToggleSideNav so a listener can push fresh data into the rows
        /// that have just been shown or hidden.
        /// </summary>
        public event EventHandler UpdateLiveValsEvent;

        /// <summary>
        /// Carries the clicked row's channel name. It is raised only when IsBtnActive accepts that
        /// channel, and the selection itself stays pending.
        /// </summary>
        public event EventHandler<Define.Utilities.EventArgs<string>> ChannelSelected;

        #endregion

        #region Properties

        /// <summary>
        /// Width used while expanded: the header's X plus the unit title's X inside the header,
        /// then widened for tabs with extra columns. With the designer positions 43 and 175 the
        /// base is 218, so SENSOR gives 458, TEMP 338, and SETPOINTS or RELAYS 213. It reads the
        /// tab field, so tab must be set before any row size is computed.
        /// </summary>
        private int expandedWidth
        {
            get
            {
                int width = pnlHeader.Location.X + lblTitle_Unit.Location.X;

                switch (tab)
                {                    
                    case Tab.SETPOINTS:
                    case Tab.RELAYS:
                        {
                            return width - 5;
                        }
                    case Tab.SENSOR:
                        {
                            return width + 240;
                        }
                    case Tab.TEMP:
                        {
                            return width + 120;
                        }
                    case Tab.MODBUS:
                        {
                            return width + 80;
                        }
                    case Tab.INPUTS:
                        {
                            // Secondary inputs need room for three more columns (Name, Live Value,
                            // Unit), for example 218 + 320 = 538 pixels.
                            if (Solnonix.device.numberOfActiveSecondaryInputs > 0)
                                return width + 320;
                            else
                                return width + 80;
                        }
                    default:
                        {
                            return width + 80;
                        }
                }
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Row drawn with the selected button image. It is -1 until SetupUI runs, which always sets
        /// it to a matching row or to 0.
        /// </summary>
        private int selectedIndex = -1;
        /// <summary>
        /// Row chosen by the last click; only ApprovePendingSelection copies it into selectedIndex.
        /// </summary>
        private int pendingSelectedIndex = -1;

        /// <summary>
        /// Pitch at which rows are stacked; labels inside a row are this height minus horizMargin,
        /// which is 23 pixels.
        /// </summary>
        private const int rowHeight = 27;
        private Size channelButtonSize = new Size(34, rowHeight);
        private const int horizMargin = 4;
        
        private Tab tab = Tab.NULL;
        /// <summary>
        /// Equals the 43-pixel width of the expand/collapse panel, so a collapsed strip still holds
        /// the 34-pixel buttons placed at X 4.
        /// </summary>
        private const int collapsedWidth = 43;
        public bool isExpanded = false;
        /// <summary>
        /// One entry per channel row, in display order. Its index is the row index used by
        /// selectedIndex, by the button Tag and by the arrays read in UpdateInfo and
        /// UpdateLiveVals.
        /// </summary>
        private List<SideNavChannel> allSideNavChannels = new List<SideNavChannel>();

        // Control Locations
        private const int lblsLocY = 7;
        /// <summary>
        /// X offsets of the columns inside each row's background panel, not inside this control.
        /// Each label's width runs to the next column minus horizMargin and one more pixel.
        /// </summary>
        private const int lblLocX_Name = 14;
        private const int lblLocX_Value = 105;
        private const int lblLocX_Unit = 180;
        private const int lblLocX_Value2 = 275;
        private const int lblLocX_Value3 = 365;
        private const int lblLocX_Value4 = 440;
        private Panel pnlExpandCollapse;

        // Controls
        public Label lblTitle_Unit;
        public Label lblTitle_Value;
        public Label lblTitle_Name;
        public Panel pnlSideBar;
        public Panel pnlHeader;
        public Panel pnlHeaderExtended;
        public Label lblTitle_Value4;
        public Label lblTitle_Value3;
        public Label lblTitle_Value2;

        private System.ComponentModel.IContainer components = null;

        // Images
        private const string collapseImg = "btn_Expand_In.png";
        private const string expandImg = "btn_Expand_Out.png";
        private const string bgImg = "tile_ChOpen.png";

        #endregion

        #region Constructor(s)

        public SideNavCh_WorkBenchUC()
        {
            InitializeComponent();
            Logging.LogToFile("     Initialized Components - SideNavCh_WorkBench");
        }
        
        #endregion
        
        #region Methods

        #region Public
                
        /// <summary>
        /// Rebuilds every row for the given tab and channel list and resets the column titles.
        /// selectedChannel is matched by exact string, and with no match the first row is selected.
        /// Old rows are disposed first, so a second call replaces the rows rather than adding to
        /// them. For TEMP, Solnonix.device.listTCData needs an entry for every channel, because it is
        /// read by row index to size the mode icon.
        /// </summary>
        public void SetupUI(Tab tab, string[] channels, string selectedChannel)
        {
            // Stored first because expandedWidth and every later image choice read this field.
            this.tab = tab;

            // Reset DataLabels
            lblTitle_Name.Visible =
                lblTitle_Value.Visible =
                lblTitle_Unit.Visible =
                lblTitle_Value2.Visible =
                lblTitle_Value3.Visible =
                lblTitle_Value4.Visible = false;


            // Every title was hidden above, so each case shows only the columns it fills. The
            // secondary titles sit in pnlHeaderExtended, to the right of the main header.
            switch (tab)
            {
                case Tab.MODBUS:
                {
                    lblTitle_Name.Text = "Message Status";
                    lblTitle_Value.Text = "Parameters";

                    lblTitle_Name.Visible = lblTitle_Value.Visible = true;
                    break;
                }
                case Tab.SENSOR:
                {
                    lblTitle_Name.Text = "Name";
                    lblTitle_Value.Text = "Temperatue";
                    lblTitle_Unit.Text = "rH";
                    lblTitle_Value2.Text = "VOC";
                    lblTitle_Value3.Text = "Dew Point";
                    
                    lblTitle_Name.Visible = 
                        lblTitle_Value.Visible =
                        lblTitle_Unit.Visible =
                        lblTitle_Value2.Visible =
                        lblTitle_Value3.Visible = true;
                    break;
                }
                case Tab.TEMP:
                {
                    lblTitle_Name.Text = "Name";
                    lblTitle_Value.Text = "Live Value";
                    lblTitle_Unit.Text = "Unit";
                    lblTitle_Value2.Text = "Mode";

                    lblTitle_Name.Visible =
                        lblTitle_Value.Visible =
                        lblTitle_Unit.Visible =
                        lblTitle_Value2.Visible = true;
                    break;
                }
                case Tab.INPUTS:
                {
                    lblTitle_Name.Text = "Name";
                    lblTitle_Value.Text = "Live Value";
                    lblTitle_Unit.Text = "Unit";

                    lblTitle_Name.Visible =
                        lblTitle_Value.Visible =
                        lblTitle_Unit.Visible = true;


                    // Secondary titles appear only when the device has secondary data. Rows before
                    // the onboard-input count never fill lblValue2 to lblValue4.
                    if (Solnonix.device.listSecData.Count > 0)
                    {
                        lblTitle_Value2.Text = "Name";
                        lblTitle_Value3.Text = "Live Value";
                        lblTitle_Value4.Text = "Unit";

                        lblTitle_Value2.Visible =
                            lblTitle_Value3.Visible =
                            lblTitle_Value4.Visible = true;
                    }
                    break;
                }                
                default:
                {
                    lblTitle_Name.Text = "Name";
                    lblTitle_Value.Text = "Live Value";
                    lblTitle_Unit.Text = "Unit";

                    lblTitle_Name.Visible =
                        lblTitle_Value.Visible =
                        lblTitle_Unit.Visible = true;
                    break;
                }
            }

            // Defaults to the first row; the loop below overrides it with the first exact name
            // match.
            selectedIndex = 0;
            for (int x = 0; x < channels.Length; x++)
            {
                if (selectedChannel == channels[x])
                {
                    selectedIndex = x;
                    break;
                }
            }

            // Clear Existing
            for (int x = 0; x < allSideNavChannels.Count; x++)
            {
                // Disposing a row's panels and labels also removes them from this control, and
                // this happens before the list is emptied.
                allSideNavChannels[x].DisposeControls();
            }
            allSideNavChannels.Clear();
                        
            // Setup Display            
            int nextY = pnlHeader.Location.Y + pnlHeader.Height;            
            // Rows start directly under the header and step down by rowHeight. With a 33-pixel
            // header at Y 0, row 2 sits at 33 + 2*27 = 87.
            for (int x = 0; x < channels.Length; x++)
            {
                SideNavChannel snc = new SideNavChannel(channels[x]);

                // The button and background are children of this control, while the labels and
                // state panel are children of the background. Hiding pnlBg therefore hides all of
                // a row's text at once.
                snc.pnlButton.Parent = this;
                snc.pnlBg.Parent = this;
                snc.lblName.Parent = snc.pnlBg;
                snc.lblValue.Parent = snc.pnlBg;
                snc.pnlState.Parent = snc.pnlBg;
                snc.lblUnits.Parent = snc.pnlBg;
                snc.lblValue2.Parent = snc.pnlBg;
                snc.lblValue3.Parent = snc.pnlBg;
                snc.lblValue4.Parent = snc.pnlBg;
                
                // Temporary Tag: UpdateLiveVals replaces it with "index:image", and
                // ChannelButton_Click parses the part before the colon as the row index.
                snc.pnlButton.Tag = snc.channelName + ":";
                snc.pnlButton.Click += new EventHandler(ChannelButton_Click);
                snc.pnlButton.Size = channelButtonSize;
                // The background spans the expanded width minus both margins and the button, for
                // example 538 - 8 - 34 = 496 pixels for INPUTS with secondary inputs.
                snc.pnlBg.Size = new Size(expandedWidth - horizMargin * 2 - channelButtonSize.Width, rowHeight);

                // The state panel is sized to the icon it will show: the mode icon for TEMP,
                // otherwise the active LED image.
                if (tab == Tab.TEMP)
                    using (Image sizeImg = Image.FromFile(Solnonix.filePath_WorkBench + GetModeIcon(Solnonix.device.listTCData[x].mode))) snc.pnlState.Size = sizeImg.Size;
                else
                    using (Image sizeImg = Image.FromFile(Solnonix.filePath_WorkBench + GetStatefulImage(true))) snc.pnlState.Size = sizeImg.Size;

                snc.pnlBg.BackgroundImageLayout = ImageLayout.Center;
                snc.pnlBg.BackgroundImage = Image.FromFile(Solnonix.filePath_WorkBench + bgImg);
                
                snc.pnlButton.Location = new Point(horizMargin, nextY);
                snc.pnlBg.Location = new Point(snc.pnlButton.Location.X + snc.pnlButton.Width, nextY);
                snc.lblName.Location = new Point(lblLocX_Name, lblsLocY);
                snc.lblValue.Location = new Point(lblLocX_Value, lblsLocY);
                // For TEMP the state panel shows the mode icon in the Mode column. On other tabs
                // it takes the Value column and stands in for the value text when the channel is
                // stateful.
                snc.pnlState.Location = tab == Tab.TEMP ? new Point(lblLocX_Value2, lblsLocY) : new Point(lblLocX_Value, lblsLocY);
                snc.lblUnits.Location = new Point(lblLocX_Unit, lblsLocY);
                snc.lblValue2.Location = new Point(lblLocX_Value2, lblsLocY);
                snc.lblValue3.Location = new Point(lblLocX_Value3, lblsLocY);
                snc.lblValue4.Location = new Point(lblLocX_Value4, lblsLocY);

                // Widths at the fixed offsets: name 105 - 14 - 5 = 86, value 70, units 90, value2
                // 85, value3 70.
                snc.lblName.Size = 
                    new Size(snc.lblValue.Location.X - snc.lblName.Location.X - horizMargin - 1, rowHeight - horizMargin);
                snc.lblValue.Size =
                    new Size(snc.lblUnits.Location.X - snc.lblValue.Location.X - horizMargin - 1, rowHeight - horizMargin);
                snc.lblUnits.Size =
                    new Size(snc.lblValue2.Location.X - snc.lblUnits.Location.X - horizMargin - 1, rowHeight - horizMargin);
                snc.lblValue2.Size =
                    new Size(snc.lblValue3.Location.X - snc.lblValue2.Location.X - horizMargin - 1, rowHeight - horizMargin);
                snc.lblValue3.Size =
                    new Size(snc.lblValue4.Location.X - snc.lblValue3.Location.X - horizMargin - 1, rowHeight - horizMargin);
                // The last column fills to the background's edge, for example 496 - 440 - 5 = 51
                // pixels when the background is 496 wide.
                snc.lblValue4.Size =
                    new Size(snc.pnlBg.Width - snc.lblValue4.Location.X - horizMargin - 1, rowHeight - horizMargin);

                // New rows follow the current expanded state; ToggleSideNav changes it afterwards.
                snc.pnlBg.Visible = isExpanded;

                nextY += rowHeight;
                allSideNavChannels.Add(snc);
            }
            
            // Live Values
            UpdateLiveVals();
        }

        /// <summary>
        /// Builds the LED icon name; true gives "icon_LED_Active_Descr.png".
        /// </summary>
        private string GetStatefulImage(bool isActive)
        {
            string retVal = "icon_LED_";

            if (isActive)
                retVal += "Active";
            else
                retVal += "Inactive";

            retVal += "_Descr.png";

            return retVal;
        }

        /// <summary>
        /// Maps a control mode to its icon file; DISABLED and any other mode give
        /// "icon_disabled.png".
        /// </summary>
        private string GetModeIcon(TCMode mode)
        {
            string retVal = "icon_";

            switch (mode)
            {                
                case TCMode.COOL:
                    retVal += "cooling.png";
                    break;
                case TCMode.HEAT:
                    retVal += "heating.png";
                    break;
                case TCMode.DUAL:
                    retVal += "dual_action.png";
                    break;
                default:
                    retVal += "disabled.png";
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Chooses a Modbus button image from the register counts of the first 16 Modbus entries.
        /// Channels are numbered from 1. The first entry with zero registers becomes the add-new
        /// slot, and channels after it are drawn inactive. For counts 4, 10, 0: channel 3 gets
        /// "btn_AddNewCh", channel 4 gets chBtnImg plus "_Inactive", and channel 1 gets chBtnImg,
        /// or chBtnImg plus "Modbus" when selected. The name has no extension; the caller adds it.
        /// </summary>
        private string GetModbusChannelButtonImg(string chBtnImg, string ch, bool isSelected)
        {
            int emptyChannel = -1;

            int chInt = int.Parse(ch);

            // When none of the 16 entries is empty, emptyChannel stays -1 and every channel uses
            // its normal or selected image.
            for (int x = 0; x < 16; x++)
            {
                if (Solnonix.device.listMBData[x].registerCount.value == 0)
                {
                    emptyChannel = x;
                    break;
                }
            }

            if ((chInt == emptyChannel + 1) && (emptyChannel != -1))
            {
                // A total of 30 registers greys out the add-new slot, the same limit IsBtnActive
                // uses to refuse the click.
                if (GetTotalRegisterCountModbusMaster() == 30)
                {
                    return "btn_NewCh_Inactive";
                }
                else
                {
                    return isSelected ? "btn_AddNewCh_Active" : "btn_AddNewCh";
                }
            }
            else if (chInt > emptyChannel + 1 && emptyChannel != -1)
            {
                return chBtnImg + "_Inactive";
            }
            else if (isSelected)
            {
                return chBtnImg + "Modbus";
            }
            else return chBtnImg ?? "";

        }
        
        /// <summary>
        /// Commits the row from the last click. Nothing is redrawn here, so the highlight changes
        /// only on the next UpdateLiveVals.
        /// </summary>
        public void ApprovePendingSelection()
        {
            selectedIndex = pendingSelectedIndex;
        }
                
        /// <summary>
        /// Once UpdateLiveVals has run, the Tag holds "index:image", so only the leading index is
        /// used. The pending index is stored even when no handler is attached or the channel is
        /// refused.
        /// </summary>
        private void ChannelButton_Click(object sender, EventArgs e)
        {
            Panel pnl = (Panel)sender;

            string[] vals = pnl.Tag.ToString().Split(':');

            pendingSelectedIndex = Convert.ToInt32(vals[0]);

            if (ChannelSelected != null)
            {
                string ch = allSideNavChannels[pendingSelectedIndex].channelName;

                if (IsBtnActive(ch))
                {
                    ChannelSelected.Invoke(this, new Define.Utilities.EventArgs<string>(ch));                    
                }
            }
        }

        /// <summary>
        /// Outside MODBUS every channel is clickable. For MODBUS, with channel numbers starting at
        /// 1, a channel with registers is active. An empty channel is active only when it is channel 1
        /// or the channel before it has registers, and the running total is not 30: the add-new slot. With
        /// counts 4, 10, 0, 0, channel 3 is active and channel 4 is not.
        /// </summary>
        private bool IsBtnActive(string channel)
        {
            if (tab == Tab.MODBUS)
            {
                int ch = int.Parse(channel);

                if (Solnonix.device.listMBData[ch - 1].registerCount.value == 0)
                {
                    if (ch - 1 - 1 < 0 || Solnonix.device.listMBData[ch - 1 - 1].registerCount.value != 0)
                    {
                        if (GetTotalRegisterCountModbusMaster() != 30)
                        {
                            return true;
                        }
                        else if (GetTotalRegisterCountModbusMaster() == 30)
                        {
                            return false;
                        }
                    }
                }
                return Solnonix.device.listMBData[ch - 1].registerCount.value != 0;
            }
            else return true;
        }
        
        /// <summary>
        /// Sums register counts in order up to and including the first entry with zero registers,
        /// ignoring everything after it. Counts 4, 10, 16, 0 give 30, which blocks adding channels.
        /// </summary>
        private int GetTotalRegisterCountModbusMaster()
        {
            int tempTotalRegCount = 0;

            for (int x = 0; x < 16; x++)
            {
                tempTotalRegCount += Solnonix.device.listMBData[x].registerCount.value;

                if (Solnonix.device.listMBData[x].registerCount.value == 0)
                {
                    break;
                }
            }

            return tempTotalRegCount;
        }

        #endregion
        
        #region Event Handling Methods

        private void pnlExpandCollapse_Click(object sender, EventArgs e)
        {
            ToggleSideNav();
        }

        #endregion
        
        /// <summary>
        /// Flips between collapsed and expanded. It resizes to collapsedWidth or to the tab's
        /// expandedWidth, swaps the arrow image, shows or hides every row's background, then raises
        /// UpdateLiveValsEvent. Application.DoEvents lets the new size paint before the caller
        /// continues.
        /// </summary>
        public void ToggleSideNav()
        {
            isExpanded = !isExpanded;

            int width = isExpanded ? expandedWidth : collapsedWidth;
            Size = new Size(width, Height);

            string collapseButtonImage = isExpanded ? collapseImg : expandImg;

            pnlExpandCollapse.BackgroundImage = Image.FromFile(Solnonix.filePath_WorkBench + collapseButtonImage);

            for (int x = 0; x < allSideNavChannels.Count; x++)
            {
                allSideNavChannels[x].pnlBg.Visible = isExpanded;
            }

            if (this.UpdateLiveValsEvent != null) 
            {
                this.UpdateLiveValsEvent.Invoke(this, EventArgs.Empty); 
            }

            Helper.InvalidateAndRefreshControl(this);
            Application.DoEvents();
        }
        
        /// <summary>
        /// Writes the slower-changing texts (names, units, sensor readings, Modbus status) into the
        /// rows, then refreshes the live values. Only rows covered by both arrData and the built
        /// rows are touched, so a shorter array leaves the remaining rows as they were. Most tabs
        /// read the Solnonix.device lists by row index, so those lists must be in row order.
        /// </summary>
        public void UpdateInfo(BaseChannelDataClass[] arrData) 
        {
            // Taking the length is more precise...placing here gives correct lbl count
            for (int x = 0; x < arrData.Length && x < allSideNavChannels.Count; x++)
            {                
                switch (tab)
                {
                    case Tab.SENSOR:
                        {
                            allSideNavChannels[x].lblName.Text = Solnonix.device.listSensorData[x].name.value;
                            allSideNavChannels[x].lblValue.Text = Solnonix.device.listSensorData[x].GetTemperatureValue();
                            allSideNavChannels[x].lblUnits.Text = Solnonix.device.listSensorData[x].GetHumidityValue();
                            allSideNavChannels[x].lblValue2.Text = Solnonix.device.listSensorData[x].GetVocValue();
                            allSideNavChannels[x].lblValue3.Text = Solnonix.device.listSensorData[x].GetDewPointValue();
                            break;
                        }
                    case Tab.TEMP:
                        allSideNavChannels[x].lblName.Text = arrData[x].name.value;
                        // TEMP rows read the input entries after the onboard ones; with 8 onboard
                        // inputs, row 0 reads listIMdata[8].
                        allSideNavChannels[x].lblUnits.Text = Solnonix.device.listIMdata[x + Solnonix.device.numberOfOnboardInputs].engUnits.value;
                        break;
                    case Tab.MODBUS:
                        // Modbus rows with zero registers keep whatever text they already had.
                        if (Solnonix.device.listMBData[x].registerCount.value != 0)
                        {
                            allSideNavChannels[x].lblName.Text = Solnonix.device.listMBData[x].errorFlag.value.ToString();
                            allSideNavChannels[x].lblValue.Text = Solnonix.device.listMBData[x].registerCount.value.ToString();
                        }
                        break;
                    case Tab.INPUTS:
                        {
                            IMDataClass imd = Solnonix.device.listIMdata[x];
                            SecondaryDataClass sdc = null;

                            // Check for secondary
                            if (x >= Solnonix.device.numberOfOnboardInputs)
                            {
                                int index = x - Solnonix.device.numberOfOnboardInputs;
                                sdc = Solnonix.device.listSecData.Count > 0 ? Solnonix.device.listSecData[index] : null;
                            }

                            // Only updated a few things if the input is active
                            BaseChannelDataClass bdc = arrData[x];
                            // A row is filled when its primary input has a type, or when its
                            // secondary is PSEUDO even though the primary is unset.
                            if (imd.imType != IMtype.NULL || (sdc != null && sdc.type == IMtype.PSEUDO))
                            {
                                allSideNavChannels[x].lblName.Text = bdc.name != null ? bdc.name.value : "";
                                allSideNavChannels[x].lblValue.Text = bdc.currentValue;
                                allSideNavChannels[x].lblUnits.Text = bdc.engUnits.value;

                                // Populate Secondary Data
                                if (x >= Solnonix.device.numberOfOnboardInputs)
                                {
                                    if (sdc != null)
                                    {
                                        switch (sdc.type)
                                        {
                                            case IMtype.NULL:
                                                allSideNavChannels[x].lblValue2.Text =
                                                    allSideNavChannels[x].lblValue3.Text =
                                                    allSideNavChannels[x].lblValue4.Text = "";
                                                break;
                                            default:
                                                allSideNavChannels[x].lblValue2.Text = sdc.name.value;
                                                allSideNavChannels[x].lblValue3.Text = sdc.currentValue;
                                                allSideNavChannels[x].lblValue4.Text = sdc.engUnits.value;
                                                break;
                                        }
                                    }
                                }
                            }

                            break;
                        }                    
                    default:
                        allSideNavChannels[x].lblName.Text = arrData[x].name != null ? arrData[x].name.value : "";

                        allSideNavChannels[x].lblUnits.Text = arrData[x].engUnits.value;
                        break;
                }
            }

            UpdateLiveVals();

            Helper.InvalidateAndRefreshControl(this);
        }

        /// <summary>
        /// Refreshes the button images and live value texts for every row from the device's current
        /// channel array. FIELD_INPUTS reads Solnonix.fieldDevice and every other tab reads
        /// Solnonix.device. It returns without changes when the tab has no array; otherwise arrData
        /// must be at least as long as the row list, because it is indexed by row.
        /// </summary>
        public void UpdateLiveVals()
        {
            Device d = tab == Tab.FIELD_INPUTS ? Solnonix.fieldDevice : Solnonix.device;
            BaseChannelDataClass[] arrData = d.GetArrayOfChannelsBases(tab);

            if (arrData == null)
            {
                return;
            }

            // State per row: INPUTS reads the device's input list directly and TEMP reads the
            // inputs after the onboard ones. Every other tab counts as NORMAL, so its value is
            // shown unchanged.
            InputState[] arrState = new InputState[arrData.Length];
            for (int x = 0; x < arrState.Length; x++)
            {
                switch (tab)
                {
                    case Tab.INPUTS:
                        {
                            arrState[x] = d.listIMdata[x].inputState;
                            break;
                        }
                    case Tab.TEMP:
                        {
                            arrState[x] = d.listIMdata[x + Solnonix.device.numberOfOnboardInputs].inputState;
                            break;
                        }
                    default:
                        arrState[x] = InputState.NORMAL;
                        break;
                }
            }
                        
            SideNavChannel currSNC;
            BaseChannelDataClass currBase;

            SecondaryDataClass currSDC = null;
            // Rows from this index on are expansion inputs that may carry secondary data.
            int i = Solnonix.device.numberOfOnboardInputs;

            for (int x = 0; x < allSideNavChannels.Count; x++)
            {
                currSNC = allSideNavChannels[x];
                currBase = arrData[x];
                        
                currSNC.pnlState.Tag = null;
                // Computed before the per-tab updates below, so a state set later in this pass,
                // such as the TEMP alarm, reaches the button only on the next call.
                string backgroundImage = GetBackgroundImageForChannelButton(currSNC.channelName, selectedIndex == x, currBase);

                // The image is reloaded only when the row index or the image name differs from the
                // cached Tag, which also replaces the SetupUI Tag on the first pass. A failed load
                // keeps the previous image but still records the name, so that file is not tried
                // again until the name changes.
                if (currSNC.pnlButton.Tag == null || currSNC.pnlButton.Tag.ToString() != x.ToString() + ":" + backgroundImage)
                {
                    try { Image oldImg = currSNC.pnlButton.BackgroundImage; currSNC.pnlButton.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + backgroundImage); oldImg?.Dispose(); }
                    catch (Exception) { }

                    currSNC.pnlButton.Tag = x.ToString() + ":" + backgroundImage;
                }
                                     
                switch (tab)
                {
                    case Tab.MODBUS:
                        {
                            GenericMbDataClass mb = currBase as GenericMbDataClass;
                            if (mb.registerCount.value != 0)
                            {
                                currSNC.lblName.Text = mb.ErrorStatus;
                                currSNC.lblValue.Text = mb.registerCount.value.ToString();
                            }
                            break;
                        }
                    case Tab.SENSOR:
                        {
                            SensorDataClass sdc = currBase as SensorDataClass;
                            currSNC.lblName.Text = sdc.name.value;
                            currSNC.lblValue.Text = sdc.GetTemperatureValue();
                            currSNC.lblUnits.Text = sdc.GetHumidityValue();
                            currSNC.lblValue2.Text = sdc.GetVocValue();

                            currSNC.lblValue3.Text = sdc.GetDewPointValue();
                            currSNC.lblValue2.Visible =
                                currSNC.lblValue3.Visible = true;
                            break;
                        }
                    case Tab.TEMP:
                        {
                            TempControlDataClass tcd = currBase as TempControlDataClass;
                            // Marks temperature values as stateful so the button image gains a
                            // state suffix.
                            tcd.isStatefulValue = true;

                            // Name and value come from the input that feeds this control loop,
                            // offset by the onboard input count, not from the control data itself.
                            IMDataClass d2 = Solnonix.device.listIMdata[x + Solnonix.device.numberOfOnboardInputs];

                            currSNC.lblName.Text = d2.name.value;

                            currSNC.lblValue.Text = ValueTextFromState(d2.currentValue, arrState[x]);
                            currSNC.lblValue.ForeColor = arrState[x] == InputState.NORMAL ? Color.Black : Color.Red;

                            // Setting the state affects the BG of the control, so we need to set it again
                            tcd.currentState = arrState[x] == InputState.NORMAL ? tcd.currentState : channelState.ALARM;

                            string modeIcon = GetModeIcon(tcd.mode);
                            Image oldIcon = currSNC.pnlState.BackgroundImage;
                            currSNC.pnlState.BackgroundImage = Image.FromFile(Solnonix.filePath_WorkBench + modeIcon);
                            oldIcon?.Dispose();
                            currSNC.pnlState.Tag = modeIcon;

                            // The mode icon is hidden for DISABLED, so only the cooling, heating
                            // and dual-action icons appear.
                            currSNC.pnlState.Visible = tcd.mode != TCMode.DISABLED;
                            break;
                        }
                    case Tab.INPUTS:
                    case Tab.FIELD_INPUTS:
                        // Looked up by channel name rather than by position, so the row order need
                        // not match listIMdata.
                        int index = Solnonix.device.GetIMdataIndexUsingChanNum(currSNC.channelName);

                        IMDataClass imd = Solnonix.device.listIMdata[index];

                        // Check for secondary
                        // in sim mode...don't use secondary info
                        if (x >= i && !Solnonix.isSimMode)
                        {
                            if (Solnonix.device.listSecData.Count > 0)
                            {
                                currSDC = Solnonix.device.listSecData[index - i];
                            }
                        }

                        // Only updated a few things if the input is active
                        if (imd.imType != IMtype.NULL && imd.imType != IMtype.OUT_ISO
                            || (currSDC != null && currSDC.type == IMtype.PSEUDO))
                        {
                            // NULL and OUT_ISO reach here only with a PSEUDO secondary, because
                            // the test above admits them only then. Their own three labels are
                            // blanked while the secondary columns are still filled.
                            switch (imd.imType)
                            {
                                case IMtype.NULL:
                                case IMtype.OUT_ISO:
                                    {
                                        // this will blank out the 3 labels.
                                        currSNC.lblValue.Text = currSNC.lblUnits.Text = currSNC.lblName.Text = "";
                                        break;
                                    }
                                default:
                                    currSNC.lblName.Text = imd.name?.value == null ? "" : imd.name.value;

                                    currSNC.lblUnits.Text = imd.engUnits == null ? "" : imd.engUnits.value;

                                    currSNC.lblValue.Text = ValueTextFromState(imd.currentValue, imd.inputState);
                                    currSNC.lblValue.ForeColor = imd.inputState == InputState.NORMAL ? Color.Black : Color.Red;
                                    break;
                            }

                            // Populate Secondary Data
                            if (x >= i)
                            {                                
                                // QUAD_MA and PSEUDO secondaries fill the three extra columns; a
                                // missing secondary or any other type clears them.
                                switch (currSDC?.type)
                                {
                                    case IMtype.QUAD_MA:
                                    case IMtype.PSEUDO:
                                        {
                                            currSNC.lblValue2.Text = currSDC.name.value;
                                            currSNC.lblValue3.Text = currSDC.currentValue;
                                            currSNC.lblValue4.Text = currSDC.engUnits.value;
                                            break;
                                        }                                
                                    default:
                                        currSNC.lblValue2.Text =
                                            currSNC.lblValue3.Text =
                                            currSNC.lblValue4.Text = "";
                                        break;
                                }
                            }
                        }
                        break;
                    default:
                        // Stateful channels show an LED image in pnlState. Other channels show the
                        // value text, replaced by an error message and drawn red when the input
                        // state is not NORMAL.
                        currSNC.lblName.Text = (currBase.name == null || tab == Tab.MODBUS) ? "" : currBase.name.value;

                        if (currBase.isStatefulValue)
                        {
                            // The LED is lit only for ACTIVE; every other state draws the inactive
                            // LED.
                            string img = GetStatefulImage(currBase.currentState == channelState.ACTIVE);

                            if(currSNC.pnlState.Tag == null || currSNC.pnlState.Tag.ToString() != img)
                            {
                                currSNC.pnlState.BackgroundImage = Image.FromFile(Solnonix.filePath_WorkBench + img);
                                currSNC.pnlState.Tag = img;
                            }
                        }
                        else
                        {
                            currSNC.lblValue.Text = ValueTextFromState(currBase.currentValue, arrState[x]);
                            currSNC.lblValue.ForeColor = arrState[x] == InputState.NORMAL ? Color.Black : Color.Red;
                        }

                        // Exactly one of the value label and the state panel is visible in each
                        // row.
                        currSNC.lblValue.Visible = !currBase.isStatefulValue;
                        currSNC.pnlState.Visible = !currSNC.lblValue.Visible;

                        currSNC.lblUnits.Text = currBase.engUnits != null ? currBase.engUnits.value : "";
                        break;
                }
            }
        }
        
        /// <summary>
        /// Turns error states into fixed messages; NORMAL and any other state pass the live value
        /// through.
        /// </summary>
        private string ValueTextFromState(string currentValue, InputState state)
        {
            switch (state)
            {
                case InputState.SENSOR_ERROR:
                    return "Sensor error";
                case InputState.OVER_RANGE:
                    return "Over range";
                case InputState.UNDER_RANGE:
                    return "Under range";
                case InputState.FLASH_ERROR:
                    return "Memory error";
                default:
                    return currentValue;
            }
        }

        /// <summary>
        /// Builds the button image file name from the channel, selection, tab and state. Channel 3
        /// selected on TEMP in HEAT gives "btn_Ch3_Temp_1.png"; channel 3 unselected on DI without
        /// state gives "btn_Ch3_Left.png". A selected tab with no case below keeps the bare
        /// trailing underscore. MODBUS names come from GetModbusChannelButtonImg whether or not the
        /// channel is selected.
        /// </summary>
        private string GetBackgroundImageForChannelButton(string ch, bool isSelected, BaseChannelDataClass baseData)
        {
            string img = "btn_Ch" + ch;

            if (isSelected)
            {
                img += "_";
                switch (tab)
                {
                    case Tab.INPUTS:
                        img += "Channels";
                        break;
                    case Tab.DI:
                        img += "DI";
                        break;
                    case Tab.TOT:
                        img += "Tot";
                        break;
                    case Tab.TEMP:
                        img += "Temp";
                        break;
                    case Tab.RETRANS:
                        img += "Output";
                        break;
                    case Tab.SETPOINTS:
                        img += "SP";
                        break;
                    case Tab.RELAYS:
                        img += "Relay";
                        break;
                    case Tab.SENSOR:
                    case Tab.AUX:
                        img += "Aux";
                        break;
                    case Tab.MODBUS:
                        img = GetModbusChannelButtonImg(img, ch, isSelected);
                        break;
                }

            }
            else if(tab == Tab.MODBUS) img = GetModbusChannelButtonImg(img, ch, isSelected);
            
            if (baseData.isStatefulValue)
            {
                img += "_";
                switch (baseData.currentState)
                {
                    case channelState.ACTIVE:
                    case channelState.HEAT:
                        img += "1";
                        break;
                    case channelState.COOL:
                        img += "2";
                        break;
                    case channelState.IN_RANGE:
                        img += "3";
                        break;
                    case channelState.ALARM:
                        // Alarm alternates between suffixes 1 and 2 with the clock's second, so
                        // repeated refreshes make the button blink. The changing name misses the
                        // Tag cache, so each change reloads the image.
                        img += ((DateTime.Now.Second % 2) + 1).ToString();
                        break;
                    default:
                        img += "0";
                        break;
                }
            }
            else if (tab == Tab.DI) img += "_Left";
            
            img += ".png";

            return img;
        }
        #endregion

        #region Dispose(bool disposing)

        /// <summary>
        /// Releases the designer container when there is one. base.Dispose also disposes the child
        /// controls, including the row controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: the 43-pixel expand button on the left, the main title header from X
        /// 43, the secondary title header from X 300, and a one-pixel grey divider at the right
        /// edge. The header's X and lblTitle_Unit's X feed expandedWidth, so moving either changes
        /// the expanded width.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SideNavCh_WorkBenchUC));
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblTitle_Unit = new System.Windows.Forms.Label();
            this.lblTitle_Value = new System.Windows.Forms.Label();
            this.lblTitle_Name = new System.Windows.Forms.Label();
            this.pnlExpandCollapse = new System.Windows.Forms.Panel();
            this.pnlSideBar = new System.Windows.Forms.Panel();
            this.pnlHeaderExtended = new System.Windows.Forms.Panel();
            this.lblTitle_Value4 = new System.Windows.Forms.Label();
            this.lblTitle_Value3 = new System.Windows.Forms.Label();
            this.lblTitle_Value2 = new System.Windows.Forms.Label();
            this.pnlHeader.SuspendLayout();
            this.pnlHeaderExtended.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlHeader.Controls.Add(this.lblTitle_Unit);
            this.pnlHeader.Controls.Add(this.lblTitle_Value);
            this.pnlHeader.Controls.Add(this.lblTitle_Name);
            this.pnlHeader.Location = new System.Drawing.Point(43, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(257, 33);
            this.pnlHeader.TabIndex = 31;
            // 
            // lblTitle_Unit
            // 
            this.lblTitle_Unit.AutoSize = true;
            this.lblTitle_Unit.Location = new System.Drawing.Point(175, 8);
            this.lblTitle_Unit.Name = "lblTitle_Unit";
            this.lblTitle_Unit.Size = new System.Drawing.Size(26, 13);
            this.lblTitle_Unit.TabIndex = 65;
            this.lblTitle_Unit.Text = "Unit";
            this.lblTitle_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitle_Value
            // 
            this.lblTitle_Value.AutoSize = true;
            this.lblTitle_Value.Location = new System.Drawing.Point(112, 8);
            this.lblTitle_Value.Name = "lblTitle_Value";
            this.lblTitle_Value.Size = new System.Drawing.Size(57, 13);
            this.lblTitle_Value.TabIndex = 2;
            this.lblTitle_Value.Text = "Live Value";
            this.lblTitle_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTitle_Name
            // 
            this.lblTitle_Name.AutoSize = true;
            this.lblTitle_Name.Location = new System.Drawing.Point(9, 8);
            this.lblTitle_Name.Name = "lblTitle_Name";
            this.lblTitle_Name.Size = new System.Drawing.Size(35, 13);
            this.lblTitle_Name.TabIndex = 1;
            this.lblTitle_Name.Text = "Name";
            this.lblTitle_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlExpandCollapse
            // 
            this.pnlExpandCollapse.BackColor = System.Drawing.Color.Transparent;
            this.pnlExpandCollapse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlExpandCollapse.BackgroundImage")));
            this.pnlExpandCollapse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlExpandCollapse.Location = new System.Drawing.Point(0, 0);
            this.pnlExpandCollapse.Name = "pnlExpandCollapse";
            this.pnlExpandCollapse.Size = new System.Drawing.Size(43, 33);
            this.pnlExpandCollapse.TabIndex = 0;
            this.pnlExpandCollapse.Click += new System.EventHandler(this.pnlExpandCollapse_Click);
            // 
            // pnlSideBar
            // 
            this.pnlSideBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSideBar.BackColor = System.Drawing.Color.Gray;
            this.pnlSideBar.Location = new System.Drawing.Point(556, 0);
            this.pnlSideBar.Name = "pnlSideBar";
            this.pnlSideBar.Size = new System.Drawing.Size(1, 506);
            this.pnlSideBar.TabIndex = 96;
            // 
            // pnlHeaderExtended
            // 
            this.pnlHeaderExtended.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeaderExtended.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlHeaderExtended.Controls.Add(this.lblTitle_Value4);
            this.pnlHeaderExtended.Controls.Add(this.lblTitle_Value3);
            this.pnlHeaderExtended.Controls.Add(this.lblTitle_Value2);
            this.pnlHeaderExtended.Location = new System.Drawing.Point(300, 0);
            this.pnlHeaderExtended.Name = "pnlHeaderExtended";
            this.pnlHeaderExtended.Size = new System.Drawing.Size(257, 33);
            this.pnlHeaderExtended.TabIndex = 97;
            // 
            // lblTitle_Value4
            // 
            this.lblTitle_Value4.AutoSize = true;
            this.lblTitle_Value4.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle_Value4.Location = new System.Drawing.Point(175, 8);
            this.lblTitle_Value4.Name = "lblTitle_Value4";
            this.lblTitle_Value4.Size = new System.Drawing.Size(26, 13);
            this.lblTitle_Value4.TabIndex = 71;
            this.lblTitle_Value4.Text = "Unit";
            this.lblTitle_Value4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitle_Value3
            // 
            this.lblTitle_Value3.AutoSize = true;
            this.lblTitle_Value3.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle_Value3.Location = new System.Drawing.Point(112, 8);
            this.lblTitle_Value3.Name = "lblTitle_Value3";
            this.lblTitle_Value3.Size = new System.Drawing.Size(57, 13);
            this.lblTitle_Value3.TabIndex = 70;
            this.lblTitle_Value3.Text = "Live Value";
            this.lblTitle_Value3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTitle_Value2
            // 
            this.lblTitle_Value2.AutoSize = true;
            this.lblTitle_Value2.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle_Value2.Location = new System.Drawing.Point(9, 8);
            this.lblTitle_Value2.Name = "lblTitle_Value2";
            this.lblTitle_Value2.Size = new System.Drawing.Size(35, 13);
            this.lblTitle_Value2.TabIndex = 69;
            this.lblTitle_Value2.Text = "Name";
            this.lblTitle_Value2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SideNavCh_WorkBenchUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Controls.Add(this.pnlHeaderExtended);
            this.Controls.Add(this.pnlSideBar);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlExpandCollapse);
            this.Name = "SideNavCh_WorkBenchUC";
            this.Size = new System.Drawing.Size(557, 506);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlHeaderExtended.ResumeLayout(false);
            this.pnlHeaderExtended.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        
        #region Miscellaneous

        #region Local Classes

        /// <summary>
        /// Holds one row's controls: a channel button, and a background panel with the label
        /// columns and the state icon. The constructor only sets label style; SetupUI assigns
        /// parents, positions and sizes.
        /// </summary>
        class SideNavChannel
        {
            public string channelName = "";

            public Panel pnlButton = new Panel();
            public Panel pnlBg = new Panel();
            public Label lblName = new Label();
            public Label lblValue = new Label();
            public Panel pnlState = new Panel();
            public Label lblUnits = new Label();
            public Label lblValue2 = new Label();
            public Label lblValue3 = new Label();
            public Label lblValue4 = new Label();

            public SideNavChannel(string channelName)
            {
                this.channelName = channelName;

                lblName.AutoEllipsis = lblValue.AutoEllipsis = lblValue2.AutoEllipsis =
                    lblUnits.AutoEllipsis = lblValue3.AutoEllipsis = lblValue4.AutoEllipsis = true;

                lblName.BackColor = lblValue.BackColor = lblUnits.BackColor = lblValue2.BackColor =
                    lblValue3.BackColor = lblValue4.BackColor = System.Drawing.Color.Transparent;

                lblName.TextAlign = lblUnits.TextAlign = lblValue2.TextAlign = lblValue4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                // The value and value3 columns are right-aligned so numbers line up; the other
                // columns are left-aligned.
                lblValue.TextAlign = lblValue3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            }

            /// <summary>
            /// Clears the name and disposes every control of the row, which detaches them from
            /// their parents.
            /// </summary>
            public void DisposeControls()
            {
                channelName = "";
                pnlButton.Dispose(); pnlBg.Dispose(); lblName.Dispose(); lblValue.Dispose(); pnlState.Dispose(); 
                lblUnits.Dispose(); lblValue2.Dispose(); lblValue3.Dispose(); lblValue4.Dispose();
            }
        }

        #endregion
                        
        #endregion
    }
}
