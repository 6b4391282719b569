/*
 * Drives the main screen's content panel. It decides whether the data viewer loads live from the
 * connected device or offline, puts a progress panel in front while logged data downloads and is
 * processed, and resizes the content panel around the side navigation and the browser pane. View
 * mode and configure mode are switched through modal lock and unlock dialogs. In view mode an
 * automatic connection is attempted, and if it fails, the failure panel's retry, repair and
 * alternative-source buttons lead back into these methods. The methods share the dataViewerUC,
 * transfDataUC and currTab fields.
 */
using Define;
using Define.UICommon;
using Define.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using WebKit;
using WorkBench.UI.Configurator.ModemWiFi;
using WorkBench.UI.UserControls_Gen;
using WorkBench.UserControls.Configurator;
using WorkBench.UserControls.Configurator.DataViewer;
using WorkBench.UserControls.Configurator.LockUnlock;
using WorkBench.UserControls.DataViewer;

namespace WorkBench.UserControls
{
    public partial class MainUC : System.Windows.Forms.UserControl
    {
        #region misc
        /// <summary>
        /// Called repeatedly, but it only acts once the interval since dtLastSimSignalUpdate has
        /// passed. Each time it moves the simulated signal one step toward 0 or maxVal and reverses
        /// at either end, so the value goes up and down like a sawtooth. Example with maxVal 32: at
        /// 32 the direction flips to down, the value becomes 31 and the next step waits 2 s; at 31
        /// the interval drops to 500 ms and the value goes 30, 29 and so on.
        /// </summary>
        void SimMode_SimulateSignalStrength()
        {
            DateTime now = DateTime.Now;
            // The simulated range depends on the device type: 0..96 for one type and 0..32 for the
            // other.
            int maxVal = Solnonix.device.isZenIotG3 ? 96 : 32;
            if (now > dtLastSimSignalUpdate + signalStrengthUpdateInterval)
            {
                // The DNS status is written on every step, so the setup controls show it whenever
                // they refresh.
                Solnonix.device.pluginBase.dynDNSModeStatus.value = dnsState;

                int signalStrength = Solnonix.device.pluginBase.signalStrength.value;
                // The 2 s default is kept only at the limits, so the extreme values stay on screen
                // longer; values strictly between the limits switch to 500 ms below.
                signalStrengthUpdateInterval = new TimeSpan(0, 0, 2);
                if (signalStrength <= 0)
                {
                    signalIsIncrementing = true;
                }
                else if (signalStrength >= maxVal)
                {
                    signalIsIncrementing = false;
                }
                else
                {
                    signalStrengthUpdateInterval = new TimeSpan(0, 0, 0, 0, 500);

                }

                // At 0 the flag has just become true, so the next value is 1; at maxVal it becomes
                // maxVal-1. Once the value is inside 0..maxVal it stays there, so the byte cast
                // does not wrap.
                signalStrength = signalStrength + (signalIsIncrementing ? 1 : -1);
                Solnonix.device.pluginBase.signalStrength.value = (byte)signalStrength;
                dtLastSimSignalUpdate = now;

                // The new value is pushed to whichever setup controls the device actually has.
                if (Solnonix.device.hasModem)
                {
                    modemSetupUC.UpdateSignalStrengthAndDNS();
                }

                if (Solnonix.device.hasWifi)
                {
                    wifiSetupUC.UpdateSignalStrengthAndDNS();
                }
            }
        }
        #endregion

        #region top tabs

