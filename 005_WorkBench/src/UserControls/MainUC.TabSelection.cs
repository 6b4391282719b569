/*
 * Drives the main window's tab navigation. Clicks on the drawn tab strips are hit-tested against
 * tabClickCoords and routed through TabClicked_WorkBench or the toolbox click handler. Those
 * handlers check connection, firmware, port and download state, then hand the request to
 * SelectTab, which bridges to a field device when needed, reads channel info, swaps the content
 * control in and sets up navigation. tabClickCoords is shared state holding each tab's image, draw
 * offset and click range, and the AddTabsAndGetClickCoords_* methods rebuild it whenever the
 * selection moves. Other handlers forward page events to browser scripts and fill the simulator's
 * seven-segment display and value labels. SelectTab suspends drawing and its callers resume it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography;
using System.Data.SQLite;


using WorkBench.HTML;
using WorkBench.DataClasses;
using WorkBench.RegMaps;
using WorkBench.UserControls.Configurator;

using WebKit;
using WebKit.DOM;
using Define.Utilities;
using Define.ModbusMaster;
using Define.ProductInfo;
using Define.UICommon;

using static WorkBench.HTML.HTMLHelper;

namespace WorkBench.UserControls
{
    public partial class MainUC : UserControl
    {
        #region Event Handlers (tool box & workbench)

        // LEFT SIDE NAV
        // Connect WorkBench UC
        private void connectWorkBenchUC_TabChanged(object sender, EventArgs e)
        {
            // Switching back to the connect page reloads the browser for Tab.CONNECT; visibility
            // then follows showBrowser rather than being forced on.
            UpdateBrowserToTab(Tab.CONNECT);

            // keep the webkit control displayed (if allowed)
            browser.Visible = showBrowser;
        }

        // Hook up event handlers
        private void TabGen_GoToPageScrollToDivAndSelect(object sender, EventArgs<string, string> e)
        {
            // The sender must be a BaseTabClassUC because the last branch asks it to scroll and
            // select; value1 is the div id or "top", and value2 is the page file under
            // HTMLHelper.urlDir.
            BaseTabClassUC uc = (BaseTabClassUC)sender;
            string idToScrollTo = e.value1;
            string newPage = e.value2;

            // Three cases: a different page is loaded, with any non-top target kept for after
            // loading; the same page with "top" requested while scrolled is reloaded to reset
            // spacing; otherwise the current page just scrolls to the div. An empty id on the same
            // page does nothing.
            if (browser.Url != new System.Uri(HTMLHelper.urlDir + newPage))
            {
                // go to new page & scroll to correct spot after refresh
                SuspendDrawing(this);

                // "top" is not stored, since a freshly loaded page already starts at the top.
                if (idToScrollTo != "top")
                {
                    postRefreshDivScroll = idToScrollTo;
                }

                browser.Url = new System.Uri(HTMLHelper.urlDir + newPage);
            }
            else if (idToScrollTo == "top" && GetBrowserScrollYpos() != 0)
            {
                // If all channels are closed & scroll position is not at default
                // reload page for proper spacing
                SuspendDrawing(this);
                // Reloading resets the scroll, and no div is stored, so the page stays at the top.
                browser.Url = new System.Uri(HTMLHelper.urlDir + newPage);
            }
            else if (idToScrollTo != "")
            {
                // scroll to pos
                uc.ScrollToDivAndSelect(idToScrollTo);
            }
        }

        private void TabGen_ScrollToDiv(object sender, EventArgs<string> arg)
        {
            ScrollToDiv(arg.value);
        }

        private void TabGen_SelectDiv(object sender, EventArgs<string, bool> args)
        {
            // ToggleDivSel is a script in the loaded page, called with the div id and the selected
            // flag.
            ExecuteScript(browser, "ToggleDivSel", new object[] { args.value1, args.value2 });

            browser.Refresh(); // This is required for proper overlap of images
        }

        private void TabGen_ToggleDivVis(object sender, EventArgs<string, bool> args)
        {
            ExecuteScript(browser, "ToggleDivVis", new object[] { args.value1, args.value2 });
        }

        private void TabGen_BrowserUpdateWiring(object sender, EventArgs<string, string> args)
        {
            // value1 and value2 are passed to the page's UpdateWiring script in that order, as the
            // neighbouring handlers do for their scripts.
            ExecuteScript(browser, "UpdateWiring", new object[] { args.value1, args.value2 });
        }

        private void TabGen_BrowserUpdateImage(object sender, EventArgs<string, string> args)
        {
            ExecuteScript(browser, "UpdateImage", new object[] { args.value1, args.value2 });
        }

        private void TabGen_BrowserSetIDsTextContent(object sender, EventArgs<string, string> args)
        {
            // Writes the text directly through the DOM rather than through a script, so the id
            // must exist in the currently loaded page.
            browser.Document.GetElementById(args.value1).TextContent = args.value2;
        }

        #endregion
        #region Event Handlers cont.

        private void header_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button counts. A double click (Clicks of 2 or more) asks for maximize
            // toggling and a single click starts a window drag; each event is raised only when
            // something is subscribed.
            if (e.Button == MouseButtons.Left)
            {
                if (e.Clicks >= 2 && ToggleMaximize != null)
                {
                    ToggleMaximize(this, EventArgs.Empty);
                }
                else if (ClickDrag != null)
                {
                    ClickDrag(this, EventArgs.Empty);
                }
            }
        }

        private void pnlContent_SizeChanged(object sender, EventArgs e)
        {
            // transfDataUC may not exist yet, while autoConnectFailed is recentred on every
            // resize.
            if (transfDataUC != null)
            {
                UIHelper.HorizontallyCenterUC(transfDataUC, pnlContent);
            }
            UIHelper.HorizontallyCenterUC(autoConnectFailed, pnlContent);
        }

        #endregion
        #region Timer Event Handlers

        /////////////////////////// SEVEN SEGMENT DISPLAY ///////////////////////////
        private void BlankDisplayMerlinSentry()
        {
            // Fresh arrays reset the decimal points to false and the characters to null, so new
            // and assigned state start out equal and later updates redraw only what polling
            // changes.
            polling.newDP = new bool[4];
            polling.curAsignedDP = new bool[4];
            polling.arrstNewChars = new string[4];
            polling.arrstAssignedChars = new string[4];

            // Blanks each of the four digit positions, numbered 1 to 4 in the element ids, and
            // hides its decimal point.
            for (int k = 0; k < 4; k++)
            {
                ExecuteScript(browserTopDisplay, "ToggleDivVis",
                    new object[] { "dec-" + (k + 1).ToString(), polling.newDP[k] });
                ExecuteScript(browserTopDisplay, "ToggleImage",
                    new object[] { "char-" + (k + 1).ToString(), "disp_Blank.png" });
            }
            // Both setpoint indicators are drawn off using the image name without any
            // device-specific prefix.
            string spPath = "disp_SPOff.png";
            ExecuteScript(browserTopDisplay, "ToggleImage", new object[] { "sp-1", spPath });
            ExecuteScript(browserTopDisplay, "ToggleImage", new object[] { "sp-2", spPath });
        }

        private void UpdateSevenSeg_MerlinSentry()
        {
            // A script call is made only for positions whose decimal point or character differs
            // from what is already shown.
            for (int i = 0; i < 4; i++)
            {
                if (polling.newDP[i] != polling.curAsignedDP[i])
                {
                    ExecuteScript(browserTopDisplay, "ToggleDivVis",
                        new object[] { "dec-" + (i + 1).ToString(), polling.newDP[i] });
                }

                // Any exception from building or running a character update is ignored, so the
                // remaining positions are still processed.
                try
                {
                    if (polling.arrstAssignedChars[i] != polling.arrstNewChars[i])
                    {
                        ExecuteScript(browserTopDisplay, "ToggleImage",
                            new object[] { "char-" + (i + 1).ToString(), "disp_" + polling.arrstNewChars[i] + ".png" });
                    }
                }
                catch (Exception) { }
            }

            // After this the assigned arrays are the same array objects as the new ones rather
            // than copies, so later comparisons find a change only when polling supplies new
            // arrays.
            polling.curAsignedDP = polling.newDP;
            polling.arrstAssignedChars = polling.arrstNewChars;

            string prefix = "disp_";
            // Only MERLIN_SENTRY devices use images with the extra "sen_" prefix, so the name
            // becomes disp_sen_SPOn.png instead of disp_SPOn.png.
            if (Solnonix.device.deviceType == DeviceType.MERLIN_SENTRY)
            {
                prefix += "sen_";
            }

            // The setpoint indicators are rewritten on every call, whether or not their state
            // changed.
            string sp1 = (polling.spActive_MerlinSentry[0]) ? (prefix + "SPOn") : (prefix + "SPOff");
            string sp2 = (polling.spActive_MerlinSentry[1]) ? (prefix + "SPOn") : (prefix + "SPOff");
            ExecuteScript(browserTopDisplay, "ToggleImage", new object[] { "sp-1", sp1 + ".png" });
            ExecuteScript(browserTopDisplay, "ToggleImage", new object[] { "sp-2", sp2 + ".png" });
        }

        #endregion

        // This is to fix the seven segment display image waiting for document completion.
        private void browserTopDisplay_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The display page must finish loading before its scripts can change digit images, so
            // simulator values are filled in only at this point.
            SetupSimulatorInputOutputValues();
        }

        private void SetupSimulatorInputOutputValues()
        {
            // Outside simulator mode this does nothing.
            if (!Solnonix.isSimMode) { return; }

            // The first input's decimal places drive both the simulated display and the format of
            // the input text.
            int dps = Solnonix.device.listIMdata[0].decimalPlaces;

            polling.AssignSimulatorValues(dps);

            if (Solnonix.device.isMerlinSentry)
            {
                UpdateSevenSeg_MerlinSentry();
            }

            // set input simulated values to 1234
            decimal shiftVal = (decimal)Math.Pow(10, dps);
            // Regular PV format string
            string formatString = "0";
            // Builds a format with dps zeros after the point: dps 0 gives "0" and dps 2 gives
            // "0.00".
            for (int i = 0; i < dps; i++)
            {
                if (i == 0)
                {
                    formatString += ".";
                }
                formatString += "0";
            }

            // Zen devices use a seven-digit sample value and all other devices use 1234. Dividing
            // by 10^dps places the decimal point, so dps 2 gives 12.34 or 12345.67.
            decimal value = 0;
            if (Solnonix.device.isMerlinSentry)
            {
                value = 1234;
            }
            else if (Solnonix.device.isZen)
            {
                value = 1234567;
            }
            else
            {
                value = 1234;
            }
            value = value / shiftVal;
            inputsUC.UpdateValueText(value.ToString(formatString), "");

            // set output simulated values to analogoutputval
            UpdateOutputValue();
        }

        ////////////////////////// WorkBench NAV BAR TABS ///////////////////////////
        private void custPB_Tabs_WorkBench_MouseClick(object sender, MouseEventArgs e)
        {
            // The workbench strip is vertical, so only Y is tested against each entry's click band
            // (elements 3 and 4) and X is unused. A click outside every band gives Tab.NULL.
            int xClick = e.X;
            int yClick = e.Y;

            Tab clickedTab = Tab.NULL;
            for (int i = 0; i < tabClickCoords.Count; i += 1)
            {
                int top = ((int)tabClickCoords[i][3]);
                int bottom = ((int)tabClickCoords[i][4]);
                if ((e.Y >= top) && (e.Y < bottom))
                {
                    clickedTab = ((Tab)tabClickCoords[i][0]);
                    break;
                }
            }

            // Tab.NULL is not filtered out here; GetUCFromClickedTab returns no control for it, so
            // no new tab is shown.
            TabClicked_WorkBench(clickedTab);
        }

        private void RemoteIO_Setup_Disconnect(object sender, EventArgs e)
        {
            Disconnect(false);
        }

        private bool DataViewerIsDownloading(Tab clickedTab)
        {
            // Prompts only when a download is running and no tab-change cancel is already pending.
            // Both answers return true so the caller stops. No keeps the download; Yes starts
            // cancelling it and records the requested tab for
            // DataViewerUC_TabChangeHasCanceledDownload to replay.
            if (dataViewerUC != null && !dataViewerUC.tabChangeCanceledDownload && dataViewerUC.downloadInProgress)
            {
                if (DialogResult.No == MyMessageBox.Show("Download is currently in progress, do you wish to cancel?",
                    MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.YES_NO, false))
                {
                    return true;
                }
                else  // YES
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Stored so the handler that runs after the cancel completes knows where to
                    // go, Tab.DISCONNECT included.
                    pendingTabClick = clickedTab;
                    dataViewerUC.tabChangeCanceledDownload = true;
                    dataViewerUC.dataLogHelper.CancelRead();
                    this.Cursor = Cursors.Default;

                    return true;
                }
            }
            else
                return false;
        }

        private void DataViewerUC_TabChangeHasCanceledDownload(object sender, EventArgs e)
        {
            // Runs once the data viewer reports its cancel. Clearing the flag re-enables the
            // download prompt before the remembered click is replayed.
            this.Cursor = Cursors.Default;
            dataViewerUC.tabChangeCanceledDownload = false;

            // A pending Tab.DISCONNECT disconnects instead of switching tabs.
            if (pendingTabClick == Tab.DISCONNECT)
            {
                Disconnect(false);
            }
            else
            {
                TabClicked_WorkBench(pendingTabClick);
            }
        }

        private void DisconnectAndReturnToConnectTab(object sender, EventArgs e)
        {
            preConnectTab = Tab.CONNECT;
            Disconnect(false);
        }

        private void DataViewerUC_ReturnToPreviousTab(object sender, EventArgs e)
        {
            // prevTab goes through the full checks of TabClicked_WorkBench, just like a click.
            TabClicked_WorkBench(prevTab);
        }

        private void TabClicked_WorkBench(Tab clickedTab)
        {
            // Without a connection only the connect, simulator, about and data viewer tabs can
            // open. Any other request, Tab.NULL included, shows the message and stops.
            if (!Solnonix.appStateIsConnOrPausedConn &&
                clickedTab != Tab.CONNECT &&
                clickedTab != Tab.SIMULATOR &&
                clickedTab != Tab.ABOUT &&
                clickedTab != Tab.DATAVIEWER)
            {
                MyMessageBox.Show("Connection has been lost", MyMessageBox.Icons.CROSS, false);
                return;
            }

            if (clickedTab == currTab)
                return;
            #region ABOUT
            // About is shown as a modal dialog and never becomes currTab; its ToggleComms event is
            // wired to this control's handler.
            if (clickedTab == Tab.ABOUT)
            {
                // Show as form
                UserControls.Configurator.About_WorkBenchUC aboutUC =
                    new UserControls.Configurator.About_WorkBenchUC();
                aboutUC.ToggleComms += new EventHandler<EventArgs<bool>>(ToggleComms);
                FormContainer container = new FormContainer(aboutUC, false);
                container.ShowDialog();
            }
            #endregion
            #region DATA VIEWER PRE-TEST NEW FIRMWARE VERSION
            else if (Solnonix.appStateIsConnOrPausedConn && clickedTab == Tab.DATAVIEWER && !Solnonix.device.isZenVersionAtLeast806)
            {
                // Reached only when connected, opening the data viewer, and the firmware check
                // fails; the current tab stays as it is.
                MyMessageBox.Show("The DataViewer is only compatible with firmware versions 0.08.06 and above",
                    MyMessageBox.Icons.CROSS, false);
            }
            #endregion
            #region Data Viewer Regular
            else
            {
                // Connect UC Scan stop on tab switch
                if (currTab == Tab.CONNECT)
                {
                    // Leaving the connect tab stops any running TCP scan.
                    connectWorkBenchUC.CancelTCPScan();
                }
                // Cancel DataViewer polling
                else if (currTab == Tab.DATAVIEWER)
                {
                    // Leaving the data viewer is refused while it is processing offline data or
                    // initialising online.
                    if (dataViewerUC != null && (dataViewerUC.dvState == WorkBench.UserControls.Configurator.DataViewer.DVState.OFFLINE_PROCESSING ||
                        dataViewerUC.dvState == WorkBench.UserControls.Configurator.DataViewer.DVState.ONLINE_INIT_PROCESSING))
                    {
                        MyMessageBox.Show("Please wait for processing to complete", MyMessageBox.Icons.EXCLAMATION, false);
                        return;
                    }

                    // check for this here because Data viewer is not a member of baseChannelClassUC
                    if (!Solnonix.isSimMode && Solnonix.appStateIsConnOrPausedConn)
                    {
                        // Stops here both when the user keeps the download and when a cancel was
                        // started; in the second case the switch is replayed later.
                        if (DataViewerIsDownloading(clickedTab))
                        {
                            return;
                        }

                        // Polling is paused before the lock registers are read. It is resumed
                        // below only if the switch is refused while real-time polling is on.
                        dataViewerUC.PausePoll();

                        // Check for opening new flow configurator while a currently active one is open
                        if (Solnonix.device.isZenVersionAtLeast806)
                        {
                            ushort[] pollCount = null;
                            string lastCalibratedPCID = "";

                            // Reads 15 text registers holding the PC id that last calibrated. If
                            // it equals this PC's pcID, the lock check is skipped.
                            TcpRtuWrap.ReadTextRegisters(RegMap_Zen16.lastCalibratedPCID, 15, ref lastCalibratedPCID);

                            // If we haven't already calibrated, pass this test
                            if (lastCalibratedPCID != pcID)
                            {
                                // A non-zero calibration lock timer means another instance holds
                                // the configuration; a failed read lets the switch go ahead.
                                if (TcpRtuWrap.ReadRegisterBlock(ref pollCount, RegMap_Zen16.calibrationLockTimer, 1))
                                {
                                    if (pollCount[0] > 0)
                                    {
                                        MyMessageBox.Show("Another instance of " + Solnonix.softwareName + " is currently accessing the configuration",
                                            MyMessageBox.Icons.CROSS, false);

                                        if (dataViewerUC.isRealTimePolling)
                                            dataViewerUC.ResumePoll();

                                        return;
                                    }
                                }
                            }
                        }
                    }

                    // Reached on every departure from the data viewer that is not refused above,
                    // whether connected or not.
                    SetupContentPanel_DataViewer(false);
                }

                // Going to connect or simulator after offline data viewing resets the status image
                // to disconnected and hides the offline source panel.
                if (clickedTab == Tab.CONNECT ||
                            clickedTab == Tab.SIMULATOR)
                {
                    if (dataViewerUC != null && dataViewerUC.sourceType == WorkBench.UserControls.Configurator.DataViewer.DVSourceType.OFFLINE)
                    {
                        pnlConnStatus.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + imgStatusDisconnected);
                        Helper.InvalidateAndRefreshControl(pnlConnStatus);
                        pnlOfflineDataSource.Visible = false;
                    }
                }
                else if (clickedTab == Tab.DI)
                {
                    // Digital Inputs are disabled when global retransmission mode is set to multiplexed
                    if (Solnonix.device.AOsetup.Substring(2, 1) == "3")
                    {
                        // Only the third character of AOsetup (index 2) is checked, so the setup
                        // string must have at least three characters.
                        MyMessageBox.Show("Digital inputs are disabled when the global retransmission mode is set to multiplexer",
                            MyMessageBox.Icons.CROSS, false);
                        return;
                    }
                }
                else if (clickedTab == Tab.PLUGINS ||
                    clickedTab == Tab.REMOTEIO ||
                    clickedTab == Tab.CONTROL_OUTPUTS ||
                    clickedTab == Tab.FIELD_INPUTS)
                {
                    // These tabs are refused when the serial port in use is port 1; simulator mode
                    // skips the check.
                    if (!Solnonix.isSimMode && Solnonix.device.serialPortNumInUse == 1)
                    {
                        MyMessageBox.Show("This tab can not be accessed when connected via Port 1", MyMessageBox.Icons.EXCLAMATION, false);
                        return;
                    }
                }
                else if (clickedTab == Tab.DATAVIEWER)
                {
                    // if online or offline connect before
                    if (Solnonix.appState == default(APPSTATE) ||
                        Solnonix.appState == APPSTATE.DISCONNECTED ||
                        Solnonix.appState == APPSTATE.CONNECTED)
                    {
                        // The data viewer is opened by DataViewerClick, and only in the default,
                        // disconnected or connected states after pending changes are applied.
                        // Every path returns here, so the common tab-switch code below never runs
                        // for this tab.
                        if (ForceApplyChangesBeforeTabChange())
                        {
                            DataViewerClick();
                        }
                    }
                    else if (Solnonix.appState == APPSTATE.SEARCHING)
                    {
                        MessageBox.Show("Connection has been lost");
                    }
                    return;
                }
                else if (clickedTab == Tab.MODBUS)
                {
                    // Entering Modbus resets its top nav to CONFIG, so GetUCFromClickedTab returns
                    // the ports configuration page.
                    genericModbus_TopNavUC.currTab = GenericModbusTopTab.CONFIG;
                }

                // Cleanup for the tab being left. Modbus again resets its top nav, and the data
                // viewer restores the header panel and the status image that matches simulator,
                // connected or disconnected state.
                switch (currTab)
                {
                    case Tab.MODBUS:
                        genericModbus_TopNavUC.currTab = GenericModbusTopTab.CONFIG;
                        break;
                    case Tab.DATAVIEWER:
                        pnlOfflineDataSource.Visible = false;
                        
                        if (Solnonix.isSimMode)
                        {
                            pnlHeaderControls.Visible = true;
                            pnlConnStatus.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + imgStatusConnectedSim);
                        }
                        else if (Solnonix.appStateIsConnOrPausedConn)
                        {
                            pnlHeaderControls.Visible = true;
                            pnlConnStatus.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + imgStatusConnected);
                        }
                        else
                        {
                            pnlConnStatus.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + imgStatusDisconnected);
                        }

                        Helper.InvalidateAndRefreshControl(pnlConnStatus);
                        Helper.InvalidateAndRefreshControl(pnlHeaderControls);

                        break;
                }

                // Tabs with no mapped control, Tab.NULL included, skip straight to ResumeDrawing.
                UserControl uc = GetUCFromClickedTab(clickedTab);
                if (uc != null)
                {
                    // The current tab is saved before anything changes so that a failed switch can
                    // restore it.
                    Tab prevTabBak = currTab;

                    // Pending edits must be applied first, or the switch is dropped.
                    if (ForceApplyChangesBeforeTabChange())
                    {
                        // Show selected
                        if (clickedTab != Tab.NULL)
                        {
                            // Similarly show selected in WorkBench bar for workbench User controls
                            List<Tab> validTabs = new List<Tab>();
                            // The tab list is rebuilt from the existing bar entries, so the same
                            // tabs are redrawn with only the highlight moved.
                            for (int i = 0; i < tabClickCoords.Count; i += 1)
                            {
                                validTabs.Add((Tab)tabClickCoords[i][0]);
                            }

                            AddTabsAndGetClickCoords_WorkBench(validTabs, clickedTab);
                        }

                        // If SelectTab fails, the bar is redrawn with the old tab highlighted.
                        // That tab's control is reloaded with reloadCurrentTab true, since currTab
                        // may already equal it.
                        if (!SelectTab(clickedTab, uc, false))
                        {
                            if (prevTabBak != Tab.NULL)
                            {
                                // Show selected
                                // Show selected in WorkBench bar for workbench User controls
                                List<Tab> validTabs = new List<Tab>();
                                for (int i = 0; i < tabClickCoords.Count; i += 1)
                                {
                                    validTabs.Add((Tab)tabClickCoords[i][0]);
                                }

                                AddTabsAndGetClickCoords_WorkBench(validTabs, prevTabBak);

                                UserControl oldUC = GetUCFromClickedTab(prevTabBak);
                                if (oldUC != null)
                                {
                                    SelectTab(prevTabBak, oldUC, true);
                                }
                            }
                        }
                    }
                }
                // Balances the SuspendDrawing done inside SelectTab and by the page-change
                // handlers.
                ResumeDrawing(this);
            }
            #endregion
        }
        #region GetUCFromClickedTab

        private UserControl GetUCFromClickedTab(Tab clickedTab)
        {
            #region Workbench
            // the modem/WiFi/XPort Pro tab on screen shows the page of its top nav's current sub tab
            if (clickedTab == currTab && (clickedTab == Tab.MODEM || clickedTab == Tab.WIFI || clickedTab == Tab.XPORT_PRO))
            {
                switch (modemWiFi_TopNavUC.currTab)
                {
                    case UI.Configurator.ModemWiFi.ModemWiFiXPortTab.REMOTE_ACCESS: return modemWifi_Remote_UC;
                    case UI.Configurator.ModemWiFi.ModemWiFiXPortTab.CONTACTS: return modemWifi_ContactsUC;
                    case UI.Configurator.ModemWiFi.ModemWiFiXPortTab.ALARMS: return modemWifi_AlarmsUC;
                    case UI.Configurator.ModemWiFi.ModemWiFiXPortTab.DATALOG: return modemWifi_DataLogUC;
                    case UI.Configurator.ModemWiFi.ModemWiFiXPortTab.SERVER_UPDATE: return modemWifi_ServerUpdatesUC;
                }
            }
            // INPUTS and FIELD_INPUTS share inputsUC, and any tab not listed returns null.
            switch (clickedTab)
            {
                case Tab.CONNECT:
                    return connectWorkBenchUC;

                case Tab.SIMULATOR:
                    return simulatorUC;

                case Tab.DATAVIEWER:
                    return dataViewerUC;

                case Tab.ABOUT:
                    return aboutWorkBenchUC;

                // Zen device only
                case Tab.OVERVIEW:
                    return overview_Zen16UC;

                case Tab.PORTS:
                    return portsUC;

                case Tab.INPUTS:
                    return inputsUC;

                case Tab.DI:
                    return digitalInputsUC;

                case Tab.TEMP:
                    return temperatureControlUC;

                case Tab.DIGITALIO:
                    return digital_IOUC;

                case Tab.TOT:
                    return totalizersUC;

                case Tab.RETRANS:
                    return retransmissionUC;

                case Tab.SETPOINTS:
                    return setpointsUC;

                case Tab.RELAYS:
                    return relaysUC;

                case Tab.LOGGING:
                    return loggingUC;

                case Tab.PLUGINS:
                    return managePlugins;

                case Tab.REMOTEIO:
                    return remoteIOSetup;

                case Tab.MODEM:
                    return modemSetupUC;

                case Tab.WIFI:
                    return wifiSetupUC;

                case Tab.ETHERNET:
                    return ethernetUC;

                case Tab.XPORT_PRO:
                    return xportProSetupUC;

                case Tab.AUX:
                    return auxiliaryUC;

                case Tab.SENSOR:
                    return sensorsUC;

                case Tab.FIELD_INPUTS:
                    return inputsUC;

                case Tab.CONTROL_OUTPUTS:
                    return outputUC;

                case Tab.MODBUS:
                    // Modbus resolves through its own top nav, and an unknown sub-tab gives null.
                    switch (genericModbus_TopNavUC.currTab)
                    {
                        case GenericModbusTopTab.CONFIG:
                            return genMbConfigPortsUC;
                        case GenericModbusTopTab.TCP:
                            return genMbConfigTCPUC;
                        case GenericModbusTopTab.MESSAGE:
                            return genMbMessagesUC;
                        case GenericModbusTopTab.SENSOR:
                            return sensorSetupUC;
                        default:
                            return null;
                    }

                default:
                    return null;
            }
            #endregion
        }
        
        #endregion

        #region Tab Bar Images

        // The tab bar's images are copies drawn for it: dispose them before the bar is rebuilt
        private void ClearTabClickCoords()
        {
            // Entries without an image, such as the toolbox About area, fail the cast and are
            // skipped.
            foreach (object[] coords in tabClickCoords)
            {
                Image oldImg = coords[1] as Image;
                if (oldImg != null)
                    oldImg.Dispose();
            }
            tabClickCoords.Clear();
        }

        private void AddTabsAndGetClickCoords_WorkBench(List<Tab> listTabs, Tab selTab)
        {
            // Each entry stores {tab, image, draw top, click top, click bottom}.
            ClearTabClickCoords();
            int yPos = 0;

            for (int i = 0; i < listTabs.Count; i += 1)
            {
                // Tabs whose control is not a ContentUC get no entry, so they also drop out of
                // later rebuilds that read the list back.
                UserControl tabUC = GetUCFromClickedTab(listTabs[i]);
                WorkBench.UI.Configurator.ContentUC contentUC = tabUC as WorkBench.UI.Configurator.ContentUC;
                if (contentUC == null)
                {
                    continue;
                }

                string imageName = contentUC.tabImage;
                if (selTab != Tab.ABOUT && selTab == listTabs[i])
                {
                    // The selected variant is the same file with "_Selected" before the extension,
                    // so name.png becomes name_Selected.png; About is never highlighted.
                    imageName = imageName.Insert(imageName.LastIndexOf('.'), "_Selected");
                }

                Image tabImg = Image.FromFile(Solnonix.filePath_WorkBench + imageName);
                // Images overlap by WM_SETREDRAW pixels, and each tab's click band starts where
                // the previous image ends. With 40-pixel images and overlap O, tab 0 covers 0 to
                // 40, and tab 1 is drawn at 40−O but clickable from 40 to 80−O.
                int clickTop = (i == 0) ? yPos : yPos + WM_SETREDRAW;
                tabClickCoords.Add(new object[] { listTabs[i], tabImg, yPos, clickTop, yPos + tabImg.Height });
                yPos += tabImg.Height - WM_SETREDRAW;
            }

            custPB_Tabs.ClearImages();
            // draw from the bottom up so upper tabs overlap lower ones
            for (int i = tabClickCoords.Count - 1; i > -1; i--)
            {
                Image img = (Image)tabClickCoords[i][1];
                int top = (int)tabClickCoords[i][2];
                custPB_Tabs.AddImage(new Bitmap(img), 0f, top, img.Width, img.Height, 0);
            }

            // Sizing uses the last entry, so at least one tab must have been added; the strip
            // height is that entry's top plus its height.
            Image lastImg = (Image)tabClickCoords[tabClickCoords.Count - 1][1];
            int lastTop = (int)tabClickCoords[tabClickCoords.Count - 1][2];
            custPB_Tabs.Size = new System.Drawing.Size(pnlZen16nav.Width, lastTop + lastImg.Height);
            custPB_Tabs.Redraw();
            // Brought in front of the sidebar so the tab strip stays on top.
            pnlZenNavSidebar.BringToFront();
            custPB_Tabs.BringToFront();
        }

        private void custPB_Tabs_ToolBox_MouseClick(object sender, MouseEventArgs e)
        {
            // The toolbox strip is horizontal, so elements 3 and 4 hold a left/right click range
            // and only X is tested.
            Tab clickedTab = Tab.NULL;
            for (int i = 0; i < tabClickCoords.Count; i += 1)
            {
                int left = ((int)tabClickCoords[i][3]);
                int right = ((int)tabClickCoords[i][4]);
                if ((e.X >= left) && (e.X < right))
                {
                    clickedTab = ((Tab)tabClickCoords[i][0]);
                    break;
                }
            }

            // Tab.NULL is let through here, so a click between tabs without a connection shows no
            // message; it maps to no control below.
            if (!Solnonix.appStateIsConnOrPausedConn &&
                clickedTab != Tab.NULL &&
                clickedTab != Tab.CONNECT &&
                clickedTab != Tab.SIMULATOR &&
                clickedTab != Tab.ABOUT)
            {
                MyMessageBox.Show("Connection has been lost", MyMessageBox.Icons.CROSS, false);
                return;
            }

            if (clickedTab == currTab)
                return;

            UserControl uc = null;
            switch (clickedTab)
            {
                case Tab.CONNECT:
                    uc = connectToolBoxUC;
                    break;
                case Tab.SIMULATOR:
                    uc = simulatorUC;
                    break;
                case Tab.OVERVIEW:
                    uc = overview_ZigbeeUC;
                    break;
                case Tab.INPUTS:
                    uc = inputsUC;
                    break;
                case Tab.SETPOINTS:
                    uc = setpointsUC;
                    break;
                case Tab.ADVANCED:
                    uc = advancedToolBoxUC;
                    break;
                // About opens a modal dialog and leaves uc null, so the tab bar and current tab
                // stay unchanged.
                case Tab.ABOUT:
                    // Show as form
                    UserControls.Configurator.About_WorkBenchUC aboutUC =
                        new UserControls.Configurator.About_WorkBenchUC();
                    FormContainer container = new FormContainer(aboutUC, false);
                    container.ShowDialog();
                    break;
            }

            if (uc != null)
            {
                // Unlike the workbench path, a failure here only re-highlights the previous tab;
                // its control is not reloaded.
                if (ForceApplyChangesBeforeTabChange())
                {
                    Tab prevTabBak = currTab;

                    // Show selected
                    if (clickedTab != Tab.NULL)
                    {
                        List<Tab> validTabs = new List<Tab>();
                        for (int i = 0; i < tabClickCoords.Count; i += 1)
                        {
                            validTabs.Add((Tab)tabClickCoords[i][0]);
                        }

                        AddTabsAndGetClickCoords_ToolBox(validTabs, clickedTab);
                    }

                    if (!SelectTab(clickedTab, uc, false) && prevTabBak != Tab.NULL)
                    {
                        List<Tab> validTabs = new List<Tab>();
                        for (int i = 0; i < tabClickCoords.Count; i += 1)
                        {
                            validTabs.Add((Tab)tabClickCoords[i][0]);
                        }

                        AddTabsAndGetClickCoords_ToolBox(validTabs, prevTabBak);
                    }
                }
            }
            // Reached after the dialog, a refused apply or a tab switch; the early returns above
            // skip it.
            ResumeDrawing(this);
        }

        private void AddTabsAndGetClickCoords_ToolBox(List<Tab> listTabs, Tab selTab)
        {
            ClearTabClickCoords();
            int xPos = 0;

            for (int i = 0; i < listTabs.Count; i += 1)
            {
                string imageName = "";
                switch (listTabs[i])
                {
                    case Tab.CONNECT:
                        imageName = "tab_Connect";
                        break;
                    case Tab.SIMULATOR:
                        imageName = "tab_Simulator";
                        break;
                    case Tab.OVERVIEW:
                        imageName = "tab_First_Overview";
                        break;
                    case Tab.INPUTS:
                        // Inputs uses a first-tab image variant when it is the leftmost tab.
                        imageName = (i == 0) ? "tab_First_InputOutput" : "tab_InputOutput";
                        break;
                    case Tab.SETPOINTS:
                        imageName = "tab_Setpoints";
                        break;
                    case Tab.ADVANCED:
                        imageName = "tab_Advanced";
                        break;
                    case Tab.PORTS:
                        break;
                }

                if (selTab == listTabs[i])
                {
                    imageName += "_Selected";
                }

                // Tabs with no image name get no entry; About is re-added at the end as a fixed
                // click area.
                if (imageName != "")
                {
                    imageName += ".png";
                    Image tabImg = Image.FromFile(Solnonix.filePath_ToolBox + imageName);
                    int overlap = 16;
                    // With the 16-pixel overlap and 100-pixel images, tab 0 sits at x 0 and is
                    // clickable from 0 to 100, tab 1 is drawn at 84 and clickable from 100 to 184,
                    // and tab 2 is drawn at 168 and clickable from 184 to 268.
                    int clickLeft = (i == 0) ? xPos : xPos + overlap;
                    tabClickCoords.Add(new object[] { listTabs[i], tabImg, xPos, clickLeft, xPos + tabImg.Width });
                    xPos += tabImg.Width - overlap;
                }
            }

            custPB_Tabs.ClearImages();
            // The background goes in first so all tabs paint over it.
            Image background = Image.FromFile(Solnonix.filePath_ToolBox + "tab_Background.png");
            custPB_Tabs.AddImage(new Bitmap(background), 0f, 0f, background.Width, background.Height, 0);
            // draw from right to left so left tabs overlap right ones
            for (int i = tabClickCoords.Count - 1; i > -1; i--)
            {
                Image img = (Image)tabClickCoords[i][1];
                int left = (int)tabClickCoords[i][2];
                custPB_Tabs.AddImage(new Bitmap(img), left, 0f, img.Width, img.Height, 0);
            }

            // About button area
            tabClickCoords.Add(new object[] { Tab.ABOUT, null, 540, 540, 610 });
            // The About entry just added has no image. Clicks hit-test it but it is never drawn,
            // and rebuilds pass it through as a tab with an empty image name before adding it
            // again.
            custPB_Tabs.Size = pnlToolBoxNav.Size;
            custPB_Tabs.Redraw();
        }

        #endregion

        #region Remote IO Setup

        private void Ports_ConfigureLinkClicked(object sender, EventArgs e)
        {
            // The remote IO tab switch happens before ConfigureLink is called.
            SwitchToRemoteIOTab();
            remoteIOSetup.ConfigureLink();
        }

        #endregion Remote IO Setup

        private void UpdateOutputValue()
        {
            // Shown with three decimal places, so 12.5 becomes "12.500".
            inputsUC.lblAOVal.Text = polling.analogOutputVal.ToString("0.000");

            string outputUnit = "";
            // Transmitters and MERLIN_SENTRY take the unit from the first input's output mode: mA
            // for both current ranges, V otherwise. All other devices, treated as monitors, show
            // mA.
            if (Solnonix.device.isTransmitter || Solnonix.device.deviceType == DeviceType.MERLIN_SENTRY)
            {
                outputUnit = (Solnonix.device.listIMdata[0].outputMode == AOMode.mA_0to20 ||
                    Solnonix.device.listIMdata[0].outputMode == AOMode.mA_4to20) ? "mA" : "V";
            }
            else // Monitor
            {
                outputUnit = "mA";
            }

            inputsUC.lblAOValUnit.Text = outputUnit;

            inputsUC.lblAOValUnit.BringToFront();
            // Calls the text-changed handler directly, so its work runs even when the text was set
            // to the same value and no TextChanged event fired.
            inputsUC.lblAOVal_TextChanged(inputsUC.lblAOVal, EventArgs.Empty);

            inputsUC.lblAOVal.Visible = true;
            inputsUC.lblAOValUnit.Visible = true;
        }

        private void inputsUC_SuspendDrawing(object sender, EventArgs e)
        {
            SuspendDrawing(this);
        }

        #region SelectTab (Core) & Helper Functions

        // WorkBench Toolstrip Events
        #region WorkBench

        private bool SelectTab(Tab tab, UserControl uc, bool reloadCurrentTab)
        {
            // Don't open tab again
            if (!reloadCurrentTab && tab == currTab)
            {
                // Returns false with no changes when the tab is already current, unless a reload
                // is requested.
                return false;
            }
            
            // result chains the field-input exit steps so that each runs only if the previous one
            // succeeded.
            bool result = true;

            #region Save SN & Bypass if entering or leaving Fields
            // If moving to/from Field Inputs
            if (currTab == Tab.FIELD_INPUTS)
            {
                // Tab can't be clicked if we're connected via port 1, so no need to check again
                TogglePolling(false);

                // Polling is off while the link changes. The remote serial number is read, the
                // bridge is undone, and then the host serial number is read, each step gated on
                // the last; polling is turned back on whatever the outcome.
                String remSN = "";
                String devSN = "";
                bool isRS485 = Solnonix.device.remIOData.linkType == RemIO_LinkType.RS485;

                // Save the SN on the field device
                if (result)
                    result = Device.ReadSerialNumber(ref remSN);

                // undo link and read SN
                if (result)
                    result = Solnonix.device.UndoBridge(isRS485);

                // read host SN
                if (result)
                    result = Device.ReadSerialNumber(ref devSN);

                TogglePolling(true);
            }

            // If we're switching to field inputs
            if (tab == Tab.FIELD_INPUTS)
            {
                // read and save SN off bridged device
                // set bridge and read SN
                TogglePolling(false);
                // Entering field inputs: polling stops, a serial number is read, the bridge is set
                // for RS485 or the other link type, and the bridged device's serial number is
                // read. None of these results is checked here.
                string remSN = "";
                string devSN = "";
                bool isRS485 = Solnonix.device.remIOData.linkType == RemIO_LinkType.RS485;

                // Save the SN on the field device
                // Can't put NIMs into bypass mode, so come back later for NIM Tests
                Device.ReadSerialNumber(ref remSN);

                // read host SN
                // set bridge and read SN        
                Solnonix.device.SetBridge(isRS485);

                // read field device SN
                Device.ReadSerialNumber(ref devSN);

                // Verify that I am a workbench device
                StampProductInfo productInfo = new StampProductInfo();
                // The bridge is accepted only if a workbench device answers and the field device
                // is a Zen. Otherwise the bridge is undone, polling is restored and the switch is
                // refused.
                if (!ComClasses.Config_ReadWrites.TestForWorkBenchDevices(ref productInfo) || !Solnonix.fieldDevice.isZen)
                {
                    MyMessageBox.Show("Error bridging to field device", false);
                    Solnonix.device.UndoBridge(isRS485);
                    TogglePolling(true);
                    return false;
                }

                Solnonix.fieldDevice.stampProductInfo = productInfo;

                string errors = "";
                // A failed initial read of the field device refuses the switch.
                if (!Solnonix.fieldDevice.InitialRead(ref errors))
                {
                    MyMessageBox.Show("Error reading from field device", false);
                    return false;
                }

                // fieldDeviceAlt is built from the freshly read field device.
                Solnonix.fieldDeviceAlt = new Device(Solnonix.fieldDevice, false, false);
            }
            #endregion

            string selChannel = "";

            // For overwriting prevSelectedChannel to the previously selected item
            BaseChannelClassUC uucc = GetChannelClass(tab);
            // Only channel-based tabs have a selected channel; other tabs pass an empty string to
            // ReadChannelInfo and to the nav setup.
            if (uucc != null)
            {
                selChannel = uucc.selChannel;
            }

            // Clear out the last selected channel
            sideNavCh_WorkBenchUC.isExpanded = true;
            // isExpanded is set to true first so the toggle starts from a known expanded state.
            sideNavCh_WorkBenchUC.ToggleSideNav();

            // The browser and all side navs are hidden during the switch; the browser is shown
            // again at the end according to showBrowser.
            browser.Visible = 
                sideNavCh_ToolBoxUC.Visible = 
                sideNavCh_P2PSetpointsUC.Visible =
                sideNavCh_WorkBenchUC.Visible = false;

            #region Tabs requiring bridging
            // Tab/UC could change in process

            // Tabs with external bridging on load
            if (tab != Tab.CONNECT && tab != Tab.SIMULATOR)
            {
                // If channel info cannot be read, tab and currTab are swapped and the previous tab
                // is requested again through TabClicked_WorkBench. For example, a failed OVERVIEW
                // to INPUTS switch leaves currTab as INPUTS and replays OVERVIEW, and this call
                // then carries on with tab set to OVERVIEW.
                if (!ReadChannelInfo(tab, selChannel))
                {
                    Tab tmpTab = tab;
                    tab = currTab;
                    currTab = tmpTab;
                    uc = GetUCFromClickedTab(tab);

                    TabClicked_WorkBench(tab);
                }
            }
            

            #endregion



            // The browser page and apply bar change before currTab is updated, so currTab still
            // holds the tab being left while they run.
            UpdateBrowserToTab(tab);

            ChangeApplyBarImages(tab);
            currTab = tab;

            // panel controls don't refresh correctly so do this via
            // brutal control replacement
            ShowUCinPanel(pnlContent, uc, true);

            // Suspend drawing after WorkBench controls have been placed
            SuspendDrawing(this);

            // Setting up side nav and top nav
            if (tab != Tab.CONNECT && tab != Tab.SIMULATOR)
            {
                // Connect and simulator have no side or top nav to set up.
                SetupSideAndTopNavForNewTab(tab, selChannel);
            }

            pnlContentSideBar.Visible = true;
            pnlContentSideBar.BringToFront();

            // keep the webkit control displayed (if allowed)
            browser.Visible = showBrowser;

            return true;
        }

        // used when SelectTab is called from tab nav display click
        BaseChannelClassUC GetChannelClass(Tab tab)
        {
            // Maps only the tabs whose pages keep a selected channel; INPUTS and FIELD_INPUTS
            // share inputsUC, and Modbus uses its ports page.
            switch (tab)
            {
                case Tab.INPUTS:
                case Tab.FIELD_INPUTS:
                    return inputsUC;
                case Tab.CONTROL_OUTPUTS:
                    return outputUC;
                case Tab.DI:
                    return digitalInputsUC;
                case Tab.TOT:
                    return totalizersUC;
                case Tab.TEMP:
                    return temperatureControlUC;
                case Tab.RETRANS:
                    return retransmissionUC;
                case Tab.SETPOINTS:
                    return setpointsUC;
                case Tab.RELAYS:
                    return relaysUC;
                case Tab.AUX:
                    return auxiliaryUC;
                case Tab.MODBUS:
                    return genMbConfigPortsUC;
                case Tab.SENSOR:
                    return sensorsUC;
                case Tab.DIGITALIO:
                    return digital_IOUC;
                default:
                    return null;
            }
        }
        
        #endregion // SelectTab & Helper Functions

        #endregion
    }
}
