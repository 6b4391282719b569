/*
 * Builds the main chart for one data section: a ZedGraph control that fills the graph container,
 * two legends (docked and expanded) whose per-channel panels switch channels on and off, and a
 * button panel that swaps between the legends. The constructor's steps must run in order: the
 * controls are created, the arrays are sized to the channel count, the legend panels for the
 * section type are gathered and tagged, and then the legend starts docked. DrawMainGraphNoBreaks
 * plots every enabled, non-empty channel. It blanks or unblanks the chart only when the no-data
 * state changes. UpdateLegendNames writes channel names into the expanded legend's labels.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace WorkBench.UserControls.Configurator.DataViewer
{
    /// <summary>
    /// Reuses the containers, channel handlers and graph helpers of GenGraphUC, and adds the main
    /// chart together with its pair of legends.
    /// </summary>
    public class MasterGraphUC : GenGraphUC
    {
        /// <summary>
        /// Index i is true when channel i+1 should be drawn. The array is created all false, so
        /// nothing is plotted until a caller sets entries.
        /// </summary>
        public bool[] prefMasterChannels;

        /// <summary>
        /// Fixed per instance by the constructor. It sizes every per-channel array here, and it
        /// must match the number of panels the chosen legend branch fills.
        /// </summary>
        int numChannels;

        /// <summary>
        /// Slot i holds channel i+1's panel in the docked legend. Slot i of arrPnlChanRef_Shown
        /// holds the same channel's panel in the expanded legend.
        /// </summary>
        public Panel[] arrPnlChanRef_Hidden; //used for referencing certain panels    
        public Panel[] arrPnlChanRef_Shown;

        /// <summary>
        /// Taken only from the expanded legend, because the docked legend supplies no name labels
        /// to this class.
        /// </summary>
        public Label[] arrLblChanNames;

        /// <summary>
        /// The show-all and hide-all panels of both legends are wired to the same two handlers, so
        /// either legend gives the same result.
        /// </summary>
        public Panel pnlHideAll_Hidden;
        public Panel pnlShowAll_Hidden;
        public Panel pnlHideAll_Shown;
        public Panel pnlShowAll_Shown;

        /// <summary>
        /// Both legends are built once, in AssignButtonReferencesAndTags. ToggleLegend only chooses
        /// which one is placed in the containers.
        /// </summary>
        public UserControl legendHiddenUC;
        public UserControl legendShownUC;

        public ZedGraphControl zgcMaster;

        public Fill fillMainBorder = new Fill(Color.FromArgb(245, 245, 245));
        public Fill fillMainChart= new Fill(Color.FromArgb(255, 255, 255));

        /// <summary>
        /// Combined with the section type's enum name, so a DEVICE section's chart is named
        /// "zgcMaster_DEVICE".
        /// </summary>
        public static string masterGraphNamePrefix = "zgcMaster_";//DVSectionType.ToString

        /// <summary>
        /// Clickable image panel in the bottom-left corner of the graph container that expands or
        /// docks the legend.
        /// </summary>
        private Panel pnlShowHide = new Panel();
        public bool showingCroppedRange = false;

        public MinMax minMax_Time = new MinMax();
        public MinMax minMax_Value = new MinMax();

        /// <summary>
        /// Read by the show/hide click, so it must stay in step with the legend that is actually
        /// displayed. Only ToggleLegend writes it.
        /// </summary>
        public bool legendIsExpanded = false;

        /// <summary>
        /// Remembers whether BlankGraph has already been applied, so that blanking and unblanking
        /// happen only on a change of state and not on every redraw.
        /// </summary>
        public bool main_graphBlankedDueToNoData = false;
        
        public MasterGraphUC(DVSectionType dvSectionType, int numChannels)
        {
            InitializeComponent();

            // Set before AssignButtonReferencesAndTags, which branches on the section type to pick
            // the legend classes.
            this.dvSectionType = dvSectionType;
            this.numChannels = numChannels;

            zgcMaster.Name = masterGraphNamePrefix + dvSectionType;

            // The arrays must exist before AssignButtonReferencesAndTags fills them by index.
            prefMasterChannels = new bool[numChannels];
            arrPnlChanRef_Hidden = new Panel[numChannels];
            arrPnlChanRef_Shown = new Panel[numChannels];
            arrLblChanNames = new Label[numChannels];

            AssignButtonReferencesAndTags();
            
            // Setting Parent moves the chart out of this control's own Controls, where
            // InitializeComponent put it, and into the graph container, where Dock.Fill makes it
            // cover the whole area.
            zgcMaster.Parent = pnlGraphContainer;
            zgcMaster.Dock = DockStyle.Fill;

            PositionLegendShadowTile();

            pnlShowHide.Parent = pnlGraphContainer;
            pnlShowHide.Size = new Size(118, 27);
            // Places the button flush with the bottom edge, 10 pixels from the left. With a
            // container height of 369, for example, Y = 369 - 27 = 342. The bottom-left anchor
            // keeps it there when the container is resized.
            pnlShowHide.Location = new Point(10, pnlGraphContainer.Height - pnlShowHide.Height);
            pnlShowHide.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            // Brought to the front so the chart, which fills the same container, does not cover
            // it.
            pnlShowHide.BringToFront();
            pnlShowHide.Click += new EventHandler(pnlShowHide_Click);
            // Starts docked. This also loads the button's first image. It must come after the
            // legends exist and after the button is set up, because both are used inside.
            ToggleLegend(false);

            zgcMaster.ZoomEvent += new ZedGraphControl.ZoomEventHandler(zgc_ZoomEvent);
            zgcMaster.ScrollDoneEvent += new ZedGraphControl.ScrollDoneHandler(zgc_ScrollDoneEvent);
            zgcMaster.ScrollProgressEvent += new ZedGraphControl.ScrollProgressHandler(zgc_ScrollProgressEvent);
            zgcMaster.MouseMoveEvent += new ZedGraphControl.ZedMouseEventHandler(zgc_MouseMoveEvent);
            zgcMaster.MouseLeave += new EventHandler(zgc_MouseLeave);
        }

        void pnlShowHide_Click(object sender, EventArgs e)
        {
            // Each click flips between the two legend layouts.
            ToggleLegend(!legendIsExpanded);
        }

        /// <summary>
        /// Records the new state first, installs the matching legend, then resizes the button (112
        /// pixels wide when expanded, 118 when docked) and loads its image. The image is
        /// "subTab_DV_Legend_Hide.png" when expanded and "subTab_DV_Legend_Show.png" when docked.
        /// </summary>
        private void ToggleLegend(bool expand)
        {
            legendIsExpanded = expand;

            if (legendIsExpanded) 
            { 
                FormatGraphAndLegendContainers(legendShownUC); 
            } 
            else 
            { 
                FormatGraphAndLegendContainers(legendHiddenUC); 
            }

            int width = legendIsExpanded ? 112 : 118;
            pnlShowHide.Size = new Size(width, pnlShowHide.Height);

            string filePathTile = "subTab_DV_Legend_";

            if (legendIsExpanded) { filePathTile += "Hide"; } else { filePathTile += "Show"; }
            filePathTile += ".png";

            // The image is read from disk on every toggle. Image.FromFile throws if the file is
            // missing from that folder.
            Image oldImage = pnlShowHide.BackgroundImage;
            pnlShowHide.BackgroundImage = Image.FromFile(Solnonix.filePath_Dataviewer + filePathTile);
            if (oldImage != null) { oldImage.Dispose(); }

        }

        public void UpdateLegendNames(DVSettClass settings, string[] channelNames, string[] channelUnits)
        {
            // Runs over numChannels, so every label slot up to that count must have been filled
            // for this section type.
            for (int i = 0; i < numChannels; i++)
            {
                // Recreated on each pass, so a name from the previous channel never carries into
                // the next one.
                string chName = "";
                string chUnit = "";

                // Channels are numbered from 1 here, so label index 0 receives channel 1's name.
                GetChannelNamesAndUnits(i + 1, settings, channelNames, channelUnits, ref chName, ref chUnit);

                arrLblChanNames[i].Text = chName;

                // Forces the label to repaint at once with its new text.
                Define.Utilities.Helper.InvalidateAndRefreshControl(arrLblChanNames[i]);
            }
        }

        public void RefreshGraph()
        {
            // Passes the chart field by reference to the helper that takes a ZedGraphControl.
            RefreshGraph(ref zgcMaster);
        }

        /// <summary>
        /// Picks the legend classes for the section type and collects their panels and labels into
        /// the arrays by channel index. It then tags each channel pair and wires all the click
        /// handlers. Precondition: numChannels must equal the number of panels the branch fills,
        /// which is 14 for DI_TOT, 1 for DEVICE, 16 for AUX and 19 otherwise. The tagging loop
        /// visits every slot, and the branch writes fixed indexes.
        /// </summary>
        public void AssignButtonReferencesAndTags()
        {
            if (dvSectionType == DVSectionType.DI_TOT)
            {
                //=====Draw Legend=====

                //Hidden (docked)
                legendHiddenUC = new Legend_Hidden_DITot(DVGraphType.MAIN);
                // Four DI panels followed by ten Tot panels, so channels 1–4 are DI and channels
                // 5–14 are Tot.
                Legend_Hidden_DITot tempHidden = (Legend_Hidden_DITot)legendHiddenUC;
                arrPnlChanRef_Hidden[0] = tempHidden.pnlDI1;
                arrPnlChanRef_Hidden[1] = tempHidden.pnlDI2;
                arrPnlChanRef_Hidden[2] = tempHidden.pnlDI3;
                arrPnlChanRef_Hidden[3] = tempHidden.pnlDI4;
                arrPnlChanRef_Hidden[4] = tempHidden.pnlTot1;
                arrPnlChanRef_Hidden[5] = tempHidden.pnlTot2;
                arrPnlChanRef_Hidden[6] = tempHidden.pnlTot3;
                arrPnlChanRef_Hidden[7] = tempHidden.pnlTot4;
                arrPnlChanRef_Hidden[8] = tempHidden.pnlTot5;
                arrPnlChanRef_Hidden[9] = tempHidden.pnlTot6;
                arrPnlChanRef_Hidden[10] = tempHidden.pnlTot7;
                arrPnlChanRef_Hidden[11] = tempHidden.pnlTot8;
                arrPnlChanRef_Hidden[12] = tempHidden.pnlTot9;
                arrPnlChanRef_Hidden[13] = tempHidden.pnlTot10;
                pnlShowAll_Hidden = tempHidden.pnlShowAll;
                pnlHideAll_Hidden = tempHidden.pnlHideAll;

                //Shown (floating)
                legendShownUC = new Legend_Shown_DITot(DVGraphType.MAIN);
                Legend_Shown_DITot tempShown = (Legend_Shown_DITot)legendShownUC;
                arrPnlChanRef_Shown[0] = tempShown.pnlDI1;
                arrPnlChanRef_Shown[1] = tempShown.pnlDI2;
                arrPnlChanRef_Shown[2] = tempShown.pnlDI3;
                arrPnlChanRef_Shown[3] = tempShown.pnlDI4;
                arrPnlChanRef_Shown[4] = tempShown.pnlTot1;
                arrPnlChanRef_Shown[5] = tempShown.pnlTot2;
                arrPnlChanRef_Shown[6] = tempShown.pnlTot3;
                arrPnlChanRef_Shown[7] = tempShown.pnlTot4;
                arrPnlChanRef_Shown[8] = tempShown.pnlTot5;
                arrPnlChanRef_Shown[9] = tempShown.pnlTot6;
                arrPnlChanRef_Shown[10] = tempShown.pnlTot7;
                arrPnlChanRef_Shown[11] = tempShown.pnlTot8;
                arrPnlChanRef_Shown[12] = tempShown.pnlTot9;
                arrPnlChanRef_Shown[13] = tempShown.pnlTot10;
                pnlShowAll_Shown = tempShown.pnlShowAll;
                pnlHideAll_Shown = tempShown.pnlHideAll;
                arrLblChanNames[0] = tempShown.lblDI1;
                arrLblChanNames[1] = tempShown.lblDI2;
                arrLblChanNames[2] = tempShown.lblDI3;
                arrLblChanNames[3] = tempShown.lblDI4;
                arrLblChanNames[4] = tempShown.lblTot1;
                arrLblChanNames[5] = tempShown.lblTot2;
                arrLblChanNames[6] = tempShown.lblTot3;
                arrLblChanNames[7] = tempShown.lblTot4;
                arrLblChanNames[8] = tempShown.lblTot5;
                arrLblChanNames[9] = tempShown.lblTot6;
                arrLblChanNames[10] = tempShown.lblTot7;
                arrLblChanNames[11] = tempShown.lblTot8;
                arrLblChanNames[12] = tempShown.lblTot9;
                arrLblChanNames[13] = tempShown.lblTot10;
            }
            else if (dvSectionType == DVSectionType.DEVICE)
            {
                //=====Draw Legend=====

                //Hidden (docked)
                legendHiddenUC = new Legend_Hidden_Dev(DVGraphType.MAIN);
                // A device section has a single channel, so only slot 0 is filled.
                Legend_Hidden_Dev tempHidden = (Legend_Hidden_Dev)legendHiddenUC;
                arrPnlChanRef_Hidden[0] = tempHidden.pnlDev1;
                pnlShowAll_Hidden = tempHidden.pnlShowAll;
                pnlHideAll_Hidden = tempHidden.pnlHideAll;

                //Shown (floating)
                legendShownUC = new Legend_Shown_Dev(DVGraphType.MAIN);
                Legend_Shown_Dev tempShown = (Legend_Shown_Dev)legendShownUC;
                arrPnlChanRef_Shown[0] = tempShown.pnlDev1;
                pnlShowAll_Shown = tempShown.pnlShowAll;
                pnlHideAll_Shown = tempShown.pnlHideAll;
                arrLblChanNames[0] = tempShown.lblDev1;
            }
            else if (dvSectionType == DVSectionType.AUX)
            {
                //=====Draw Legend=====

                //Hidden (docked)
                legendHiddenUC = new Legend_Hidden_Aux(DVGraphType.MAIN);
                Legend_Hidden_Aux tempHidden = (Legend_Hidden_Aux)legendHiddenUC;
                arrPnlChanRef_Hidden[0] = tempHidden.pnlCh1;
                arrPnlChanRef_Hidden[1] = tempHidden.pnlCh2;
                arrPnlChanRef_Hidden[2] = tempHidden.pnlCh3;
                arrPnlChanRef_Hidden[3] = tempHidden.pnlCh4;
                arrPnlChanRef_Hidden[4] = tempHidden.pnlCh5;
                arrPnlChanRef_Hidden[5] = tempHidden.pnlCh6;
                arrPnlChanRef_Hidden[6] = tempHidden.pnlCh7;
                arrPnlChanRef_Hidden[7] = tempHidden.pnlCh8;
                arrPnlChanRef_Hidden[8] = tempHidden.pnlCh9;
                arrPnlChanRef_Hidden[9] = tempHidden.pnlCh10;
                arrPnlChanRef_Hidden[10] = tempHidden.pnlCh11;
                arrPnlChanRef_Hidden[11] = tempHidden.pnlCh12;
                arrPnlChanRef_Hidden[12] = tempHidden.pnlCh13;
                arrPnlChanRef_Hidden[13] = tempHidden.pnlCh14;
                arrPnlChanRef_Hidden[14] = tempHidden.pnlCh15;
                arrPnlChanRef_Hidden[15] = tempHidden.pnlCh16;
                pnlShowAll_Hidden = tempHidden.pnlShowAll;
                pnlHideAll_Hidden = tempHidden.pnlHideAll;

                //Shown (floating)
                legendShownUC = new Legend_Shown_Aux(DVGraphType.MAIN);
                Legend_Shown_Aux tempShown = (Legend_Shown_Aux)legendShownUC;
                arrPnlChanRef_Shown[0] = tempShown.pnlCh1;
                arrPnlChanRef_Shown[1] = tempShown.pnlCh2;
                arrPnlChanRef_Shown[2] = tempShown.pnlCh3;
                arrPnlChanRef_Shown[3] = tempShown.pnlCh4;
                arrPnlChanRef_Shown[4] = tempShown.pnlCh5;
                arrPnlChanRef_Shown[5] = tempShown.pnlCh6;
                arrPnlChanRef_Shown[6] = tempShown.pnlCh7;
                arrPnlChanRef_Shown[7] = tempShown.pnlCh8;
                arrPnlChanRef_Shown[8] = tempShown.pnlCh9;
                arrPnlChanRef_Shown[9] = tempShown.pnlCh10;
                arrPnlChanRef_Shown[10] = tempShown.pnlCh11;
                arrPnlChanRef_Shown[11] = tempShown.pnlCh12;
                arrPnlChanRef_Shown[12] = tempShown.pnlCh13;
                arrPnlChanRef_Shown[13] = tempShown.pnlCh14;
                arrPnlChanRef_Shown[14] = tempShown.pnlCh15;
                arrPnlChanRef_Shown[15] = tempShown.pnlCh16;
                pnlShowAll_Shown = tempShown.pnlShowAll;
                pnlHideAll_Shown = tempShown.pnlHideAll;
                arrLblChanNames[0] = tempShown.label1;
                arrLblChanNames[1] = tempShown.label2;
                arrLblChanNames[2] = tempShown.label3;
                arrLblChanNames[3] = tempShown.label4;
                arrLblChanNames[4] = tempShown.label5;
                arrLblChanNames[5] = tempShown.label6;
                arrLblChanNames[6] = tempShown.label7;
                arrLblChanNames[7] = tempShown.label8;
                arrLblChanNames[8] = tempShown.label9;
                arrLblChanNames[9] = tempShown.label10;
                arrLblChanNames[10] = tempShown.label11;
                arrLblChanNames[11] = tempShown.label12;
                arrLblChanNames[12] = tempShown.label13;
                arrLblChanNames[13] = tempShown.label14;
                arrLblChanNames[14] = tempShown.label15;
                arrLblChanNames[15] = tempShown.label16;
            }
            else //Channels
            {
                //=====Draw Legend=====

                //Hidden (docked)
                legendHiddenUC = new Legend_Hidden_Ch(DVGraphType.MAIN);
                Legend_Hidden_Ch tempHidden = (Legend_Hidden_Ch)legendHiddenUC;
                arrPnlChanRef_Hidden[0] = tempHidden.pnlCh1;
                arrPnlChanRef_Hidden[1] = tempHidden.pnlCh2;
                arrPnlChanRef_Hidden[2] = tempHidden.pnlCh3;
                arrPnlChanRef_Hidden[3] = tempHidden.pnlCh4;
                arrPnlChanRef_Hidden[4] = tempHidden.pnlCh5;
                arrPnlChanRef_Hidden[5] = tempHidden.pnlCh6;
                arrPnlChanRef_Hidden[6] = tempHidden.pnlCh7;
                arrPnlChanRef_Hidden[7] = tempHidden.pnlCh8;
                arrPnlChanRef_Hidden[8] = tempHidden.pnlCh9;
                arrPnlChanRef_Hidden[9] = tempHidden.pnlCh10;
                arrPnlChanRef_Hidden[10] = tempHidden.pnlCh11;
                arrPnlChanRef_Hidden[11] = tempHidden.pnlCh12;
                arrPnlChanRef_Hidden[12] = tempHidden.pnlCh13;
                arrPnlChanRef_Hidden[13] = tempHidden.pnlCh14;
                arrPnlChanRef_Hidden[14] = tempHidden.pnlCh15;
                arrPnlChanRef_Hidden[15] = tempHidden.pnlCh16;
                arrPnlChanRef_Hidden[16] = tempHidden.pnlCh17;
                arrPnlChanRef_Hidden[17] = tempHidden.pnlCh18;
                arrPnlChanRef_Hidden[18] = tempHidden.pnlCh19;
                pnlShowAll_Hidden = tempHidden.pnlShowAll;
                pnlHideAll_Hidden = tempHidden.pnlHideAll;

                //Shown (floating)
                legendShownUC = new Legend_Shown_Ch(DVGraphType.MAIN);
                Legend_Shown_Ch tempShown = (Legend_Shown_Ch)legendShownUC;
                arrPnlChanRef_Shown[0] = tempShown.pnlCh1;
                arrPnlChanRef_Shown[1] = tempShown.pnlCh2;
                arrPnlChanRef_Shown[2] = tempShown.pnlCh3;
                arrPnlChanRef_Shown[3] = tempShown.pnlCh4;
                arrPnlChanRef_Shown[4] = tempShown.pnlCh5;
                arrPnlChanRef_Shown[5] = tempShown.pnlCh6;
                arrPnlChanRef_Shown[6] = tempShown.pnlCh7;
                arrPnlChanRef_Shown[7] = tempShown.pnlCh8;
                arrPnlChanRef_Shown[8] = tempShown.pnlCh9;
                arrPnlChanRef_Shown[9] = tempShown.pnlCh10;
                arrPnlChanRef_Shown[10] = tempShown.pnlCh11;
                arrPnlChanRef_Shown[11] = tempShown.pnlCh12;
                arrPnlChanRef_Shown[12] = tempShown.pnlCh13;
                arrPnlChanRef_Shown[13] = tempShown.pnlCh14;
                arrPnlChanRef_Shown[14] = tempShown.pnlCh15;
                arrPnlChanRef_Shown[15] = tempShown.pnlCh16;
                arrPnlChanRef_Shown[16] = tempShown.pnlCh17;
                arrPnlChanRef_Shown[17] = tempShown.pnlCh18;
                arrPnlChanRef_Shown[18] = tempShown.pnlCh19;
                pnlShowAll_Shown = tempShown.pnlShowAll;
                pnlHideAll_Shown = tempShown.pnlHideAll;
                arrLblChanNames[0] = tempShown.label1;
                arrLblChanNames[1] = tempShown.label2;
                arrLblChanNames[2] = tempShown.label3;
                arrLblChanNames[3] = tempShown.label4;
                arrLblChanNames[4] = tempShown.label5;
                arrLblChanNames[5] = tempShown.label6;
                arrLblChanNames[6] = tempShown.label7;
                arrLblChanNames[7] = tempShown.label8;
                arrLblChanNames[8] = tempShown.label9;
                arrLblChanNames[9] = tempShown.label10;
                arrLblChanNames[10] = tempShown.label11;
                arrLblChanNames[11] = tempShown.label12;
                arrLblChanNames[12] = tempShown.label13;
                arrLblChanNames[13] = tempShown.label14;
                arrLblChanNames[14] = tempShown.label15;
                arrLblChanNames[15] = tempShown.label16;
                arrLblChanNames[16] = tempShown.label17;
                arrLblChanNames[17] = tempShown.label18;
                arrLblChanNames[18] = tempShown.label19;
            }

            // Both panels of channel i get the same tag, "1" for i = 0 up to "n", so a click on
            // either legend reaches ChClicked with the same one-based channel identifier.
            for (int i = 0; i < arrPnlChanRef_Hidden.Length; i++)
            {
                Panel temp = arrPnlChanRef_Hidden[i];
                Panel temp1 = arrPnlChanRef_Shown[i];

                string tag = (i + 1).ToString();
                temp1.Tag = temp.Tag = tag;

                arrPnlChanRef_Hidden[i].Click += new EventHandler(ChClicked);
                arrPnlChanRef_Shown[i].Click += new EventHandler(ChClicked);
            }

            // A show-all or hide-all click in either legend goes to the same handler as its
            // counterpart in the other legend.
            pnlShowAll_Hidden.Click += new EventHandler(ShowAllClicked);
            pnlHideAll_Hidden.Click += new EventHandler(HideAllClicked);
            pnlShowAll_Shown.Click += new EventHandler(ShowAllClicked);
            pnlHideAll_Shown.Click += new EventHandler(HideAllClicked);
        }
        
        /// <summary>
        /// Draws PointPairLists to the main graph without the use of breaks
        /// </summary>
        /// <param name="arrPPL"> An array of PointPairLists of the size of the number 
        /// of channels in the section to be drawn, does not need to use all the space
        /// in the array</param>
        public void DrawMainGraphNoBreaks(PointPairList[] arrPPL)
        {
            // Total number of points plotted across all channels. Zero means the chart has nothing
            // to show.
            int plotCount = 0;
            CurveItem[] curveArr = new CurveItem[numChannels];

             for (int i = 0; i < numChannels; i++)
            {
                // A channel is drawn only if its preference is on, if its section is not CHANNELS or
                // Solnonix.channelIsPresent marks it present, and if its list has points. Because of
                // short-circuiting, arrPPL[i] is read only after the first two checks pass, so
                // skipped channels may hold null lists.
                if (  prefMasterChannels[i] 
                    && (dvSectionType != DVSectionType.CHANNELS || Solnonix.channelIsPresent[i])
                    && arrPPL[i].Count > 0)
                {
                    // The curve is added with no label, and its colour is chosen from the channel
                    // index.
                    curveArr[i] = zgcMaster.GraphPane.AddCurve(null, arrPPL[i], GetGraphCloros(i), ZedGraph.SymbolType.Default);
                    // For example, channels with 120 and 0 points give plotCount 120. The empty
                    // channel gets no curve because of the Count check.
                    plotCount += arrPPL[i].Count;
                }
            }

            if (zgcMaster.GraphPane.GraphObjList.Count > 0) 
            { 
                // Removes all graph objects, including the no-data label from an earlier draw, so
                // that only one label is present after AddNoDataLabel.
                zgcMaster.GraphPane.GraphObjList.Clear(); 
            }

            // With no points at all, the no-data label is shown on every such draw. BlankGraph is
            // applied only on the first empty draw after data.
            if (plotCount == 0)
            {
                AddNoDataLabel(zgcMaster.GraphPane);
                if (!main_graphBlankedDueToNoData)
                {//we just realized we have no data
                    main_graphBlankedDueToNoData = true;                    
                    BlankGraph(zgcMaster, false);                    
                }
            }
            else if(main_graphBlankedDueToNoData)
            {
                main_graphBlankedDueToNoData = false;
                UnblankGraph(zgcMaster, false);
            }
        }
        
        #region Component Designer Methods

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer component container when it exists and disposing is true, then
        /// hands off to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the chart with all scroll limits and the scroll grace set to zero and adds it to
        /// this control. The three SetChildIndex(…, 0) calls each move a control to the front, so
        /// the last call wins: the graph container ends up in front, the legend container behind
        /// it, and the chart at the back. The constructor later moves the chart into the graph
        /// container.
        /// </summary>
        private void InitializeComponent()
        {
            this.zgcMaster = new ZedGraph.ZedGraphControl();
            this.SuspendLayout();
 
            // 
            // zgcMaster
            // 
            this.zgcMaster.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.zgcMaster.Location = new System.Drawing.Point(21, 12);
            this.zgcMaster.Name = "zgcMaster";
            this.zgcMaster.ScrollGrace = 0D;
            this.zgcMaster.ScrollMaxX = 0D;
            this.zgcMaster.ScrollMaxY = 0D;
            this.zgcMaster.ScrollMaxY2 = 0D;
            this.zgcMaster.ScrollMinX = 0D;
            this.zgcMaster.ScrollMinY = 0D;
            this.zgcMaster.ScrollMinY2 = 0D;
            this.zgcMaster.Size = new System.Drawing.Size(823, 334);
            this.zgcMaster.TabIndex = 64;
            // 
            // MasterGraphUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.zgcMaster);
            this.Name = "MasterGraphUC";
            this.Size = new System.Drawing.Size(826, 369);
            this.Controls.SetChildIndex(this.zgcMaster, 0);
            this.Controls.SetChildIndex(this.pnlLegendContainer, 0);
            this.Controls.SetChildIndex(this.pnlGraphContainer, 0);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