        #region data viewer
        /// <summary>
        /// Rebuilds the tab strip in its current order, with the data viewer selected, and then
        /// picks a data source. An existing offline viewer is shown again as it is, so its loaded
        /// data is kept. In simulation mode, or when not connected, a fresh offline viewer is
        /// created. Otherwise the viewer loads online.
        /// </summary>
        void DataViewerClick()
        {
            List<Tab> nextTabOrder = new List<Tab>();
            for (int i = 0; i < tabClickCoords.Count; i++)
            {
                // The first element of each tabClickCoords entry is the tab, so this keeps the
                // order the tabs had before.
                nextTabOrder.Add((Tab)(tabClickCoords[i][0]));
            }

            AddTabsAndGetClickCoords_WorkBench(nextTabOrder, Tab.DATAVIEWER);

            currTab = Tab.DATAVIEWER;

            SetupContentPanel_DataViewer(true);

            if (dataViewerUC != null && dataViewerUC.sourceType == DVSourceType.OFFLINE)
            {
                ShowUCinPanel(pnlContent, dataViewerUC, true);
                dataViewerUC.Dock = DockStyle.Fill;
                // The handler is called directly with the reused viewer's source type, so the
                // header shows the offline icon and the source name again.
                UpdateStatusIconToMatchDVSource(this, new Define.Utilities.EventArgs<DVSourceType>(dataViewerUC.sourceType));

            }
            else if (Solnonix.isSimMode || Solnonix.appState != APPSTATE.CONNECTED)
            {
                LoadDataviewerOffline();
            }
            else
            {
                LoadDataviewerOnline();
            }
        }

        /// <summary>
        /// A reload request from the viewer goes back through the full online load path.
        /// </summary>
        void DataViewerUC_ReloadDVOnline(object sender, System.EventArgs e)
        {
            LoadDataviewerOnline();
        }

