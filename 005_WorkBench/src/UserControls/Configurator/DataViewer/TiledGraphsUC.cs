/*
 * Builds one ZedGraph chart per measurement channel and arranges the ones flagged in
 * prefTiledChannels into a near-square grid inside tableLayoutPanelSubs. The constructor sizes
 * every per-channel array to numChannels and wires the legend panels for the section type.
 * InitGraphs then creates the charts, lays them out through ShowVisibleTiles and sets
 * graphsHaveLoaded, which RefreshAllGraphs needs before it touches any chart. Drawing adds a curve
 * for each channel or shows a no-data label, and blanks or unblanks a chart only when its data
 * state changes. A single click tints one tile from a per-channel palette, and a double-click
 * narrows the flags to one channel and raises zgcDoubleClick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ZedGraph;

using Define.Utilities;


namespace WorkBench.UserControls.Configurator.DataViewer
{
    public class TiledGraphsUC : GenGraphUC
    {
        /// <summary>
        /// Raised after a double-click has narrowed prefTiledChannels to the clicked channel, with
        /// the clicked chart as sender; this class does not re-lay the grid on double-click.
        /// </summary>
        public event EventHandler zgcDoubleClick;

        /// <summary>
        /// One chart per channel, indexed by zero-based channel index; each chart's Tag holds the
        /// one-based channel number, which the click, lookup and draw code convert back to an
        /// index.
        /// </summary>
        public ZedGraphControl[] arrZGCs;
        public bool[] showingCroppedRange;
        /// <summary>
        /// Legend panels in channel order; each gets its one-based channel number as a string Tag
        /// and the ChClicked handler.
        /// </summary>
        public Panel[] arrPnlChanRef;

        public UserControl legendUC;

        /// <summary>
        /// Chart names are this prefix, the section type name, an underscore and the channel
        /// number, so channel 3 of the AUX section is named zgcTiled_AUX_3.
        /// </summary>
        public static string tiledGraphNamePrefix = "zgcTiled_";

        public Panel pnlHideAll, pnlShowAll;

        public MinMax[] arr_MinMax_Time;
        public MinMax[] arr_MinMax_Value;
        /// <summary>
        /// Which channels should be tiled, by channel index; all start false, so the grid stays
        /// empty until at least one flag is set before ShowVisibleTiles runs.
        /// </summary>
        public bool[] prefTiledChannels;
        /// <summary>
        /// Records whether each channel's chart is blanked for lack of data, so BlankGraph and
        /// UnblankGraph run only when a channel moves between empty and non-empty, not on every
        /// redraw.
        /// </summary>
        public bool[] subs_graphBlankedDueToNoData;
        public int numChannels;

        public TableLayoutPanel tableLayoutPanelSubs;

        /// <summary>
        /// The tile currently tinted as selected, or null; the click and double-click handlers keep
        /// it in step with the tile fills.
        /// </summary>
        public ZedGraphControl zgcLastSelected = null;

        /// <summary>
        /// Three-entry palette for the onboard channels on the CHANNELS section; see
        /// GetSelectedTitleBGColor.
        /// </summary>
        protected Color[] selectedNimbusTileBGColour = {
            Color.FromArgb(238, 204, 211),
            Color.FromArgb(254, 217, 218),
            Color.FromArgb(255, 239, 219)
        };
        /// <summary>
        /// Selection tint by channel index; with 19 entries, any index passed to
        /// GetSelectedTitleBGColor must stay below 19, matching the 19 legend panels of the
        /// CHANNELS section.
        /// </summary>
        protected Color[] selectedTileBGColour = {
            Color.FromArgb(255, 251, 220),
            Color.FromArgb(243, 252, 220),
            Color.FromArgb(219, 246, 231),
            Color.FromArgb(220, 232, 218),
            Color.FromArgb(218, 240, 240),
            Color.FromArgb(219, 248, 255),
            Color.FromArgb(218, 230, 252),
            Color.FromArgb(220, 217, 239),
            Color.FromArgb(234, 219, 249),
            Color.FromArgb(220, 217, 239),
            Color.FromArgb(244, 219, 248),
            Color.FromArgb(253, 218, 239),
            Color.FromArgb(239, 222, 204),
            Color.FromArgb(238, 229, 218),
            Color.FromArgb(234, 234, 234),
            Color.FromArgb(221, 221, 221),
            Color.FromArgb(255, 239, 219),
            Color.FromArgb(254, 217, 218),
            Color.FromArgb(238, 204, 211)
        };

        /// <summary>
        /// Set when ShowVisibleTiles rebuilds the grid; the next RefreshAllGraphs clears it and
        /// makes the table visible.
        /// </summary>
        public bool subsReloadedAndWaitingForRefresh = false;

        /// <summary>
        /// One Fill shared by every unselected pane, so deselecting reassigns this object; a
        /// selected pane gets its own Fill so this one is never altered.
        /// </summary>
        public Fill fillNotSelectedSub = new Fill(Color.FromArgb(245, 245, 245));
        public Fill fillSubChart = new Fill(Color.FromArgb(255, 255, 255));

        /// <summary>
        /// Grid size from the last GetColAndRowPercFromSubCount call.
        /// </summary>
        int subCols = 0;
        int subRows = 0;

        private IContainer components = null;

        public TiledGraphsUC(DVSectionType dvSectionType, int numChannels)
        {
            // Creates tableLayoutPanelSubs, which the re-parenting below depends on.
            this.InitializeComponent();

            this.dvSectionType = dvSectionType;

            this.numChannels = numChannels;

            this.arrZGCs = new ZedGraphControl[numChannels];
            this.prefTiledChannels = new bool[numChannels];
            this.arr_MinMax_Time = new MinMax[numChannels];
            this.arr_MinMax_Value = new MinMax[numChannels];
            this.subs_graphBlankedDueToNoData = new bool[numChannels];
            // numChannels must equal the number of panels AssignButtonReferencesAndTags fills for
            // this section: 14 for DI_TOT, 16 for AUX, 19 for CHANNELS and 1 otherwise. A smaller
            // array throws on an out-of-range index there, and a larger one leaves null slots that
            // throw when tagged.
            this.arrPnlChanRef = new Panel[numChannels];
            this.showingCroppedRange = new bool[numChannels];

            for (int xx = 0; xx < numChannels; xx++)
            {
                this.arr_MinMax_Time[xx] = new MinMax();
                this.arr_MinMax_Value[xx] = new MinMax();
                this.subs_graphBlankedDueToNoData[xx] =
                this.showingCroppedRange[xx] = false;
            }

            // Must run before FormatGraphAndLegendContainers, because legendUC is created only
            // here and is null until then.
            this.AssignButtonReferencesAndTags();

            // Moving the table into pnlGraphContainer and docking it overrides the designer's
            // location, size and anchoring.
            this.tableLayoutPanelSubs.Parent = pnlGraphContainer;
            this.tableLayoutPanelSubs.Dock = DockStyle.Fill;

            this.FormatGraphAndLegendContainers(legendUC);
            this.PositionLegendShadowTile();
        }

        /// <summary>
        /// Wired as the Load handler by InitializeComponent; it does nothing.
        /// </summary>
        private void ChGraphsUC_Load(object sender, EventArgs e)
        {

        }

        #region gui methods

        /// <summary>
        /// Creates the hidden-legend control for the section type, maps its panels to channel slots
        /// in channel order and wires the per-channel and show/hide-all click handlers.
        /// </summary>
        public void AssignButtonReferencesAndTags()
        {
            if (this.dvSectionType == DVSectionType.DI_TOT)
            {
                this.legendUC = new Legend_Hidden_DITot(DVGraphType.CHAN);
                Legend_Hidden_DITot ucDITot = (Legend_Hidden_DITot)this.legendUC;

                this.arrPnlChanRef[0] = ucDITot.pnlDI1;
                this.arrPnlChanRef[1] = ucDITot.pnlDI2;
                this.arrPnlChanRef[2] = ucDITot.pnlDI3;
                this.arrPnlChanRef[3] = ucDITot.pnlDI4;
                this.arrPnlChanRef[4] = ucDITot.pnlTot1;
                this.arrPnlChanRef[5] = ucDITot.pnlTot2;
                this.arrPnlChanRef[6] = ucDITot.pnlTot3;
                this.arrPnlChanRef[7] = ucDITot.pnlTot4;
                this.arrPnlChanRef[8] = ucDITot.pnlTot5;
                this.arrPnlChanRef[9] = ucDITot.pnlTot6;
                this.arrPnlChanRef[10] = ucDITot.pnlTot7;
                this.arrPnlChanRef[11] = ucDITot.pnlTot8;
                this.arrPnlChanRef[12] = ucDITot.pnlTot9;
                this.arrPnlChanRef[13] = ucDITot.pnlTot10;

                this.pnlShowAll = ucDITot.pnlShowAll;
                this.pnlHideAll = ucDITot.pnlHideAll;
            }
            else if (this.dvSectionType == DVSectionType.AUX)
            {
                this.legendUC = new Legend_Hidden_Aux(DVGraphType.CHAN);
                Legend_Hidden_Aux ucAux = (Legend_Hidden_Aux)this.legendUC;

                this.arrPnlChanRef[0] = ucAux.pnlCh1;
                this.arrPnlChanRef[1] = ucAux.pnlCh2;
                this.arrPnlChanRef[2] = ucAux.pnlCh3;
                this.arrPnlChanRef[3] = ucAux.pnlCh4;
                this.arrPnlChanRef[4] = ucAux.pnlCh5;
                this.arrPnlChanRef[5] = ucAux.pnlCh6;
                this.arrPnlChanRef[6] = ucAux.pnlCh7;
                this.arrPnlChanRef[7] = ucAux.pnlCh8;
                this.arrPnlChanRef[8] = ucAux.pnlCh9;
                this.arrPnlChanRef[9] = ucAux.pnlCh10;
                this.arrPnlChanRef[10] = ucAux.pnlCh11;
                this.arrPnlChanRef[11] = ucAux.pnlCh12;
                this.arrPnlChanRef[12] = ucAux.pnlCh13;
                this.arrPnlChanRef[13] = ucAux.pnlCh14;
                this.arrPnlChanRef[14] = ucAux.pnlCh15;
                this.arrPnlChanRef[15] = ucAux.pnlCh16;

                this.pnlShowAll = ucAux.pnlShowAll;
                this.pnlHideAll = ucAux.pnlHideAll;
            }
            else if (this.dvSectionType == DVSectionType.CHANNELS)
            {
                this.legendUC = new Legend_Hidden_Ch(DVGraphType.CHAN);
                Legend_Hidden_Ch ucCh = (Legend_Hidden_Ch)this.legendUC;

                this.arrPnlChanRef[0] = ucCh.pnlCh1;
                this.arrPnlChanRef[1] = ucCh.pnlCh2;
                this.arrPnlChanRef[2] = ucCh.pnlCh3;
                this.arrPnlChanRef[3] = ucCh.pnlCh4;
                this.arrPnlChanRef[4] = ucCh.pnlCh5;
                this.arrPnlChanRef[5] = ucCh.pnlCh6;
                this.arrPnlChanRef[6] = ucCh.pnlCh7;
                this.arrPnlChanRef[7] = ucCh.pnlCh8;
                this.arrPnlChanRef[8] = ucCh.pnlCh9;
                this.arrPnlChanRef[9] = ucCh.pnlCh10;
                this.arrPnlChanRef[10] = ucCh.pnlCh11;
                this.arrPnlChanRef[11] = ucCh.pnlCh12;
                this.arrPnlChanRef[12] = ucCh.pnlCh13;
                this.arrPnlChanRef[13] = ucCh.pnlCh14;
                this.arrPnlChanRef[14] = ucCh.pnlCh15;
                this.arrPnlChanRef[15] = ucCh.pnlCh16;
                this.arrPnlChanRef[16] = ucCh.pnlCh17;
                this.arrPnlChanRef[17] = ucCh.pnlCh18;
                this.arrPnlChanRef[18] = ucCh.pnlCh19;

                this.pnlShowAll = ucCh.pnlShowAll;
                this.pnlHideAll = ucCh.pnlHideAll;
            }
            else
            {
                this.legendUC = new Legend_Hidden_Ch(DVGraphType.CHAN);
                Legend_Hidden_Ch ucCh = (Legend_Hidden_Ch)this.legendUC;

                this.arrPnlChanRef[0] = ucCh.pnlCh1;

                this.pnlShowAll = ucCh.pnlShowAll;
                this.pnlHideAll = ucCh.pnlHideAll;
            }

            // Tags are one-based strings, so the panel in slot 0 gets "1".
            for (int xx = 0; xx < this.arrPnlChanRef.Length; xx++)
            {
                this.arrPnlChanRef[xx].Tag = (xx + 1).ToString();
                this.arrPnlChanRef[xx].Click += new EventHandler(ChClicked);
            }

            this.pnlShowAll.Click += new EventHandler(ShowAllClicked);
            this.pnlHideAll.Click += new EventHandler(HideAllClicked);
        }

        public void RefreshAllGraphs()
        {
            // The first refresh after a grid rebuild shows the table, even before the charts have
            // loaded.
            if (this.subsReloadedAndWaitingForRefresh)
            {
                this.subsReloadedAndWaitingForRefresh = false;
                this.tableLayoutPanelSubs.Visible = true;
            }

            // graphsHaveLoaded is set only at the end of a successful InitGraphs, so before that,
            // or after it threw, no chart is refreshed.
            if (!graphsHaveLoaded) return;

            for (int xx = 0; xx < arrZGCs.Length; xx++)
            {
                RefreshGraph(ref arrZGCs[xx]);
            }
        }             

        /// <summary>
        /// Counts the tiles to show; on the CHANNELS section a flagged channel also needs
        /// Solnonix.channelIsPresent, so three flagged channels with one absent count as 2. The click
        /// handlers ignore input when this is below 2.
        /// </summary>
        public int GetPrefTilesCount()
        {
            int count = 0;

            for (int xx = 0; xx < this.numChannels; xx++)
            {
                if (this.prefTiledChannels[xx] &&
                    (this.dvSectionType != DVSectionType.CHANNELS || Solnonix.channelIsPresent[xx]))
                {
                    count++;
                }
            }

            return count;
        }

        /// <summary>
        /// Returns the chart of the lowest channel passing the same test as GetPrefTilesCount, or
        /// null when none does; when exactly one tile qualifies, this is that tile.
        /// </summary>
        public ZedGraphControl GetSingleVisibleTile()
        {
            for (int xx = 0; xx < this.numChannels; xx++)
            {
                if (this.prefTiledChannels[xx] &&
                    (this.dvSectionType != DVSectionType.CHANNELS || Solnonix.channelIsPresent[xx]))
                {
                    return this.arrZGCs[xx];
                }
            }

            return null;
        }

        public void InitGraphs(DVSettClass settings, string[] channelNames, string[] channelUnits, bool isPan)
        {
            try
            {
                for (int chanIndex = 0; chanIndex < this.numChannels; chanIndex++)
                {
                    // Channel numbers are one-based: index 0 is channel 1, the value stored in the
                    // chart Tag.
                    int chanNum = (chanIndex) + 1;

                    ZedGraphControl zgc = null;
                    string channelName = "";
                    string channelUnit = "";

                    this.GetChannelNamesAndUnits(chanNum, settings, channelNames, channelUnits, ref channelName, ref channelUnit);
                    this.CreateSubGraph(settings, channelName, channelUnit, chanNum, dvSectionType, ref zgc);
                    this.arrZGCs[chanIndex] = zgc;
                }

                // The grid is laid out only after every chart exists, because it adds arrZGCs
                // entries by index.
                ShowVisibleTiles();

                for (int xx = 0; xx < this.arrZGCs.Length; xx++)
                {
                    TogglePanOrSelectZoom(isPan, arrZGCs[xx]);
                }

                // Reached only if nothing threw; any exception is swallowed and leaves
                // graphsHaveLoaded false, while charts built before the failure stay in arrZGCs.
                graphsHaveLoaded = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sizes a near-square grid: rows = ceil(sqrt(n)), columns = ceil(n / rows). For 5 tiles,
        /// sqrt ≈ 2.24 gives 3 rows and ceil(5/3) = 2 columns; 19 tiles give 5 rows and 4 columns.
        /// subCount must be at least 1, which ShowVisibleTiles ensures, since 0 leads to zero rows
        /// and a division by zero below.
        /// </summary>
        public void GetColAndRowPercFromSubCount(int subCount, ref float colPerc, ref float rowPerc)
        {
            double dblCount = subCount;

            double sqrt = Math.Sqrt(subCount);
            this.subRows = (int)Math.Ceiling(sqrt);
            this.tableLayoutPanelSubs.RowCount = this.subRows;

            double dblRow = dblCount / this.tableLayoutPanelSubs.RowCount;
            this.subCols = (int)Math.Ceiling(dblRow);
            this.tableLayoutPanelSubs.ColumnCount = this.subCols;

            // Integer divisions widened to float, so 3 rows give 33 each rather than 33.33;
            // percent styles share the space in proportion, so the tiles still come out equal.
            colPerc = 100 / this.subCols;
            rowPerc = 100 / this.subRows;
        }

        /// <summary>
        /// Builds one chart for a channel, not yet placed in the grid, and returns it through zgc;
        /// ShowVisibleTiles decides where it goes.
        /// </summary>
        public void CreateSubGraph(DVSettClass settings, string channelName, string channelUnit, int chanNum, DVSectionType dvSectionType,
                                   ref ZedGraphControl zgc)
        {
            zgc = new ZedGraphControl();
            zgc.Name = TiledGraphsUC.tiledGraphNamePrefix + dvSectionType.ToString() + "_" + chanNum.ToString();
            // Tag is the int channel number that every handler and draw method reads back with
            // Convert.ToInt32.
            zgc.Tag = chanNum;
            zgc.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilder);
            zgc.ZoomEvent += new ZedGraphControl.ZoomEventHandler(zgc_ZoomEvent);
            zgc.ScrollProgressEvent += new ZedGraphControl.ScrollProgressHandler(zgc_ScrollProgressEvent);
            zgc.ScrollDoneEvent += new ZedGraphControl.ScrollDoneHandler(zgc_ScrollDoneEvent);
            zgc.MouseMoveEvent += new ZedGraphControl.ZedMouseEventHandler(zgc_MouseMoveEvent);
            zgc.MouseLeave += new EventHandler(zgc_MouseLeave);
            zgc.MouseDoubleClick += new MouseEventHandler(GenericSubZGC_DoubleClick);
            zgc.Click += new EventHandler(GenericSubZGC_Click);
            zgc.Dock = DockStyle.Fill;

            var myPane = zgc.GraphPane;
            // Both fills are shared field instances, so every new pane starts with the same
            // unselected look.
            myPane.Chart.Fill = this.fillSubChart;
            myPane.Fill = this.fillNotSelectedSub;

            myPane.XAxis.Type = AxisType.Date;
            myPane.XAxis.ScaleFormatEvent += new Axis.ScaleFormatHandler(XScaleFormatEvent);
            myPane.XAxis.Scale.FontSpec.Size = 10;

            // tiny ticks in lower left of axis
            float majorSize = 2F;
            float minorSize = 6F;
            float size = 0f;
            // Minor tics end up 2 long and major tics 6.
            myPane.XAxis.MinorTic.Size = myPane.YAxis.MinorTic.Size = size = majorSize;
            myPane.XAxis.MajorTic.Size = myPane.YAxis.MajorTic.Size = size = minorSize;
            myPane.XAxis.MajorGrid.IsVisible = myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.XAxis.Scale.IsVisible = myPane.YAxis.Scale.IsVisible = true;
            zgc.IsShowVScrollBar = zgc.IsShowHScrollBar = false;
            zgc.IsAutoScrollRange = true;
            zgc.ScrollGrace = 0.02; // puts the x axis ticks/date 2% from the left			

            myPane.Title.Text = channelName;
            myPane.YAxis.Title.Text = channelUnit;
            // settings.ch_SubGraph_Labels needs at least chanNum entries.
            myPane.XAxis.Title.Text = settings.ch_SubGraph_Labels[chanNum - 1].x_axis;

            // With MagAuto off, labels stay in real units instead of a shared power-of-ten factor;
            // the format adds thousands separators and up to six decimals, so 12345.5 shows as
            // 12,345.5.
            myPane.YAxis.Scale.MagAuto = false;
            myPane.YAxis.Scale.Format = "#,0.######";

            myPane.Border.IsVisible = false;
        }

        public void ShowVisibleTiles()
        {
            // Marks the rebuild so the next RefreshAllGraphs shows the table.
            this.subsReloadedAndWaitingForRefresh = true;
            // Clear detaches the charts without disposing them; they stay in arrZGCs and can be
            // added again.
            this.tableLayoutPanelSubs.Controls.Clear();

            int tiles = this.GetPrefTilesCount();
            // With nothing to show, the table stays empty and the old styles are kept.
            if (tiles < 1) return;

            float colPerc = 0;
            float rowPerc = 0;
            GetColAndRowPercFromSubCount(tiles, ref colPerc, ref rowPerc);

            this.tableLayoutPanelSubs.RowStyles.Clear();
            this.tableLayoutPanelSubs.ColumnStyles.Clear();

            // Tiles are added in channel order and fill the grid in that order; each added tile
            // brings one row style and one column style with the equal shares worked out above.
            for (int xx = 0; xx < this.numChannels; xx++)
            {
                if (this.prefTiledChannels[xx] &&
                    (this.dvSectionType != DVSectionType.CHANNELS || Solnonix.channelIsPresent[xx]))
                {
                    this.tableLayoutPanelSubs.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, colPerc));
                    this.tableLayoutPanelSubs.RowStyles.Add(new RowStyle(SizeType.Percent, rowPerc));

                    this.tableLayoutPanelSubs.Controls.Add(arrZGCs[xx]);
                }
            }
        }

        /// <summary>
        /// Returns the array slot whose chart Tag equals chNum, or -1; for charts built by
        /// InitGraphs this is chNum - 1.
        /// </summary>
        public int GetSubZGClistIndexFromChNum(int chNum)
        {
            for (int xx = 0; xx < this.arrZGCs.Length; xx++)
            {
                if (chNum == Convert.ToInt32(this.arrZGCs[xx].Tag)) return xx;
            }

            return -1;
        }

        /// <summary>
        /// Draws every chart from arrPPL, indexed by the zero-based channel taken from each chart's
        /// Tag, so arrPPL needs an entry for every channel.
        /// </summary>
        public void DrawSubGraphsNoBreaks(PointPairList[] arrPPL)
        {
            int index = 0;
            // Indexed by array slot, so this method handles at most 19 charts.
            CurveItem[] curve = new CurveItem[19];

            for (int xx = 0; xx < this.arrZGCs.Length; xx++)
            {
                int chNum = Convert.ToInt32(this.arrZGCs[xx].Tag) - 1;

                // Clearing the object list removes any earlier no-data label before the channel's
                // state is judged again.
                if (this.arrZGCs[xx].GraphPane.GraphObjList.Count > 0)
                {
                    this.arrZGCs[xx].GraphPane.GraphObjList.Clear();
                }

                // no data on channel
                if (arrPPL[chNum].Count == 0)
                {
                    AddNoDataLabel(arrZGCs[xx].GraphPane);

                    // Blanks only on the change from data to none, so a chart that stays empty is
                    // not blanked again on each redraw.
                    if (!this.subs_graphBlankedDueToNoData[chNum])
                    {
                        subs_graphBlankedDueToNoData[chNum] = true;
                        BlankGraph(arrZGCs[xx], true);
                    }
                }
                else
                {
                    if (this.subs_graphBlankedDueToNoData[chNum])
                    {
                        subs_graphBlankedDueToNoData[chNum] = false;
                        UnblankGraph(arrZGCs[xx], true);
                    }

                    // The colour comes from GetGraphCloros for the channel index, not the array
                    // slot.
                    curve[xx] = arrZGCs[xx].GraphPane.AddCurve(null, arrPPL[chNum], GetGraphCloros(chNum), SymbolType.None);
                }
            }
        }

        private void GenericSubZGC_DoubleClick(object sender, MouseEventArgs e)
        {
            // if 1 or less visible subs, then ignore the event
            if (this.GetPrefTilesCount() < 2) return;

            var zgc = (ZedGraphControl)sender;

            int targetChNum = Convert.ToInt32(zgc.Tag);

            // toggle the whole system
            for (int xx = 0; xx < this.prefTiledChannels.Length; xx++)
            {
                // Leaves only the clicked channel flagged: double-clicking channel 3 sets index 2
                // true and all others false.
                this.prefTiledChannels[xx] = ((targetChNum - 1) == xx) ? true : false;
            }

            // make all graphs the non-focus color - as our new graph will take the focus
            zgc.GraphPane.Fill = fillNotSelectedSub;
            // Once one tile remains, single clicks are ignored until two or more qualify again,
            // and then any tile can be tinted afresh.
            zgcLastSelected = null;

            Helper.InvalidateAndRefreshControl(zgc);

            // Raised last, after the flags and fill are updated, so subscribers see the
            // single-channel state.
            if (zgcDoubleClick != null)
            {
                zgcDoubleClick(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Does the same per-chart drawing as DrawSubGraphsNoBreaks for one chart, with chanIndex
        /// as the zero-based channel index for the blank flag and curve colour.
        /// </summary>
        public void DrawSingleGraphTile(ZedGraphControl zgc, int chanIndex, PointPairList ppl)
        {
            if (zgc.GraphPane.GraphObjList.Count > 0)
            {
                zgc.GraphPane.GraphObjList.Clear();
            }

            // no data on channel
            if (ppl.Count == 0)
            {
                AddNoDataLabel(zgc.GraphPane);

                if (!this.subs_graphBlankedDueToNoData[chanIndex])
                {
                    subs_graphBlankedDueToNoData[chanIndex] = true;
                    BlankGraph(zgc, true);
                }
            }
            else
            {
                if (this.subs_graphBlankedDueToNoData[chanIndex])
                {
                    subs_graphBlankedDueToNoData[chanIndex] = false;
                    UnblankGraph(zgc, true);
                }

                zgc.GraphPane.AddCurve(null, ppl, GetGraphCloros(chanIndex), SymbolType.None);
            }
        }


        private Color GetSelectedTitleBGColor(int index)
        {
            // Read before the branch, so index must be below 19 even when the onboard palette is
            // used.
            Color foo = this.selectedTileBGColour[index];

            // only affects device with onboard channels where were on CHANNELS dv tab
            if (
                DataViewerSection.numberOfOnboardCh > 0 
                && dvSectionType == DVSectionType.CHANNELS)
            {
                // With 2 onboard channels, index 1 takes onboard entry 1 and index 4 takes
                // selectedTileBGColour[2], so the main palette restarts after the onboard
                // channels; numberOfOnboardCh must not exceed 3, the onboard palette's length.
                foo = index < DataViewerSection.numberOfOnboardCh
                    ? this.selectedNimbusTileBGColour[index]
                    : this.selectedTileBGColour[index - DataViewerSection.numberOfOnboardCh];
            }
            return foo;
        }

        public void GenericSubZGC_Click(object sender, EventArgs e)
        {
            // if 1 or less visible subs, then ignore the event
            if (this.GetPrefTilesCount() < 2) return;

            // same control - no change needed
            if (sender == this.zgcLastSelected) return;

            // Returns the earlier tile to the shared unselected fill before the new one is tinted,
            // so at most one tile looks selected.
            if (this.zgcLastSelected != null)
            {
                this.zgcLastSelected.GraphPane.Fill = fillNotSelectedSub;
                Helper.InvalidateAndRefreshControl(this.zgcLastSelected);
            }

            var zgc = (ZedGraphControl)sender;

            // Zero-based channel index from the one-based Tag.
            var chIndex = Convert.ToInt32(zgc.Tag) - 1;

            // A fresh Fill for each selection leaves the shared unselected Fill unchanged.
            zgc.GraphPane.Fill = new Fill(GetSelectedTitleBGColor(chIndex));
            this.zgcLastSelected = zgc;

            Helper.InvalidateAndRefreshControl(zgc);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so this branch has nothing to dispose,
            // and the base call disposes the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// The row and column styles and counts set here are replaced on each ShowVisibleTiles
        /// call, and the constructor re-docks the table into pnlGraphContainer.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelSubs = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // tableLayoutPanelSubs
            // 
            this.tableLayoutPanelSubs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelSubs.AutoScroll = true;
            this.tableLayoutPanelSubs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelSubs.BackColor = System.Drawing.Color.Gainsboro;
            this.tableLayoutPanelSubs.ColumnCount = 4;
            this.tableLayoutPanelSubs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.14005F));
            this.tableLayoutPanelSubs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.85995F));
            this.tableLayoutPanelSubs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 203F));
            this.tableLayoutPanelSubs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 602F));
            this.tableLayoutPanelSubs.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.tableLayoutPanelSubs.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelSubs.Name = "tableLayoutPanelSubs";
            this.tableLayoutPanelSubs.RowCount = 4;
            this.tableLayoutPanelSubs.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSubs.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSubs.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSubs.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSubs.Size = new System.Drawing.Size(823, 332);
            this.tableLayoutPanelSubs.TabIndex = 19;
            // 
            // TiledGraphsUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanelSubs);
            this.Name = "TiledGraphsUC";
            this.Size = new System.Drawing.Size(826, 369);
            this.Load += new System.EventHandler(this.ChGraphsUC_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
