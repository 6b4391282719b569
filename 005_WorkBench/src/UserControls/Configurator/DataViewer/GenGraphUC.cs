/*
 * Serves as the base user control for every data viewer graph section: it splits its area into a
 * graph panel above and a legend panel below, and gives derived graph controls shared ZedGraph
 * helpers. A derived control should set dvSectionType first, since colour choice and label lookup
 * both branch on it. It then calls FormatGraphAndLegendContainers with its legend and may add the
 * shadow tile afterwards. Plotting helpers blank or restore axes and add a centred "No data"
 * label, and interaction helpers set the pan and zoom buttons and trim the context menu. The
 * protected zgc_ handlers match ZedGraph callback signatures and only re-raise those callbacks as
 * this control's public events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using ZedGraph;
using WorkBench;
using Define;
using Define.Utilities;

namespace WorkBench.UserControls.Configurator.DataViewer
{
    /*
    All graphs (channels,DI/Tot) extend this class
    */
    public class GenGraphUC : System.Windows.Forms.UserControl
    {
        // Derived classes won't have access to these event subscriptions 
        public event EventHandler HideAllClick;
        /// <summary>
        /// C# events can only be raised inside the declaring class, so derived classes fire
        /// ChClick, ShowAllClick and HideAllClick through the public ShowAllClicked, HideAllClicked
        /// and ChClicked wrappers further down.
        /// </summary>
        public event EventHandler ChClick;
        public event EventHandler ShowAllClick;

        // User clicked starting graph values time marker - set prefTime
        public event EventHandler SetPrefTS_Clicked;

        // User clicked log scale - scale X axis - Redraw
        public event EventHandler ScaleX_Clicked;
        // User clicked log scale -  scale Y axis -  Redraw 
        public event EventHandler ScaleY_Clicked;
        // User clicked log scale -  scale X & Y axis -   Redraw
        public event EventHandler ScaleBoth_Clicked;

        /// <summary>
        /// Raised with EventArgs.Empty, so handlers get the graph as sender but no mouse position.
        /// </summary>
        public event EventHandler ZGC_MouseLeave;

        /// <summary>
        /// Raised from zgc_ZoomEvent with both ZoomState values dropped, so a listener must read
        /// the new range from the sender's pane.
        /// </summary>
        public event EventHandler ZGC_GenZoomPanEvent;
        public event EventHandler ZGC_ScrollDoneEvent;
        /// <summary>
        /// Both scroll events pass only the sender; the scroll bar and the zoom states given by
        /// ZedGraph are not forwarded.
        /// </summary>
        public event EventHandler ZGC_ScrollProgressEvent;

        /// <summary>
        /// Unlike the other graph events, this one keeps the MouseEventArgs, so listeners get the
        /// cursor position.
        /// </summary>
        public event MouseEventHandler ZGC_MouseMoveEvent;

        /// <summary>
        /// Set by zgc_MouseMoveEvent to the graph the mouse last moved over and never cleared here,
        /// so after the mouse leaves it still names that graph.
        /// </summary>
        public ZedGraphControl zgcLastHovered = null;

        // 1. Set the section (channels, totalisers, digitals). That will define which "skin" to use for the graphs
        public DVSectionType dvSectionType = DVSectionType.NULL;

        // Used by graph resize code to determine when graph had been resized
        public bool graphsHaveLoaded = false;

        /// <summary>
        /// Upper area holding the graphs; it is parented to this control in the constructor and
        /// sized by FormatGraphAndLegendContainers to whatever height the legend leaves.
        /// </summary>
        public Panel pnlGraphContainer = new Panel();
        public Panel pnlLegendContainer = new Panel();

        /// <summary>
        /// Five-pixel strip placed along the bottom of the graph area by PositionLegendShadowTile;
        /// it has no parent or image until that is called.
        /// </summary>
        public Panel pnlLegendShadowTile = new Panel();
       
        // These 2 arrays store all possible colors that channel, totalisers and digitals will have. 
        // Derived classes draw individual controls using these colors
        // NIMBUS colors
        protected Color[] themedNimbusChannelColors = new Color[3] { Color.FromArgb(169,   1,  37), // darkish red DataFilesUtilitiesUC.serverPanelColor  // theme color 1 of nimbus (take on errors, take over)
                                                              Color.FromArgb(251,  66,  70), // lighter red 
                                                              Color.FromArgb(254, 175,  77)};// orange #FEAF4D
         // NON NIMBUS colors
        protected Color[] themedChannelColors = new Color[19] { Color.FromArgb(234, 176,   0),// dark yellow #EAB000
                                                                Color.FromArgb(195, 241,  80),// light green #C3F150
                                                                Color.FromArgb(73, 211, 134), // cyan #49D386
                                                                Color.FromArgb(81, 141,  68), // dark green #518D44
                                                                Color.FromArgb(71, 178, 180), // light blue #47B2B4
                                                                Color.FromArgb(75, 221, 253), // dark blue #4BDDFD
                                                                Color.FromArgb(68, 130, 240), // powder blue #4482F0
                                                                Color.FromArgb(82,  67, 176), // dark purple #5243B0
                                                                Color.FromArgb(148,  73, 226), // light purple #9449E2
                                                                Color.FromArgb(82,  67, 176), // dark purple #5243B0
                                                                Color.FromArgb(200,  73, 220), // light purple #sC849DC
                                                                Color.FromArgb(243,  71, 175), // pink #F347AF
                                                                Color.FromArgb(176,   88, 1), // dark orange #B05801
                                                                Color.FromArgb(169,   126, 70), // orange #A97E46
                                                                Color.FromArgb(149,149,149), // light grey #959595
                                                                Color.FromArgb(87,87,87), // dark grey #575757
                                                                Color.FromArgb(169,   1, 37), // dark red #A90125
                                                                Color.FromArgb(251,66, 70), // light red #FB4246
                                                                Color.FromArgb(254, 175,   77)}; // orange #FEAF4D

        /// <summary>
        /// Only parents the two container panels; they get no size or position until
        /// FormatGraphAndLegendContainers runs.
        /// </summary>
        public GenGraphUC()
        {
            InitializeComponent();
            pnlGraphContainer.Parent = this;
            pnlLegendContainer.Parent = this;
        }

        // If in nimbus mode, use nimbus theme, else return standard colors
        public Color GetGraphCloros(int index) { 
            // The standard palette is read before the branch, so index must be below 19 in every
            // mode. Example with numberOfOnboardCh = 3 in the channels section: index 1 gives the
            // Nimbus lighter red, while index 5 gives themedChannelColors[2], so the standard
            // palette restarts after the onboard channels. In any other section, or with no
            // onboard channels, index maps straight onto the standard palette.
            Color result = themedChannelColors[index];
            if (DataViewerSection.numberOfOnboardCh > 0 && dvSectionType == DVSectionType.CHANNELS) {
                result = index < DataViewerSection.numberOfOnboardCh ? themedNimbusChannelColors[index] : themedChannelColors[index - DataViewerSection.numberOfOnboardCh];
            }
            return result;
        } 


        // Creates a tile (clouds). Displayed on top of pnlGraphContainer (so it's at the same level as the legends, but takes advantage of the fact that graphs are lower-level than "main" Section panels. Faster to attach the tile to a lower-level panel the higher-level panel checks when searching its controls
        protected void PositionLegendShadowTile()
        {
            // Size and position are taken from the graph container at this moment, so call this
            // after FormatGraphAndLegendContainers has sized it; the bottom, left and right anchor
            // then keeps the strip on the bottom edge through later resizes.
            pnlLegendShadowTile.Parent = pnlGraphContainer;
            pnlLegendShadowTile.Size = new Size(pnlGraphContainer.Width, 5);
            pnlLegendShadowTile.Location = new Point(0, pnlGraphContainer.Height - pnlLegendShadowTile.Height);
            pnlLegendShadowTile.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Image.FromFile throws if the PNG is missing from the data viewer folder, and each
            // call loads a new Image.
            pnlLegendShadowTile.BackgroundImage = Image.FromFile(Solnonix.filePath_Dataviewer + "tile_DV_LegendTop.png");
            pnlLegendShadowTile.BackgroundImageLayout = ImageLayout.Tile;
            // Puts the strip above any graphs already in the container so it is drawn over their
            // lower edge.
            pnlLegendShadowTile.BringToFront();
        }


        // Each Section instance contains pnlGraphContainer (top) and pnlLegendContainer (bottom). Caller passes on the Legend control that will be placed in pnlLegendContainer. pnlLegendContainer's height will be adjusted to that of the control. pnlGraphContainer will take chances in height to remain within the bounds
        public void FormatGraphAndLegendContainers( UserControl legendUC) {

            // Flush any existing controls!
            if (pnlLegendContainer.HasChildren) { pnlLegendContainer.Controls.Clear(); }

            // Anchor
            pnlLegendContainer.Anchor = pnlGraphContainer.Anchor = AnchorStyles.None; // ToBeSet later
            // The legend keeps its own height, which decides the split, and is placed at the
            // top-left of its container at full width.
            legendUC.Parent = pnlLegendContainer;

            legendUC.Location = new Point(0, 0);
            // Example: an 800×300 control with a 44-pixel legend puts the legend container at y
            // 256 sized 800×44 and the graph container at 0,0 sized 800×256, so the two panels
            // tile the control with no gap.
            pnlLegendContainer.Location = new Point(0, this.Height - legendUC.Height);
            pnlLegendContainer.Size = legendUC.Size = new Size(this.Width, legendUC.Height);
            legendUC.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            pnlGraphContainer.Location = new Point(0, 0);
            pnlGraphContainer.Size = new Size(this.Width, this.Height - legendUC.Height);
            // The graph container stretches on all sides, while the legend container is pinned to
            // the bottom edge, so on resize only the graph height changes.
            pnlGraphContainer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            
            pnlLegendContainer.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            Define.Utilities.Helper.InvalidateAndRefreshControl(this);
        }
       
        // Gets channel names as well as the "overwritten" (title/axis replaces) if present (didn't overwite) in the INI file
        public void GetChannelNamesAndUnits(int chanNum, DVSettClass settings, string[] channelNames, string[] channelUnits, ref string resultChannelName,ref string resultChannelUnit)
        {
            string ovewritenTitle = "";
            string ovewritenYLabel = "";

            // 1. Obtain any possible overwrites from the Settings (derived from the INI file)
            if (dvSectionType == DVSectionType.CHANNELS) {
                // chanNum is 1-based in every lookup here, so chanNum 1 reads index 0 of each
                // array.
                ovewritenTitle = settings.ch_SubGraph_Labels[chanNum - 1].title;
                ovewritenYLabel = settings.ch_SubGraph_Labels[chanNum - 1].y_axis;
            }
            else if (dvSectionType == DVSectionType.DI_TOT){
                // In the combined section, numbers 1–4 read di_SubGraph_Labels and 5 upward read
                // tot_SubGraph_Labels indexed from 0 again: chanNum 6 reads
                // tot_SubGraph_Labels[1].
                if (chanNum < 5)
                {
                    ovewritenTitle = settings.di_SubGraph_Labels[chanNum - 1].title;
                    ovewritenYLabel = settings.di_SubGraph_Labels[chanNum - 1].y_axis;
                }
                else
                {
                    ovewritenTitle = settings.tot_SubGraph_Labels[chanNum - 5].title;
                    ovewritenYLabel = settings.tot_SubGraph_Labels[chanNum - 5].y_axis;
                }
            }
            else if (dvSectionType == DVSectionType.AUX)
            {
                ovewritenTitle = settings.aux_SubGraph_Labels[chanNum - 1].title;
                ovewritenYLabel = settings.aux_SubGraph_Labels[chanNum - 1].y_axis;
            }

            // A null name or unit falls back to generic text, so chanNum 3 with no stored name
            // becomes "Channel 3" with unit "Value".
            string chanName = channelNames[chanNum - 1] == null ? "Channel " + chanNum.ToString() : channelNames[chanNum - 1];
            // The override text is used as is unless it is exactly $CH_NAME or $CH_UNIT, in which
            // case the device name or unit from above is used. For a section type not listed
            // above, the overrides keep their initial value and are returned unchanged.
            string chanUnits = channelUnits[chanNum - 1] == null ? "Value" : channelUnits[chanNum - 1];

            // Apply overwrite - Title
            resultChannelName = (ovewritenTitle == "$CH_NAME") ? chanName : ovewritenTitle;
            // Apply overwrite - Axis label
            resultChannelUnit = (ovewritenYLabel == "$CH_UNIT") ? chanUnits : ovewritenYLabel;
        }
       
        // Will only format the dates on X-axis - all else - will leave default
        public string XScaleFormatEvent(GraphPane pane, Axis axis, double val, int index){
            // Matches ZedGraph's scale format callback, so it is called per tick label with val as
            // an XDate number. Day or Month major units show day-month-two-digit-year, Year uses
            // the .NET year-month pattern, and every finer unit such as Hour or Second shows only
            // the long time.
            XDate cusVal = new XDate(val);
            if (axis.Scale.MajorUnit  == DateUnit.Day || axis.Scale.MajorUnit == DateUnit.Month){
                return cusVal.ToString("dd-MM-yy");
            }
            else if (axis.Scale.MajorUnit == DateUnit.Year){
                return cusVal.ToString("y"); // just month and year - means large range. Zoom to see hours,minues,secs then
            }
            return cusVal.ToString("T"); // Should only get to these otherwise
        }
  
        // Re-maps all the values - does not redraw pens
        public void RefreshGraph(ref ZedGraphControl zgc) { 
            // Recalculate the axis ranges
            zgc.AxisChange();
            // Force a redraw
            Define.Utilities.Helper.InvalidateAndRefreshControl(zgc);
        }      
       
        // Derived classes won't have access to these event handlers
        public void ShowAllClicked(object sender, EventArgs e) { if (ShowAllClick != null) { ShowAllClick(sender, e); } }
        /// <summary>
        /// Public so derived controls, which cannot raise the base events themselves, can pass
        /// these as click handlers; each forwards the original sender and args and does nothing
        /// when nothing is subscribed.
        /// </summary>
        public void HideAllClicked(object sender, EventArgs e) { if (HideAllClick != null) { HideAllClick(sender, e); } }
        public void ChClicked(object sender, EventArgs e) { if (ChClick != null) { ChClick(sender, e); } }

        #region Plotting

        // Add a label with "No data" text
        protected void AddNoDataLabel(GraphPane gp)
        {
            //Create a text label in the middle of the pane
            TextObj text = new TextObj("No data", 0.515, 0.48, CoordType.PaneFraction);
            // Centre alignment makes the pane-fraction point (0.515, 0.48), slightly right of and
            // above the middle, the centre of the text, so it stays centred as the pane is
            // resized.
            text.Location.AlignH = AlignH.Center;
            text.Location.AlignV = AlignV.Center;
            text.FontSpec.Size = 50;
            text.FontSpec.Border.IsVisible = false;
            text.FontSpec.FontColor = Color.Black;
            // Transparent fill and no border leave only the black text over the plot.
            text.FontSpec.Fill = new Fill(Color.Transparent);
            text.FontSpec.StringAlignment = System.Drawing.StringAlignment.Center;
            //Add the text label to the Objects list. 
            gp.GraphObjList.Add(text);
        }

        // "BLANK" the graph by removing axis, labels, ticks, and turning off scroll bars
        protected void BlankGraph(ZedGraphControl zgc, bool isSub)
        {
            // When isSub is true, only axes, grids, scales and the scroll range are changed;
            // titles, scroll bars and auto-scale flags are left as they are.
            GraphPane gp = zgc.GraphPane;
            float small = 2;
            float big = 6;
            // Tick sizes are set to the same 2 and 6 that UnblankGraph uses, so both states keep
            // identical ticks.
            gp.XAxis.MinorTic.Size = gp.YAxis.MinorTic.Size = small;
            gp.XAxis.MajorTic.Size = gp.YAxis.MajorTic.Size = big;
            gp.XAxis.IsVisible = gp.YAxis.IsVisible = false;
            gp.XAxis.MajorGrid.IsVisible = gp.YAxis.MajorGrid.IsVisible = false;
            gp.XAxis.Scale.IsVisible = gp.YAxis.Scale.IsVisible = false;
            // Stops ZedGraph deriving the scroll range from the data while the graph is blank.
            zgc.IsAutoScrollRange = false;

            if (!isSub)
            {
                gp.Title.IsVisible = gp.XAxis.Title.IsVisible = gp.YAxis.Title.IsVisible = false;
                // Control.Invoke runs the setter on the thread that owns zgc, so this may be
                // called from a worker thread, but the control's handle must already exist.
                zgc.Invoke(new MethodInvoker(() => zgc.IsShowHScrollBar = false));
                zgc.Invoke(new MethodInvoker(() => zgc.IsShowVScrollBar = false));
                // Returns the X scale to automatic range, steps, cross point, format and
                // magnitude, so the next AxisChange recomputes it from the data.
                zgc.GraphPane.XAxis.Scale.MaxAuto = zgc.GraphPane.XAxis.Scale.MinAuto = true;
                zgc.GraphPane.XAxis.Scale.MajorStepAuto = zgc.GraphPane.XAxis.Scale.MinorStepAuto = true;
                zgc.GraphPane.XAxis.CrossAuto = zgc.GraphPane.XAxis.Scale.FormatAuto = zgc.GraphPane.XAxis.Scale.MagAuto = true;
            }
        }

        // "UNBLANK" the graph by restoring axis, labels and ticks, keeping scroll bars off
        protected void UnblankGraph(ZedGraphControl zgc, bool isSub)
        {
            // Reverses BlankGraph's axis, grid and scale changes; the X auto-scale flags that
            // BlankGraph sets are not touched here.
            GraphPane gp = zgc.GraphPane;
            float small = 2;
            float big = 6;
            gp.XAxis.MinorTic.Size = gp.YAxis.MinorTic.Size = small;
            gp.XAxis.MajorTic.Size = gp.YAxis.MajorTic.Size = big;
            gp.XAxis.IsVisible = gp.YAxis.IsVisible = true;
            gp.XAxis.MajorGrid.IsVisible = gp.YAxis.MajorGrid.IsVisible = true;
            gp.XAxis.Scale.IsVisible = gp.YAxis.Scale.IsVisible = true;
            // Lets ZedGraph derive the scroll range from the data again, while the scroll bars
            // themselves stay hidden below.
            zgc.IsAutoScrollRange = true;

            if (!isSub) { 
                gp.Title.IsVisible = gp.XAxis.Title.IsVisible = gp.YAxis.Title.IsVisible = true;
                zgc.Invoke(new MethodInvoker(() => zgc.IsShowHScrollBar = false));
                zgc.Invoke(new MethodInvoker(() => zgc.IsShowVScrollBar = false));
            }
        }
        #endregion Plotting
        #region Interactions

        // Swith scroll handle to from right to left mouse button. Left button will remifn for zooming. Ctrl+Left for panning
        public void TogglePanOrSelectZoom(bool isPan, ZedGraphControl zgc)
        {
            // Both modes keep the left button for pan and zoom and swap only the Ctrl modifier.
            // With isPan, a plain left drag pans and Ctrl+left drag zooms; otherwise a plain left
            // drag zooms and Ctrl+left drag pans.
            if (isPan) { 
                zgc.PanButtons = MouseButtons.Left;
                zgc.PanModifierKeys = Keys.None;
                zgc.ZoomButtons = MouseButtons.Left;
                zgc.ZoomModifierKeys = Keys.Control;
            } else {
                zgc.PanButtons = MouseButtons.Left;
                zgc.PanModifierKeys = Keys.Control;
                zgc.ZoomButtons = MouseButtons.Left;
                zgc.ZoomModifierKeys = Keys.None;
            }
        }

        // Modify context menus as required. Removes the default point value, default scale and unzoom items
        public void MyContextMenuBuilder(ZedGraphControl control, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            // Matches ZedGraph's context menu builder callback; these are the tags ZedGraph gives
            // its built-in point-value, set-default-scale, un-zoom and undo-all items.
            string[] itemTags = new string[] { "show_val", "set_default", "unzoom", "undo_all" };
            for (var i = 0; i < itemTags.Length; i++)
            {
                foreach (ToolStripMenuItem menuItem in menuStrip.Items)
                {
                    if ((string)menuItem.Tag == itemTags[i])
                    {
                        // The break leaves the foreach right after removal, because changing Items
                        // while enumerating it invalidates the enumerator. A tag that is not in
                        // the menu is simply skipped.
                        menuStrip.Items.Remove(menuItem);
                        break;
                    }
                }
            }
    }

        /// <summary>
        /// Toggles the shared Solnonix.showCoord flag and passes the new state to
        /// DBMethods.WriteShowCursorToDB as 1 for on or 0 for off.
        /// </summary>
        protected void showCursorValues_Click(object sender, EventArgs e)
        {
            if (Solnonix.showCoord)
            {
                Solnonix.showCoord = false;
                DBMethods.WriteShowCursorToDB(0);
            }
            else
            {
                Solnonix.showCoord = true;
                DBMethods.WriteShowCursorToDB(1);
            }
        }
        #region SetUnivDefaults
        protected void Main_ScaleAllXOnce_Click(object sender, EventArgs e)
        {
            
        }
        #endregion SetUnivDefaults

        #region Scale

        protected void Main_ScaleAllYOnce_Click(object sender, EventArgs e)
        {
            
        }

        protected void Main_ScaleAllOnce_Click(object sender, EventArgs e)
        {
            
        }

        #endregion Scale
        #endregion Interactions

        #region Events

        // Calles hooked up events to handle the case where mopuse has left 
        protected void zgc_MouseLeave(object sender, EventArgs e) {
            // The sender is the ZedGraphControl the mouse left, and the original EventArgs are
            // replaced by EventArgs.Empty.
            if (ZGC_MouseLeave != null) {
                ZGC_MouseLeave(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The scroll bar and both zoom states are dropped, so listeners get only the sender.
        /// </summary>
        protected void zgc_ScrollDoneEvent(ZedGraphControl sender, ScrollBar scrollBar, ZoomState oldState, ZoomState newState) {
            if (ZGC_ScrollDoneEvent != null) {
                ZGC_ScrollDoneEvent(sender, EventArgs.Empty);
            }
             
        }

        // Event when mouse move on graph
        protected bool zgc_MouseMoveEvent(ZedGraphControl sender, MouseEventArgs e) {
            // Recorded before forwarding, so listeners can already read zgcLastHovered.
            zgcLastHovered = sender;
            if (ZGC_MouseMoveEvent != null) {
                ZGC_MouseMoveEvent(sender, e);
            }
            // Returning false tells ZedGraph the move is not fully handled, so its own mouse-move
            // handling, such as panning, zooming and point values, still runs.
            return false; 
        }

        // Event when graph is zoomend
        protected void zgc_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState) {
            if (ZGC_GenZoomPanEvent != null) { 
                ZGC_GenZoomPanEvent(sender, EventArgs.Empty);
            }
        }

        // Event while graph is being scrolled
        protected void zgc_ScrollProgressEvent(ZedGraphControl sender, ScrollBar scrollBar, ZoomState oldState, ZoomState newState) {
            if (ZGC_ScrollProgressEvent != null) { 
                ZGC_ScrollProgressEvent(sender, EventArgs.Empty);
            }
        }

        #endregion Events
        #region Boilerplate

        /// <summary>
        /// Holds designer-created components so Dispose can release them; InitializeComponent
        /// creates it empty.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        //We must override Dispose, so that we can manually release all unmanaged resources that are used by components
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, that is, from Dispose rather
            // than from a finalizer.
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        // Won't be overridden by derived classes
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion Boilerplate
    }

}