        /// <summary>
        /// Polling is turned off first. If the current viewer is already polling in real time, it
        /// is resumed and shown. Otherwise a progress panel is shown and a new online viewer is
        /// created hidden behind it; DataViewerUC_StateChanged later makes that viewer visible when
        /// loading reaches the done state.
        /// </summary>
        void LoadDataviewerOnline()
        {
            Define.Logging.LogToFile("LoadDataviewerOnline() entry");
            TogglePolling(false);
            if (dataViewerUC != null && dataViewerUC.isRealTimePolling)
            {
                Define.Logging.LogToFile("dataViewerUC.dataViewerHasLoaded so redisplaying");
                dataViewerUC.ResumePoll();
                ShowUCinPanel(pnlContent, dataViewerUC, true);
            }
            else
            {
                Define.Logging.LogToFile("Displaying \"Downloading inital data\" panel");
                transfDataUC = new TransferringDataUC(false);
                AssignContentPanelAsParentAndHideUC(transfDataUC);

                ShowUCinPanel(pnlContent, transfDataUC, false);
                UIHelper.HorizontallyCenterUC(transfDataUC, pnlContent);

                transfDataUC.CenterGraphics();

                // The new viewer replaces the dataViewerUC reference that the state, progress and
                // status handlers read.
                dataViewerUC = new DataViewerUC(DVSourceType.ONLINE);
                AssignContentPanelAsParentAndHideUC(dataViewerUC);

                dataViewerUC.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// The source type NULL means no data is loaded yet. The viewer is shown at once and opens
        /// its data source settings, so the user can pick a source.
        /// </summary>
        void LoadDataviewerOffline()
        {
            dataViewerUC = new DataViewerUC(DVSourceType.NULL);
            AssignContentPanelAsParentAndHideUC(dataViewerUC);

            dataViewerUC.Dock = DockStyle.Fill;
            ShowUCinPanel(pnlContent, dataViewerUC, false);

            dataViewerUC.DisplayDataSourceSettings(-1);
        }

        /// <summary>
        /// The anchor is set to None while the panel is moved and resized, and then restored, so
        /// anchoring does not act on the new bounds. Going to the data viewer hides the browser. In
        /// view mode the panel spans the full width; in configure mode it starts after the
        /// navigation pane, for example Width 1000 and navigation width 200 give x 200 and width
        /// 800.
        /// </summary>
        private void SetupContentPanel_DataViewer(bool toDV)
        {
            this.pnlContent.Anchor = AnchorStyles.None;

            if (toDV)
            {
                this.browser.Visible = false;
                pnlZen16nav.Visible = !Solnonix.isViewMode;
                if (Solnonix.isViewMode)
                {
                    pnlContent.Location = new Point(0, pnlContent.Location.Y);
                    pnlContent.Size = new System.Drawing.Size(this.Width, this.Height - pnlContent.Location.Y);
                }
                else
                {
                    pnlContent.Location = new Point(this.pnlZen16nav.Width, pnlContent.Location.Y);
                    pnlContent.Size = new System.Drawing.Size(this.Width - pnlZen16nav.Width, this.Height - pnlContent.Location.Y);

                }
                pnlContent.BringToFront();
                pnlContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            }
            else
            {
                if (showBrowser)
                {
                    this.browser.Visible = true;
                }

                // Leaving the data viewer keeps the panel's location and shrinks it by the
                // navigation and browser widths, for example 1000-200-300 = 500. Without the Right
                // anchor the browser side keeps its own width when the form is resized.
                this.pnlContent.Size = new System.Drawing.Size(this.Width - pnlZen16nav.Width - pnlBrowserContainer.Width, this.Height - this.pnlContent.Location.Y);
                pnlContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            }
            Helper.InvalidateAndRefreshControl(pnlApply);
            Helper.InvalidateAndRefreshControl(this.pnlContent);
        }
        #endregion

        #region repair connection
        /// <summary>
        /// Marks the connect control as a repair and selects the CONNECT tab with a fixed four-tab
        /// order. The navigation pane is always shown here, even when the user came from view mode,
        /// and the layout matches configure mode outside the data viewer.
        /// </summary>
        private void SetupContentPanel_RepairConnection()
        {
            connectWorkBenchUC.isRepair = true;

            this.currTab = Tab.CONNECT;
            UpdateBrowserToTab(this.currTab);
            ShowUCinPanel(pnlContent, connectWorkBenchUC, true);

            List<Tab> repairConnectTabOrder = new List<Tab>();
            repairConnectTabOrder.Add(Tab.CONNECT);
            repairConnectTabOrder.Add(Tab.SIMULATOR);
            repairConnectTabOrder.Add(Tab.DATAVIEWER);
            repairConnectTabOrder.Add(Tab.ABOUT);
            AddTabsAndGetClickCoords_WorkBench(repairConnectTabOrder, Tab.CONNECT);

            pnlZen16nav.Visible = true;

            if (this.showBrowser)
            {
                this.browser.Visible = true;
            }

            this.pnlContent.Anchor = AnchorStyles.None;
            this.pnlContent.Location = new Point(this.pnlZen16nav.Width, this.pnlContent.Location.Y);
            this.pnlContent.Size = new System.Drawing.Size(this.Width - pnlZen16nav.Width - pnlBrowserContainer.Width, this.Height - this.pnlContent.Location.Y);
            pnlContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;

            Helper.InvalidateAndRefreshControl(this.pnlApply);
            Helper.InvalidateAndRefreshControl(this.pnlContent);
        }

        private void GraphRangeAndSettUC_LoadClick(object sender, EventArgs e)
        {
        }
        #endregion
        #endregion

        #region initial data load/read methods
        /// <summary>
        /// ONLINE_INIT_DL needs no action because LoadDataviewerOnline has already shown the
        /// progress panel. During processing, a progress panel is created if there is none (as on
        /// the offline path); otherwise the existing one switches to its processing display. On
        /// done the viewer is shown, and the panel is disposed and set to null so the next load
        /// creates a fresh one.
        /// </summary>
        void DataViewerUC_StateChanged(object sender, Define.Utilities.EventArgs<DVState> e)
        {
            if (e.value == DVState.ONLINE_INIT_DL)
            {
                // don't need to do anything here
            }
            else if ((e.value == DVState.ONLINE_INIT_PROCESSING) || (e.value == DVState.OFFLINE_PROCESSING))
            {
                if (transfDataUC == null)
                {
                    transfDataUC = new TransferringDataUC(true);
                    AssignContentPanelAsParentAndHideUC(transfDataUC);
                    UIHelper.HorizontallyCenterUC(transfDataUC, pnlContent);
                    transfDataUC.CenterGraphics();

                }
                else
                {
                    transfDataUC.ShowProcessing();
                }

                ShowUCinPanel(pnlContent, transfDataUC, false);
                Helper.InvalidateAndRefreshControl(this);
            }
            else //done
            {
                // for the first live connection, this code makes the data viewer visible
                // for offline, it has already been made visible
                ShowUCinPanel(pnlContent, dataViewerUC, false);
                if (transfDataUC != null)
                {
                    transfDataUC.Dispose();
                    transfDataUC = null;
                }
            }
        }

        /// <summary>
        /// Progress goes to the panel only while it exists, so progress events that arrive after
        /// done are dropped.
        /// </summary>
        void DataViewerUC_ProgressChanged(object sender, Define.Utilities.EventArgs<DataLogReader.ReadProgress> e)
        {
            DataLogReader.ReadProgress p = e.value;
            if (transfDataUC != null)
            {
                transfDataUC.UpdateProgress(p.percentage, p.timeRemaining);
            }
        }
        #endregion

        #region DV - offline/unlock/sim
        /// <summary>
        /// ONLINE shows the connected icon and the header controls. OFFLINE shows a database icon
        /// (the simulation variant in simulation mode) and a label with the source name, placed to
        /// the left of the status icon. Other source types only repaint.
        /// </summary>
        void UpdateStatusIconToMatchDVSource(object sender, Define.Utilities.EventArgs<WorkBench.UserControls.Configurator.DataViewer.DVSourceType> e)
        {
            Image oldStatusImg = this.pnlConnStatus.BackgroundImage;
            if (e.value == DVSourceType.ONLINE)
            {
                this.pnlConnStatus.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + imgStatusConnected);
                this.pnlOfflineDataSource.Visible = false;
                this.pnlHeaderControls.Visible = true;
            }
            else if (e.value == DVSourceType.OFFLINE)
            {
                string imgPath = Solnonix.filePath_Gen;
                imgPath += Solnonix.isSimMode ? imgStatusConnectedDBSim : imgStatusConnectedDB;

                this.pnlConnStatus.BackgroundImage = Image.FromFile(imgPath);
                this.pnlHeaderControls.Visible = false;
                this.pnlOfflineDataSource.Anchor = AnchorStyles.None;
                this.lblOfflineDataSource.Text = dataViewerUC.dataSource.dataSourceName;
                // Centers the label vertically, for example panel height 30 and label height 14
                // give y 8.
                int centerY = pnlOfflineDataSource.Height / 2 - lblOfflineDataSource.Height / 2;
                lblOfflineDataSource.Location = new Point(2, centerY);
                pnlOfflineDataSource.Size = new Size(lblOfflineDataSource.Width + 5, pnlOfflineDataSource.Height);
                // A label 120 wide makes the panel 125 wide; with the status icon at x 900 the
                // panel sits at 900-125-5 = 770. The Top|Right anchor then keeps it beside the
                // icon when the screen is resized.
                pnlOfflineDataSource.Location = new Point(pnlConnStatus.Location.X - pnlOfflineDataSource.Width - 5, pnlOfflineDataSource.Location.Y);
                pnlOfflineDataSource.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                pnlOfflineDataSource.Visible = true;
                pnlOfflineDataSource.BringToFront();
            }

            if (oldStatusImg != null && oldStatusImg != this.pnlConnStatus.BackgroundImage)
            {
                oldStatusImg.Dispose();
            }

            Helper.InvalidateAndRefreshControl(this.pnlConnStatus);
            Helper.InvalidateAndRefreshControl(this.pnlHeaderControls);
            Helper.InvalidateAndRefreshControl(this.pnlOfflineDataSource);
        }
        #endregion

        #region view/configure mode
        /// <summary>
        /// Does nothing if view mode is already on. Only an OK result from the lock dialog switches
        /// modes, and the data viewer is then either re-laid out or opened as a tab.
        /// </summary>
        private void pnlViewMode_Click(object sender, EventArgs e)
        {
            if (Solnonix.isViewMode)
            {
                return;
            }

            LockConfiguration lockConfigUC = new LockConfiguration(LockType.VIEW_MODE);
            FormContainer fc = new FormContainer(lockConfigUC, false);

            lockConfigUC.LockClicked += fc.btnOK_Click;
            lockConfigUC.CancelClicked += fc.btnCancel_Click;
            DialogResult lockResult = fc.ShowDialog();
            fc.Dispose();
            if (lockResult == DialogResult.OK)
            {
                ToggleViewConfigureMode();
                if (currTab == WorkBench.Tab.DATAVIEWER)
                {
                    SetupContentPanel_DataViewer(true);
                }
                else
                {
                    DataViewerClick();
                }
            }
        }

        /// <summary>
        /// Acts only in view mode. The switch depends on successfulPassword, not on the dialog
        /// result.
        /// </summary>
        private void pnlConfigureMode_Click(object sender, EventArgs e)
        {
            if (!Solnonix.isViewMode)
            {
                return;
            }

            UnlockConfiguration unlockConfigUC = new UnlockConfiguration(Solnonix.device.serial);
            FormContainer fc = new FormContainer(unlockConfigUC, false);

            unlockConfigUC.UnlockClicked += fc.btnOK_Click;
            unlockConfigUC.CancelClicked += fc.btnCancel_Click;

            fc.ShowDialog();

            bool unlocked = unlockConfigUC.successfulPassword;
            fc.Dispose();
            if (unlocked)
            {
                // For a locked device, the stored password must be found and must match the
                // device's lock string. If not, ValidateDeviceLockPass must succeed, or the method
                // returns without switching modes.
                if (Solnonix.device.isLocked)
                {
                    string dbLockString = "";
                    //do not know lock string, or did not find in db
                    if (!DBMethods.GetDeviceLockPassword(Solnonix.device.serial, ref dbLockString) || dbLockString != Solnonix.device.lockString)
                    {
                        if (!ValidateDeviceLockPass())
                        {
                            return;
                        }
                    }
                }
                ToggleViewConfigureMode();
                SetupContentPanel_DataViewer(true);
            }
        }
        #endregion

        /// <summary>
        /// Any exception from the connection attempt shows the failure panel and stops there. On
        /// success the data viewer tab is selected, the connection is completed, and the online
        /// viewer starts loading. Retry calls this method again.
        /// </summary>
        void AutoConnectViewMode()
        {
            try
            {
                this.WorkBench_AttemptConection();
            }
            catch (Exception)
            {
                ShowUCinPanel(pnlContent, autoConnectFailed, false);
                return;
            }

            this.currTab = Tab.DATAVIEWER;
            PerformConnection(true);
            this.SetupContentPanel_DataViewer(true);
            this.LoadDataviewerOnline();
        }

        #region failed autoconnect click events
        private void autoConnectFailed_RetryClicked(object sender, EventArgs e)
        {
            this.AutoConnectViewMode();
        }

        /// <summary>
        /// Repair requires the view-mode password in repair mode; on cancel or a wrong password the
        /// failure panel stays.
        /// </summary>
        private void autoConnectFailed_RepairClicked(object sender, EventArgs e)
        {
            UnlockConfiguration unlockConfigUC = new UnlockConfiguration(Solnonix.device.serial, LockType.VIEW_MODE, isRepair: true);
            FormContainer fc = new FormContainer(unlockConfigUC, false);

            unlockConfigUC.UnlockClicked += fc.btnOK_Click;
            unlockConfigUC.CancelClicked += fc.btnCancel_Click;

            fc.ShowDialog();

            bool unlocked = unlockConfigUC.successfulPassword;
            fc.Dispose();
            if (unlocked)
            {
                this.SetupContentPanel_RepairConnection();
            }

        }

        /// <summary>
        /// The alternative source opens an empty offline viewer on its data source settings.
        /// </summary>
        private void autoConnectFailed_AltSourceClicked(object sender, EventArgs e)
        {
            LoadDataviewerOffline();
        }
        #endregion

        #region timer
        private void timerProcessStats_Tick(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// The designer components are released only when disposing is true, that is, on an
        /// explicit Dispose rather than from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
