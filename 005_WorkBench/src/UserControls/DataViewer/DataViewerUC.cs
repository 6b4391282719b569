/*
 * Shows one data source at a time, either the connected device read live or a stored source.
 * Online, StartOnline prepares the device's database rows and data table and starts a
 * DataLogHelper read. Each Complete callback stores the samples with StoreReadData, redraws
 * through LoadSourceIntoViewer and restarts timerPoll for further UPDATE reads. A partial first
 * read is followed by a full backlog read whose duplicate rows are then removed. Offline, the
 * data-source panel loads a stored source straight into LoadSourceIntoViewer, which fills one
 * shared range-filtered table and rebuilds the three DataViewerSection views for ShowSection and
 * ShowGraphType to place in pnlGraphArea; dvState, downloadInProgress, isRealTimePolling and
 * backlogPending carry the read progress between these handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;
using WorkBench.DataClasses;
using WorkBench.DataLogReader;
using WorkBench.UserControls.Configurator.DataViewer;

namespace WorkBench.UserControls.DataViewer
{
    /// <summary>
    /// The DATAVIEWER tab. Online it downloads the connected device's data log through DataLogHelper
    /// into the device's data table (tbData_ID), shows it and then polls for new samples; offline it
    /// shows a data source picked from tbDVSett. The logged data is shown per section (channels,
    /// digital inputs and totalizers, auxiliary) as master graph, tiled graphs, distribution or table.
    /// MainUC follows the download through the static events.
    /// </summary>
    public partial class DataViewerUC : BaseTabClassUC
    {
        #region Events

        /// <summary>
        /// Static, so subscribers hear every instance and get the instance as sender; SetSourceType
        /// raises it on each call, even when the type is unchanged.
        /// </summary>
        public static event EventHandler<Define.Utilities.EventArgs<DVSourceType>> SourceChanged;
        /// <summary>
        /// Raised by SetState only when the state really changes.
        /// </summary>
        public static event EventHandler<Define.Utilities.EventArgs<DVState>> StateChanged;
        /// <summary>
        /// Relays DataLogHelper's progress with this control as sender.
        /// </summary>
        public static event EventHandler<Define.Utilities.EventArgs<ReadProgress>> ProgressChanged;
        /// <summary>
        /// Raised when a read cannot be started or completes as failed, after polling has been
        /// stopped.
        /// </summary>
        public static event EventHandler Disconnect;
        /// <summary>
        /// Raised when a read ends cancelled while tabChangeCanceledDownload is set.
        /// </summary>
        public static event EventHandler TabChangeHasCanceledDownload;
        /// <summary>
        /// Raised by btnCloseSources_Click when no source is loaded and the application is not
        /// connected.
        /// </summary>
        public static event EventHandler ReturnToConnectTab;
        /// <summary>
        /// Raised by btnCloseSources_Click when no source is loaded and the application is
        /// connected.
        /// </summary>
        public static event EventHandler ReturnToPreviousTab;
        /// <summary>
        /// Raised when the user loads the connected device's own source while this viewer is not
        /// online.
        /// </summary>
        public static event EventHandler ReloadDVOnline;

        #endregion

        #region Variables

        /// <summary>
        /// Changed through SetSourceType so that SourceChanged is raised; the constructor parameter
        /// of the same name does not set it.
        /// </summary>
        public DVSourceType sourceType = DVSourceType.NULL;
        /// <summary>
        /// Changed through SetState, except in ResetDVState, which writes NONE directly and raises
        /// no StateChanged.
        /// </summary>
        public DVState dvState = DVState.NONE;
        /// <summary>
        /// Created only by StartOnline, so it stays null in a viewer that never went online;
        /// timerPoll_Tick checks for that.
        /// </summary>
        public DataLogHelper dataLogHelper;
        /// <summary>
        /// Null until a source is loaded; several handlers check it before using the source ID.
        /// </summary>
        public DataSource dataSource;

        /// <summary>
        /// Set by StartRead before the read starts and cleared by DataLogHelper_Complete or a
        /// failed start; it stops poll ticks from overlapping a read and delays the reload after
        /// saving settings.
        /// </summary>
        public bool downloadInProgress = false;
        /// <summary>
        /// Set once the first read has been handled; ResumePoll restarts the timer only while it is
        /// set.
        /// </summary>
        public bool isRealTimePolling = false;
        /// <summary>
        /// Read in DataLogHelper_Complete when a read comes back cancelled.
        /// </summary>
        public bool tabChangeCanceledDownload { get; set; }

        /// <summary>
        /// The settings the graphs are drawn with; replaced when a source is loaded or the settings
        /// panel is saved.
        /// </summary>
        private DVSettClass settings = new DVSettClass();

        /// <summary>
        /// Fixed order: 0 channels, 1 DI and totalizers, 2 auxiliary. The preference arrays,
        /// SectionLabels, UpdatePrefUI and the topNav buttons all index them this way.
        /// </summary>
        private DataViewerSection[] sections;
        /// <summary>
        /// The section on view; ShowGraphType and PrintGraph act on it.
        /// </summary>
        private DataViewerSection currSection;

        /// <summary>
        /// Taken from the connected device once in StartOnline and used for every later
        /// StoreReadData call.
        /// </summary>
        private string onlineSerial = "";

        // the settings being edited in pnlSettings, and the graph labels of their graph list
        private DVSettClass editSett;
        /// <summary>
        /// Flattened over all sections in cboGraph's item order, so an item's index is its entry
        /// here.
        /// </summary>
        private GraphLabels[] editLabels;

        /// <summary>
        /// True while the preview of a large log is shown and the full log is still to be read
        /// </summary>
        private bool backlogPending = false;

        #endregion

        /// <summary>
        /// The sourceType parameter only decides whether StartOnline runs; for any other value the
        /// viewer waits for a source to be picked.
        /// </summary>
        public DataViewerUC(DVSourceType sourceType)
        {
            // Must run first, because the handlers below are attached to controls it creates.
            InitializeComponent();

            tabImage = "tab_DataViewer.png";

            // The order here is the section index used throughout the class.
            sections = new DataViewerSection[] {
                new DataViewerSection(DVSectionType.CHANNELS),
                new DataViewerSection(DVSectionType.DI_TOT),
                new DataViewerSection(DVSectionType.AUX) };

            foreach (DataViewerSection section in sections)
            {
                // Each handler below is bound to its own section through this local.
                DataViewerSection s = section;
                // Master-graph clicks and show/hide-all change prefMasterChannels; the tiled ones
                // change prefTiledChannels. The bool argument of SetAllChannels picks which.
                s.masterGraphUC.ChClick += (sender, e) => MasterChannelClicked(s, (Panel)sender);
                s.masterGraphUC.ShowAllClick += (sender, e) => SetAllChannels(s, true, true);
                s.masterGraphUC.HideAllClick += (sender, e) => SetAllChannels(s, true, false);
                s.tiledGraphsUC.ChClick += (sender, e) => TiledChannelClicked(s, (Panel)sender);
                s.tiledGraphsUC.ShowAllClick += (sender, e) => SetAllChannels(s, false, true);
                s.tiledGraphsUC.HideAllClick += (sender, e) => SetAllChannels(s, false, false);
                // Distribution panels only toggle and redraw the distribution; they go through
                // neither ChannelPrefsChanged nor UpdatePrefUI, so their choice is not written to
                // tbDVSett.
                foreach (Panel pnl in s.distGraphUC.arrPnlChanRef)
                {
                    pnl.Click += (sender, e) => { s.ToggleDistButtons((Panel)sender); s.distGraphUC.RefreshGraph(); };
                }
            }
            // The channels section is shown first.
            currSection = sections[0];

            topNav.btnChannels.Click += (sender, e) => ShowSection(sections[0]);
            topNav.btnDITot.Click += (sender, e) => ShowSection(sections[1]);
            topNav.btnAux.Click += (sender, e) => ShowSection(sections[2]);
            topNav.btnMain.Click += (sender, e) => ShowGraphType(DVGraphType.MAIN);
            topNav.btnTiled.Click += (sender, e) => ShowGraphType(DVGraphType.CHAN);
            topNav.btnDist.Click += (sender, e) => ShowGraphType(DVGraphType.DIST);
            topNav.btnList.Click += (sender, e) => ShowGraphType(DVGraphType.LIST);
            // Passes -1 when no source is loaded, so nothing is preselected in the list.
            topNav.btnDataSource.Click += (sender, e) => DisplayDataSourceSettings(dataSource == null ? -1 : dataSource.dataSourceID);
            topNav.btnSettings.Click += (sender, e) => DisplayViewerSettings();
            topNav.btnPrint.Click += (sender, e) => PrintGraph();
            // Keeps the rename box filled with the selected source's name, or empty when nothing
            // is selected.
            lstSources.SelectedIndexChanged += (sender, e) => txtSourceName.Text = lstSources.SelectedItem == null ? "" : ((SourceItem)lstSources.SelectedItem).dataSource.dataSourceName;
            // Title and axis edits go straight into the editLabels entry of the graph picked in
            // cboGraph, so they depend on DisplayViewerSettings having filled editLabels.
            txtTitle.TextChanged += (sender, e) => editLabels[cboGraph.SelectedIndex].title = txtTitle.Text;
            txtX.TextChanged += (sender, e) => editLabels[cboGraph.SelectedIndex].x_axis = txtX.Text;
            txtY.TextChanged += (sender, e) => editLabels[cboGraph.SelectedIndex].y_axis = txtY.Text;

            // Only an online viewer starts reading in the constructor.
            if (sourceType == DVSourceType.ONLINE)
                StartOnline();
        }

        #region State

        /// <summary>
        /// A repeated state is ignored, so listeners hear each change once.
        /// </summary>
        private void SetState(DVState state)
        {
            if (dvState == state)
                return;

            dvState = state;
            StateChanged?.Invoke(this, new Define.Utilities.EventArgs<DVState>(state));
        }

        /// <summary>
        /// No equality check here, so calling it with the current type just re-raises
        /// SourceChanged.
        /// </summary>
        private void SetSourceType(DVSourceType type)
        {
            sourceType = type;
            SourceChanged?.Invoke(this, new Define.Utilities.EventArgs<DVSourceType>(type));
        }

        /// <summary>
        /// Stops the timer but leaves isRealTimePolling, so ResumePoll can start it again.
        /// </summary>
        public void PausePoll()
        {
            timerPoll.Stop();
        }

        public void ResumePoll()
        {
            if (isRealTimePolling)
                timerPoll.Start();
        }

        /// <summary>
        /// Stops the online viewer (after a change of the logged channels or a disconnection), so the
        /// next visit of the tab loads it again
        /// </summary>
        public void ResetDVState()
        {
            // Polling is switched off first so no tick can start a new read while the running one
            // is being cancelled.
            PausePoll();
            isRealTimePolling = false;
            backlogPending = false;

            // Only a running read is cancelled; its Complete callback then stores what was read
            // and returns on readCancelled.
            if (downloadInProgress && dataLogHelper != null)
                dataLogHelper.CancelRead();

            // With NONE, a later StartOnline passes its first SetState and raises StateChanged
            // again.
            dvState = DVState.NONE;
        }

        #endregion

        #region Online

        /// <summary>
        /// Makes sure the device has its rows in tbZenOnlineSett and tbDVSett and its data table,
        /// and returns its data source ID
        /// </summary>
        public static int PrepareOnlineSource(string serial)
        {
            // Rows are created only when missing, in this order: online names and units, the
            // tbDVSett row, then the data table named after the ID that row gives.
            if (!DBMethods.CheckIfDeviceExistsInOnlineTable(serial))
            {
                // The sizes are the channel counts of the three sections (19, 14, 16); unfilled
                // names and units stay null.
                string[] chanNames = new string[19], chanUnits = new string[19];
                string[] diTotNames = new string[14], diTotUnits = new string[14];
                string[] auxNames = new string[16], auxUnits = new string[16];

                Device device = Solnonix.device;
                for (int i = 0; i < device.listIMdata.Count && i < 19; i++)
                {
                    chanNames[i] = device.listIMdata[i].name.value;
                    chanUnits[i] = device.listIMdata[i].engUnits.value;
                }
                // The DI/totalizer arrays hold up to 4 digital inputs at 0-3 and up to 10
                // totalizers from 4; with 2 inputs and 3 totalizers, indices 0-1 and 4-6 are
                // filled.
                for (int i = 0; i < device.listDIdata.Count && i < 4; i++)
                {
                    diTotNames[i] = device.listDIdata[i].name.value;
                    diTotUnits[i] = device.listDIdata[i].engUnits.value;
                }
                for (int i = 0; i < device.listTotData.Count && i < 10; i++)
                {
                    diTotNames[4 + i] = device.listTotData[i].name.value;
                    diTotUnits[4 + i] = device.listTotData[i].engUnits.value;
                }
                for (int i = 0; i < device.listAuxData.Count && i < 16; i++)
                {
                    auxNames[i] = device.listAuxData[i].name.value;
                    auxUnits[i] = device.listAuxData[i].engUnits.value;
                }

                DBMethods.InsertNewDeviceIntoOnlineSettingsTable(serial, chanNames, chanUnits, diTotNames, diTotUnits, auxNames, auxUnits);
            }

            if (!DBMethods.CheckIfDeviceExistsInDataViewerSettingsTable(serial))
            {
                // A device with no name gets its serial as the source name.
                string name = Solnonix.device.devName;
                DBMethods.InsertNewRowIntoDataViewerSettingsTable(true, serial, string.IsNullOrEmpty(name) ? serial : name);
            }

            int dataSourceID = -1;
            DBMethods.GetDataSourceIDForOnlineDevice(serial, ref dataSourceID);

            // Every source's data table is dataTablePrefix plus its ID; the same name is built in
            // StoreReadData, LoadSourceIntoViewer and the delete and clear buttons.
            string tblName = DBMethods.dataTablePrefix + dataSourceID.ToString();
            if (!DBMethods.DoesTableExist(tblName))
                DBMethods.CreateNewDeviceDataTable(tblName);

            return dataSourceID;
        }

        /// <summary>
        /// Writes the samples of a finished read into the source's data table. When the read went
        /// through all new samples, the device read position and the time of its last sample are
        /// kept in tbZenOnlineSett, so the next download starts after them.
        /// </summary>
        public static bool StoreReadData(string serial, int dataSourceID, ReadCompleteData data)
        {
            // A failed read, or one with no collection, stores nothing and returns false.
            if (data.readFailed || data.dataLogCollection == null)
                return false;

            string tblName = DBMethods.dataTablePrefix + dataSourceID.ToString();
            if (!DBMethods.InsertDataLogCollectionIntoTable(tblName, data.dataLogCollection))
                return false;

            List<SingleDataLogEntry> entries = data.dataLogCollection.listLogEntries;
            // A partial read keeps the old read position, so the next full read starts from it
            // again and reads those samples a second time; DataLogHelper_Complete removes the
            // duplicates.
            if (!data.readPartialData && entries.Count > 0)
            {
                // The last sample's time is kept as a ZedGraph XDate number (XLDate).
                double lastXDate = new XDate(entries[entries.Count - 1].timestamp).XLDate;
                DBMethods.WriteRPtoDatabaseWithXDate(serial, data.readPosition, lastXDate);
            }

            return true;
        }

        /// <summary>
        /// Runs the online start in order: state events, database rows, settings, then the reader
        /// and its first read.
        /// </summary>
        private void StartOnline()
        {
            SetSourceType(DVSourceType.ONLINE);
            SetState(DVState.ONLINE_INIT_DL);

            onlineSerial = Solnonix.devSerial;
            int dataSourceID = PrepareOnlineSource(onlineSerial);

            DataRow row = null;
            // Without a tbDVSett row the settings stay as they were and the source is named after
            // the serial.
            if (DBMethods.GetDVSettRow(dataSourceID, ref row))
            {
                settings = DVSettClass.FromRow(row);
                dataSource = new DataSource(dataSourceID, row["DataSourceName"].ToString(), true, onlineSerial);
            }
            else dataSource = new DataSource(dataSourceID, onlineSerial, true, onlineSerial);

            dataLogHelper = new DataLogHelper();
            dataLogHelper.ProgressChanged += (sender, e) => ProgressChanged?.Invoke(this, e);
            dataLogHelper.Complete += DataLogHelper_Complete;

            // A preview (the first samples and a spread of the rest) is shown first when asked for
            int initRead = settings.downloadPreview ? settings.previewSamples : int.MaxValue / 4;
            StartRead(PollType.START, initRead, 10);
        }

        /// <summary>
        /// On a failed start the viewer stops polling, tells the user and raises Disconnect;
        /// Complete is then not expected for this read.
        /// </summary>
        private void StartRead(PollType pollType, int initRead, int initDisplayCount)
        {
            downloadInProgress = true;

            if (!dataLogHelper.Start(pollType, initRead, initDisplayCount))
            {
                downloadInProgress = false;
                PausePoll();
                isRealTimePolling = false;
                MyMessageBox.Show("The data log could not be read from the device.", MyMessageBox.Icons.CROSS);
                Disconnect?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Handles every finished read: failure disconnects, other results are stored first (so a
        /// cancelled read still keeps its samples), then the first read, the backlog read or an
        /// update decides what to redraw. Except for failure, cancellation and the start of a
        /// backlog read, it ends up to date with polling on.
        /// </summary>
        private void DataLogHelper_Complete(object sender, Define.Utilities.EventArgs<ReadCompleteData> e)
        {
            ReadCompleteData data = e.value;
            downloadInProgress = false;

            if (data.readFailed)
            {
                ResetDVState();
                MyMessageBox.Show("The data log could not be read from the device.", MyMessageBox.Icons.CROSS);
                Disconnect?.Invoke(this, EventArgs.Empty);
                return;
            }

            StoreReadData(onlineSerial, dataSource.dataSourceID, data);

            if (data.readCancelled)
            {
                if (tabChangeCanceledDownload)
                    TabChangeHasCanceledDownload?.Invoke(this, EventArgs.Empty);
                return;
            }

            // Only the first START read taken in ONLINE_INIT_DL loads the viewer here.
            if (data.pollType == PollType.START && (dvState == DVState.ONLINE_INIT_DL))
            {
                SetState(DVState.ONLINE_INIT_PROCESSING);
                LoadSourceIntoViewer();

                if (data.readPartialData)
                {
                    backlogPending = true;
                    // Both states are raised in turn, so listeners see the preview shown before
                    // the backlog download starts.
                    SetState(DVState.ONLINE_DISPLAYING_PENDING_BACKLOG);
                    SetState(DVState.ONLINE_BACKLOG_DL);
                    // This is also a START read, but dvState is now ONLINE_BACKLOG_DL, so its
                    // completion takes the backlogPending branch; polling stays off until then.
                    StartRead(PollType.START, int.MaxValue / 4, 0);
                    return;
                }
            }
            else if (backlogPending)
            {
                // the preview samples were read again with the backlog
                backlogPending = false;
                // The preview samples were stored by both reads, because the partial read did not
                // move the read position (StoreReadData).
                DBMethods.RemoveDuplicatesFromTable(DBMethods.dataTablePrefix + dataSource.dataSourceID.ToString());
                LoadSourceIntoViewer();
            }
            else if (data.dataLogCollection != null && data.dataLogCollection.listLogEntries.Count > 0)
            {
                // An update that brought no samples leaves the graphs as they are.
                LoadSourceIntoViewer();
            }

            SetState(DVState.ONLINE_DISPLAYING_UPTODATE);
            isRealTimePolling = true;
            ResumePoll();
        }

        /// <summary>
        /// Runs every 10000 ms (10 s, set in the designer) while polling; a tick during a read is
        /// skipped, not queued.
        /// </summary>
        private void timerPoll_Tick(object sender, EventArgs e)
        {
            if (dataLogHelper == null || dataLogHelper.isReading || downloadInProgress)
                return;

            StartRead(PollType.UPDATE, 0, 0);
        }

        #endregion

        #region Data sources

        /// <summary>
        /// Shows the list of stored data sources, with dataSourceID selected (-1: none)
        /// </summary>
        public void DisplayDataSourceSettings(int dataSourceID)
        {
            // The list is rebuilt from the database each time, so sample counts are current; the
            // item whose ID matches is selected.
            lstSources.Items.Clear();
            foreach (DataSource ds in DBMethods.GetAllDataSourcesWithSampleCount())
            {
                lstSources.Items.Add(new SourceItem(ds));
                if (ds.dataSourceID == dataSourceID)
                    lstSources.SelectedIndex = lstSources.Items.Count - 1;
            }

            // An online viewer keeps its own state while the list is open.
            if (sourceType != DVSourceType.ONLINE)
                SetState(DVState.OFFLINE_SELECT_SOURCE);

            pnlDataSources.Visible = true;
            pnlDataSources.BringToFront();
        }

        private void btnLoadSource_Click(object sender, EventArgs e)
        {
            // Does nothing without a selection.
            SourceItem item = lstSources.SelectedItem as SourceItem;
            if (item == null)
                return;

            // the connected device's own source is viewed online
            if (item.dataSource.isOnlineSource && !Solnonix.isSimMode && Solnonix.appState == APPSTATE.CONNECTED
                && item.dataSource.onlineDevSerial == Solnonix.devSerial)
            {
                // The live source is never loaded offline; an online viewer just closes the list,
                // another asks for the online viewer through ReloadDVOnline.
                pnlDataSources.Visible = false;
                if (sourceType != DVSourceType.ONLINE)
                    ReloadDVOnline?.Invoke(this, EventArgs.Empty);
                return;
            }

            // picking another source stops the online viewer, which MainUC then loads afresh
            if (sourceType == DVSourceType.ONLINE)
                ResetDVState();

            // With no tbDVSett row the source is shown with default settings.
            dataSource = item.dataSource;
            DataRow row = null;
            settings = DBMethods.GetDVSettRow(dataSource.dataSourceID, ref row) ? DVSettClass.FromRow(row) : new DVSettClass();

            SetSourceType(DVSourceType.OFFLINE);
            SetState(DVState.OFFLINE_PROCESSING);
            LoadSourceIntoViewer();
            SetState(DVState.OFFLINE_DISPLAYING);

            pnlDataSources.Visible = false;
        }

        private void btnDeleteSource_Click(object sender, EventArgs e)
        {
            SourceItem item = lstSources.SelectedItem as SourceItem;
            // The source on view cannot be deleted; otherwise its settings row and data table are
            // both removed and the list keeps the viewed source selected.
            if (item == null || (dataSource != null && item.dataSource.dataSourceID == dataSource.dataSourceID))
                return;

            DBMethods.RemoveFromDVSettTable(item.dataSource.dataSourceID);
            DBMethods.DropTable(DBMethods.dataTablePrefix + item.dataSource.dataSourceID.ToString());
            DisplayDataSourceSettings(dataSource == null ? -1 : dataSource.dataSourceID);
        }

        private void btnClearSource_Click(object sender, EventArgs e)
        {
            SourceItem item = lstSources.SelectedItem as SourceItem;
            if (item == null || (dataSource != null && item.dataSource.dataSourceID == dataSource.dataSourceID))
                return;

            // Only the samples go; the settings row and the list entry stay, now with 0 samples,
            // and the same item is reselected.
            DBMethods.ClearTable(DBMethods.dataTablePrefix + item.dataSource.dataSourceID.ToString());
            DisplayDataSourceSettings(item.dataSource.dataSourceID);
        }

        private void btnRenameSource_Click(object sender, EventArgs e)
        {
            SourceItem item = lstSources.SelectedItem as SourceItem;
            // Empty or blank names are ignored; the stored name is trimmed.
            if (item == null || txtSourceName.Text.Trim() == "")
                return;

            DBMethods.UpdateNameInDVSettTable(item.dataSource.dataSourceID, txtSourceName.Text.Trim());
            if (dataSource != null && item.dataSource.dataSourceID == dataSource.dataSourceID)
            {
                dataSource.dataSourceName = txtSourceName.Text.Trim();
                if (sourceType == DVSourceType.OFFLINE)
                    SetSourceType(sourceType);   // the header shows the new name
            }
            DisplayDataSourceSettings(item.dataSource.dataSourceID);
        }

        private void btnCloseSources_Click(object sender, EventArgs e)
        {
            // With nothing loaded the list stays open and the viewer asks to leave the tab
            // instead.
            if (dataSource == null)
            {
                // nothing to show: back to where the user came from
                if (Solnonix.appState == APPSTATE.CONNECTED)
                    ReturnToPreviousTab?.Invoke(this, EventArgs.Empty);
                else ReturnToConnectTab?.Invoke(this, EventArgs.Empty);
                return;
            }

            pnlDataSources.Visible = false;
        }

        /// <summary>
        /// Imports a memory-card log file as a new data source named after the file
        /// </summary>
        private void btnImportCard_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Import a memory card log file";
                if (dialog.ShowDialog() == DialogResult.OK)
                    ImportCardFile(dialog.FileName);
            }
        }

        private void ImportCardFile(string fileName)
        {
            // The import is named after the file without its extension; ImportComplete uses that
            // same name to find the new source's ID.
            SDCard_Parse parse = new SDCard_Parse(fileName, Path.GetFileNameWithoutExtension(fileName));
            // Progress is shown in the list's heading, which ImportComplete restores.
            parse.ProgressUpdated += (sender, e) => lblSources.Text = "Importing " + parse.stProgress;
            parse.ImportComplete += (sender, e) =>
            {
                lblSources.Text = "Data Sources";
                btnImportCard.Enabled = true;
                if (!parse.successfulImport)
                {
                    MyMessageBox.Show(parse.err != "" ? parse.err : "The file could not be imported.", MyMessageBox.Icons.CROSS);
                    return;
                }

                int dataSourceID = -1;
                DBMethods.GetDataSourceIDForSDCard(parse.dataSourceName, ref dataSourceID);
                DisplayDataSourceSettings(dataSourceID);
            };

            // The button stays disabled while the background worker runs; ImportComplete enables
            // it again on both outcomes.
            btnImportCard.Enabled = false;
            parse.bgwParse.RunWorkerAsync();
        }

        /// <summary>
        /// A list entry for one source; its ToString is the list text, e.g. "Log1 - 250 samples",
        /// or "Log1 (device 1234) - 250 samples" for an online source.
        /// </summary>
        private class SourceItem
        {
            public DataSource dataSource;

            public SourceItem(DataSource dataSource) { this.dataSource = dataSource; }

            public override string ToString()
            {
                return dataSource.dataSourceName + (dataSource.isOnlineSource ? " (device " + dataSource.onlineDevSerial + ")" : "") +
                    " - " + dataSource.sampleCount.ToString() + " samples";
            }
        }

        #endregion

        #region Settings

        /// <summary>
        /// Shows the settings of the source on view (its tbDVSett row) to edit: graph labels,
        /// auto-scroll, line break, exclude under/over and the date range
        /// </summary>
        private void DisplayViewerSettings()
        {
            // Needs a loaded source with a tbDVSett row, otherwise the panel is not shown. The
            // edits go to a fresh copy from the database, so closing without saving leaves
            // settings untouched.
            DataRow row = null;
            if (dataSource == null || !DBMethods.GetDVSettRow(dataSource.dataSourceID, ref row))
                return;

            editSett = DVSettClass.FromRow(row);
            string[] sectionNames = { "Channels", "DI / Totalizers", "Auxiliary" };
            // Each section's labels are appended in the order its combo items are added, keeping
            // indices aligned.
            editLabels = new GraphLabels[0];
            cboGraph.Items.Clear();
            for (int n = 0; n < sections.Length; n++)
            {
                GraphLabels[] labels = SectionLabels(editSett, n);
                // Index 0 is the master graph, 1 the distribution, and i from 2 the tiled graph
                // numbered i - 1 with channel name i - 2; for i = 2 the item reads "Channels - 1 "
                // and the first channel name.
                for (int i = 0; i < labels.Length; i++)
                    cboGraph.Items.Add(sectionNames[n] + " - " + (i == 0 ? "master graph" : i == 1 ? "distribution" : (i - 1).ToString() + " " + sections[n].channelNames[i - 2]));
                editLabels = editLabels.Concat(labels).ToArray();
            }
            // Items.Clear left the index at -1, so this change raises SelectedIndexChanged and
            // fills the label boxes.
            cboGraph.SelectedIndex = 0;

            chkAutoScroll.Checked = editSett.autoScroll;
            numAutoScroll.Value = (decimal)editSett.autoScrollRange.TotalSeconds;
            chkLineBreak.Checked = editSett.lineBreakEnabled;
            numLineBreak.Value = (decimal)editSett.lineBreakRange.TotalMinutes;
            chkExcludeUnder.Checked = editSett.excludeUnderEnabled;
            numExcludeUnder.Value = (decimal)editSett.excludeUnderVal;
            chkExcludeOver.Checked = editSett.excludeOverEnabled;
            numExcludeOver.Value = (decimal)editSett.excludeOverVal;

            // no range kept (or the whole range): the source's first and last samples are offered
            DateTime dtFrom = DateTimePicker.MinimumDateTime, dtTo = DateTimePicker.MaximumDateTime;
            // A kept range counts only if it narrows at least one end; the picker limits are what
            // btnSaveSettings stores for no range.
            chkRange.Checked = DBMethods.GetToAndFrom_DBranges(dataSource.dataSourceID, ref dtFrom, ref dtTo)
                && (dtFrom > DateTimePicker.MinimumDateTime || dtTo < DateTimePicker.MaximumDateTime);
            DataTable dt = null;
            if (!chkRange.Checked)
            {
                dtFrom = dtTo = DateTime.Today;
                // TimeStamp holds a Julian day, which SQLite's DateTime() turns into date text.
                // MIN on an empty table gives NULL, leaving both pickers on today.
                if (DBMethods.GenericDBread("SELECT DateTime(MIN(CAST(TimeStamp AS REAL))), DateTime(MAX(CAST(TimeStamp AS REAL))) FROM [" + DBMethods.dataTablePrefix + dataSource.dataSourceID.ToString() + "]", ref dt)
                    && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    dtFrom = Convert.ToDateTime(dt.Rows[0][0]);
                    dtTo = Convert.ToDateTime(dt.Rows[0][1]);
                }
            }
            dtpFrom.Value = dtFrom;
            dtpTo.Value = dtTo;

            pnlSettings.Visible = true;
            pnlSettings.BringToFront();
        }

        private void cboGraph_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items.Clear raises this with -1, which is ignored.
            if (cboGraph.SelectedIndex < 0)
                return;

            GraphLabels labels = editLabels[cboGraph.SelectedIndex];
            txtTitle.Text = labels.title;
            txtX.Text = labels.x_axis;
            txtY.Text = labels.y_axis;
        }

        /// <summary>
        /// Keeps the settings in tbDVSett and shows the source again with them
        /// </summary>
        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
            // The panel values go back into editSett; auto-scroll is in seconds and line break in
            // minutes, as the check box texts say.
            editSett.autoScroll = chkAutoScroll.Checked;
            editSett.autoScrollRange = TimeSpan.FromSeconds((double)numAutoScroll.Value);
            editSett.lineBreakEnabled = chkLineBreak.Checked;
            editSett.lineBreakRange = TimeSpan.FromMinutes((double)numLineBreak.Value);
            editSett.excludeUnderEnabled = chkExcludeUnder.Checked;
            editSett.excludeUnderVal = (double)numExcludeUnder.Value;
            editSett.excludeOverEnabled = chkExcludeOver.Checked;
            editSett.excludeOverVal = (double)numExcludeOver.Value;

            DBMethods.SaveDVSett(editSett);
            // An unchecked range is stored as the DateTimePicker limits, which
            // DisplayViewerSettings reads back as no range.
            DBMethods.SaveToAndFrom_DBranges(dataSource.dataSourceID, chkRange.Checked ? dtpFrom.Value : DateTimePicker.MinimumDateTime,
                chkRange.Checked ? dtpTo.Value : DateTimePicker.MaximumDateTime);
            // From here the edited settings are the ones drawn with.
            settings = editSett;
            pnlSettings.Visible = false;

            // a download under way shows the source with them when it completes
            if (!downloadInProgress)
                LoadSourceIntoViewer();
        }

        private void btnCloseSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        #endregion

        #region Print

        /// <summary>
        /// Prints the graph on view (the master graph, the distribution, or of the tiled graphs the one
        /// last clicked, else the first shown) through its ZedGraph print document, on the printer and
        /// in the orientation chosen in PrintDialog; the table view has no graph to print
        /// </summary>
        private void PrintGraph()
        {
            // Picks the control to print from the section's graph type; the table view prints
            // nothing.
            ZedGraphControl zgc;
            switch (currSection.currGraphType)
            {
                case DVGraphType.LIST: return;
                case DVGraphType.DIST: zgc = currSection.distGraphUC.zgc; break;
                // Tiled view: the last clicked tile, else the single visible one; if neither gives
                // a control, nothing is printed.
                case DVGraphType.CHAN: zgc = currSection.tiledGraphsUC.zgcLastSelected ?? currSection.tiledGraphsUC.GetSingleVisibleTile(); break;
                default: zgc = currSection.masterGraphUC.zgcMaster; break;
            }
            if (zgc == null)
                return;

            // The dialog starts on the default printer, the one a new PrinterSettings names.
            using (PrintDialog dialog = new PrintDialog(new PrinterSettings().PrinterName))
            {
                dialog.ShowDialog();
                // A cancelled dialog prints nothing.
                if (dialog.thisSelection == PrintDialog.selection.CANCEL)
                    return;

                PrintDocument doc = zgc.PrintDocument;
                // An empty choice keeps the document's current printer.
                if (dialog.thisPrinter != "")
                    doc.PrinterSettings.PrinterName = dialog.thisPrinter;
                doc.DefaultPageSettings.Landscape = dialog.thisOrientation == PrintDialog.orientation.LANDSCAPE;

                // as ZedGraph's own DoPrint, a printing error (no printer installed) is shown, not thrown
                if (dialog.thisSelection == PrintDialog.selection.PRINT_PREVIEW)
                    zgc.DoPrintPreview();
                else
                {
                    // Mono's preview leaves its own controller on the document: printing then would only preview again
                    if (doc.PrintController.IsPreview)
                        doc.PrintController = new StandardPrintController();
                    try
                    {
                        doc.Print();
                    }
                    catch (Exception ex)
                    {
                        MyMessageBox.Show(ex.Message, MyMessageBox.Icons.CROSS);
                    }
                }
            }
        }

        #endregion

        #region Display

        /// <summary>
        /// Copies the source's data table into the filtered table the graphs and tables read, then
        /// draws every section
        /// </summary>
        private void LoadSourceIntoViewer()
        {
            // All sources share one filtered table, so it holds only the source on view.
            string tblData = DBMethods.dataTablePrefix + dataSource.dataSourceID.ToString();
            string tblFiltered = Solnonix.tbSourceData_FilteredByRange;

            // An existing filtered table is emptied with its row numbering reset; otherwise it is
            // made with the data-table layout so SELECT * fits its columns.
            if (DBMethods.DoesTableExist(tblFiltered))
            {
                DBMethods.ClearTable(tblFiltered);
                DBMethods.ResetAutoIncrement(tblFiltered);
            }
            else DBMethods.CreateNewDeviceDataTable(tblFiltered);

            // only the samples within the source's date range: TimeStamp holds the text of the Julian day (DBMethods.ConvertToJulian),
            // so the range ends are given in the same text and compared as numbers
            DateTime dtFrom = DateTimePicker.MinimumDateTime, dtTo = DateTimePicker.MaximumDateTime;
            DBMethods.GetToAndFrom_DBranges(dataSource.dataSourceID, ref dtFrom, ref dtTo);
            if (DBMethods.DoesTableExist(tblData))
            {
                // BETWEEN includes both ends, and rows go in sorted by TimeStamp. The range values
                // are bound as parameters; only the table names are built into the text.
                DBMethods.GenericNonQuery("INSERT INTO [" + tblFiltered + "] SELECT * FROM [" + tblData + "] WHERE CAST(TimeStamp AS REAL) BETWEEN CAST(@from AS REAL) AND CAST(@to AS REAL) ORDER BY TimeStamp ASC",
                    new SQLiteParameter("@from", Helpers.StringFormatting.ToString_WithDecDot(DBMethods.ConvertToJulian(dtFrom))),
                    new SQLiteParameter("@to", Helpers.StringFormatting.ToString_WithDecDot(DBMethods.ConvertToJulian(dtTo))));
            }

            // Sized as in PrepareOnlineSource; GetPrefUIFromDB fills them from the source's stored
            // visibility choices.
            bool[] chMain = new bool[19], chSub = new bool[19];
            bool[] diTotMain = new bool[14], diTotSub = new bool[14];
            bool[] auxMain = new bool[16], auxSub = new bool[16];
            DBMethods.GetPrefUIFromDB(dataSource.dataSourceID, ref chMain, ref chSub, ref diTotMain, ref diTotSub, ref auxMain, ref auxSub);

            if (dataSource.isOnlineSource)
            {
                // An online source's names and units are read again from tbZenOnlineSett on each
                // load.
                DBMethods.GetOnlineNamesAndUnitsForDev(dataSource.onlineDevSerial, ref sections[0].channelNames, ref sections[0].channelUnits,
                    ref sections[1].channelNames, ref sections[1].channelUnits, ref sections[2].channelNames, ref sections[2].channelUnits);
            }

            // Online, channelIsPresent is left unchanged here.
            if (sourceType == DVSourceType.OFFLINE)
            {
                // a stored source shows the channels that hold data
                for (int i = 0; i < Solnonix.channelIsPresent.Length; i++)
                {
                    DataTable dt = null;
                    // COUNT(ChN) counts non-null values, so a channel is present when any filtered
                    // row has one; i = 0 checks column Ch1.
                    Solnonix.channelIsPresent[i] = DBMethods.GenericDBread("SELECT COUNT(Ch" + (i + 1).ToString() + ") FROM [" + tblFiltered + "]", ref dt)
                        && dt != null && Convert.ToInt32(dt.Rows[0][0]) > 0;
                }
            }

            bool[][] mainPrefs = { chMain, diTotMain, auxMain };
            bool[][] subPrefs = { chSub, diTotSub, auxSub };

            for (int n = 0; n < sections.Length; n++)
            {
                DataViewerSection s = sections[n];

                // Only the section's numChannels entries are copied into the views' preference
                // arrays.
                Array.Copy(mainPrefs[n], s.masterGraphUC.prefMasterChannels, s.numChannels);
                Array.Copy(subPrefs[n], s.tiledGraphsUC.prefTiledChannels, s.numChannels);

                // The preferences are copied in before the graphs and buttons are built from them,
                // and labels are set last on the drawn graphs.
                s.InitMasterAndDistGraphs();
                s.masterGraphUC.UpdateLegendNames(settings, s.channelNames, s.channelUnits);
                s.tiledGraphsUC.InitGraphs(settings, s.channelNames, s.channelUnits, true);
                s.InitButtonsAndGraphsFromActive();
                s.GraphMasterAndTiled(settings, true);
                GraphLabels[] labels = SectionLabels(settings, n);
                // SectionLabels gives master, distribution, then the tiled graphs; Skip(2) leaves
                // just the tiled ones.
                s.UpdateAllGraphLabels(labels[0], labels[1], labels.Skip(2).ToArray());
                s.listViewUC.LoadRows();
            }

            // The section on view is shown again with its last graph type.
            ShowSection(currSection);
        }

        /// <summary>
        /// The labels of section n's graphs: master graph, distribution, then one a tiled graph
        /// </summary>
        private static GraphLabels[] SectionLabels(DVSettClass sett, int n)
        {
            // Section 1's tiled labels are the DI ones followed by the totalizer ones, the same
            // order as its DI/totalizer arrays; any n other than 0 or 1 gives the auxiliary
            // labels.
            switch (n)
            {
                case 0: return new[] { sett.ch_Main_Labels, sett.ch_Dist_Labels }.Concat(sett.ch_SubGraph_Labels).ToArray();
                case 1: return new[] { sett.di_Tot_Main_Labels, sett.di_Tot_Dist_Labels }.Concat(sett.di_SubGraph_Labels).Concat(sett.tot_SubGraph_Labels).ToArray();
                default: return new[] { sett.aux_Main_Labels, sett.aux_Dist_Labels }.Concat(sett.aux_SubGraph_Labels).ToArray();
            }
        }

        private void ShowSection(DataViewerSection section)
        {
            currSection = section;
            // Each section keeps its own graph type, so returning to it shows the same view.
            ShowGraphType(section.currGraphType);
        }

        private void ShowGraphType(DVGraphType graphType)
        {
            // Stored on the section so ShowSection can restore it.
            currSection.currGraphType = graphType;

            Control view;
            switch (graphType)
            {
                case DVGraphType.CHAN: view = currSection.tiledGraphsUC; break;
                case DVGraphType.DIST: view = currSection.distGraphUC; break;
                case DVGraphType.LIST: view = currSection.listViewUC; break;
                default: view = currSection.masterGraphUC; break;
            }

            // The graph area holds one view at a time.
            pnlGraphArea.Controls.Clear();
            view.Dock = DockStyle.Fill;
            pnlGraphArea.Controls.Add(view);

            // The table view is not refreshed here; its rows are loaded in LoadSourceIntoViewer.
            if (graphType == DVGraphType.DIST)
                currSection.distGraphUC.RefreshGraph();
            else if (graphType != DVGraphType.LIST)
                currSection.RefreshAllGraphs();
        }

        #endregion

        #region Channel buttons

        private void MasterChannelClicked(DataViewerSection s, Panel pnl)
        {
            // The panel Tag holds a 1-based channel number; Tag 3 toggles index 2.
            int index = Convert.ToInt32(pnl.Tag) - 1;
            s.masterGraphUC.prefMasterChannels[index] = !s.masterGraphUC.prefMasterChannels[index];
            ChannelPrefsChanged(s);
        }

        private void TiledChannelClicked(DataViewerSection s, Panel pnl)
        {
            int index = Convert.ToInt32(pnl.Tag) - 1;
            s.tiledGraphsUC.prefTiledChannels[index] = !s.tiledGraphsUC.prefTiledChannels[index];
            // The tiles are laid out again before the section is redrawn.
            s.tiledGraphsUC.ShowVisibleTiles();
            ChannelPrefsChanged(s);
        }

        private void SetAllChannels(DataViewerSection s, bool master, bool visible)
        {
            bool[] prefs = master ? s.masterGraphUC.prefMasterChannels : s.tiledGraphsUC.prefTiledChannels;
            for (int i = 0; i < prefs.Length; i++)
                prefs[i] = visible;

            // Only the tiled view needs its tiles laid out again; the master graph is redrawn in
            // ChannelPrefsChanged.
            if (!master)
                s.tiledGraphsUC.ShowVisibleTiles();
            ChannelPrefsChanged(s);
        }

        /// <summary>
        /// Redraws the section with the channels chosen and keeps the choice in tbDVSett
        /// </summary>
        private void ChannelPrefsChanged(DataViewerSection s)
        {
            // Rebuilds buttons and graphs from the changed preferences, then redraws.
            s.InitButtonsAndGraphsFromActive();
            s.RedisplayMasterGraph();
            s.RefreshAllGraphs();

            if (dataSource == null)
                return;

            // All three sections' choices are written together, whichever one changed.
            DBMethods.UpdatePrefUI(dataSource.dataSourceID,
                sections[0].masterGraphUC.prefMasterChannels, sections[0].tiledGraphsUC.prefTiledChannels,
                sections[1].masterGraphUC.prefMasterChannels, sections[1].tiledGraphsUC.prefTiledChannels,
                sections[2].masterGraphUC.prefMasterChannels, sections[2].tiledGraphsUC.prefTiledChannels);
        }

        #endregion
    }
}
