/*
 * Runs the apply and discard cycle for configuration edits and the live polling loop of the main
 * control. ApplyChanges pauses polling, saves the visible tab's edits, can download the data log
 * and write plugin macros, then has ReadWriteStatus write the altered copies (deviceAlt,
 * fieldDeviceAlt). After a successful write it merges them into the current devices, reloads the
 * tabs and hides the apply footer. Polling is a cycle: timerPoll_Tick stops the timer and starts
 * one poll, polling_Completed updates the connection icon and the current tab's live values, then
 * restarts the timer. TogglePolling is the shared switch, and it saves appState on pause and
 * restores it on resume.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;

using WebKit;
using Nim3DeviceUtilities;
using Define.ProductInfo;
using Define.Utilities;
using Define.MacroWriter;
using Define.UICommon;
using WorkBench.ComClasses;
using WorkBench.DataClasses;
using WorkBench.UserControls.Configurator.DataLogDownload;
using WorkBench.UI.Configurator.ModemWiFi;

namespace WorkBench.UserControls
{
    public partial class MainUC : UserControl
    {
        /// <summary>
        /// Hides the apply footer and stretches the content panel down to this control's bottom
        /// edge to fill the freed space, e.g. Height 600 and panel Y 80 give a panel height of 520.
        /// The anchor is cleared while the size is set and then restored, so the bottom anchor
        /// records its distance from the new height.
        /// </summary>
        private void DisableApply()
        {
            pnlApplyFooter.Visible = false;
            pnlContent.Anchor = AnchorStyles.None;
            pnlContent.Size = new Size(pnlContent.Width, this.Height - pnlContent.Location.Y);
            pnlContent.Anchor = (AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left);

            Helper.InvalidateAndRefreshControl(pnlApply);
            Helper.InvalidateAndRefreshControl(pnlZen16nav);
            Helper.InvalidateAndRefreshControl(pnlContent);
        }

        /// <summary>
        /// Saves the on-screen tab only when it has unsaved edits. The altered flag is cleared only
        /// when SaveUI succeeds, so the return value is true exactly when edits are still unsaved,
        /// and err then holds SaveUI's message. Callers treat true as a failure.
        /// </summary>
        private bool CheckForAndSaveAltered(ref string err)
        {
            UserControl ucOnScreen = GetUCFromClickedTab(currTab);
            BaseTabClassUC tabUC = ucOnScreen as BaseTabClassUC;

            if (tabUC.currentUIaltered) tabUC.currentUIaltered = !tabUC.SaveUI(ref err);
            return tabUC.currentUIaltered;
        }

        /// <summary>
        /// The confirmation is asked only when the device holds custom macros, and No leaves
        /// everything unchanged. If the write fails, the plugin page is reloaded so it shows the
        /// device's actual plugin again. If it succeeds, the page is marked unaltered and the
        /// footer hidden, because the plugin went straight to the device instead of through
        /// ApplyChanges.
        /// </summary>
        private void pnlSwitch_MouseClick(object sender, MouseEventArgs e)
        {
            if (!Solnonix.device.macrosAreEmpty)
            {
                string msg = "Switching plugins will delete any existing custom macros and stored passwords, and could change configuration settings.\n\n" +
                    "Are you sure you want to continue?";
                if (DialogResult.No == MyMessageBox.Show(msg, MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.YES_NO, false)) return;
            }

            if (!UpdatePlugin(managePlugins.selectedBaseMacro, managePlugins.selectedBaseMacroSubGroup)) managePlugins.LoadUI();
            else
            {
                managePlugins.currentUIaltered = false;
                DisableApply();
            }
        }

        /// <summary>
        /// Rewrites the device's current plugin, as the overview page requests.
        /// </summary>
        private void overview_Zen16UC_UpdatePlugin(object sender, EventArgs e)
        {
            UpdatePlugin(Solnonix.device.baseMacro, Solnonix.device.baseMacroSubGroup);
        }

        /// <summary>
        /// Writes the custom macro file at PluginComms.customMacroUpdatePath instead of the
        /// built-in plugin.
        /// </summary>
        private void managePlugins_WriteCustom(object sender, EventArgs e)
        {
            UpdatePlugin(Solnonix.device.baseMacro, Solnonix.device.baseMacroSubGroup, PluginComms.customMacroUpdatePath);
        }

        /// <summary>
        /// In simulator mode only the local macro strings are assigned from the plugin, with no
        /// device traffic. Otherwise polling is paused around the write so a poll cannot run during
        /// it. An empty customAppliationMacro selects the built-in plugin write with applyMode,
        /// while a non-empty value is written as a macro file path. Affected controls are refreshed
        /// in both modes, but only after success.
        /// </summary>
        private bool UpdatePlugin(BaseMacro baseMacro, BaseMacroSubGroup baseMacroSubGroup, string customAppliationMacro = "", ApplyMode applyMode = ApplyMode.FULL)
        {
            if (Solnonix.isSimMode) Solnonix.device.AssignMacroStringsFromPlugin(baseMacro, baseMacroSubGroup);
            else
            {
                TogglePolling(false);

                bool success = customAppliationMacro == "" ? 
                    PluginComms.UpdateMacro(baseMacro, baseMacroSubGroup, applyMode) : 
                    PluginComms.UpdateMacro(customAppliationMacro);

                if (!success)
                {
                    TogglePolling(true);
                    return false;
                }

                // Reads the macro strings back from the device before polling resumes, so the
                // local state matches what was written.
                PluginComms.ReadOutMacroStrings();
                TogglePolling(true);
            }

            MacroChanged_UpdateAffectedControls();

            return true;
        }

        private void pnlApply_Click(object sender, EventArgs e)
        {
            ApplyChanges();
        }

        /// <summary>
        /// Passing checkAndSaveAltered as false skips saving the visible tab and writes whatever
        /// the altered copies already hold.
        /// </summary>
        public void ApplyChanges(bool checkAndSaveAltered = true)
        {
            // Returns at once when appState is already WRITING, before anything is changed.
            if (Solnonix.appState == APPSTATE.WRITING) return;
            if (!Solnonix.appStateIsConnOrPausedConn)
            {
                MyMessageBox.Show("Connection has been lost", MyMessageBox.Icons.CROSS);
                return;
            }

            string err = "";
            // State trace: appState becomes WRITING, then TogglePolling(false) stores WRITING as
            // prePauseState and sets PAUSED. Each exit below first calls TogglePolling(true),
            // which puts WRITING back, and only then assigns CONNECTED. That order must be kept,
            // or the state would be left at WRITING.
            Solnonix.appState = APPSTATE.WRITING;
            TogglePolling(false);

            if (checkAndSaveAltered)
            {
                // True means the tab's edits could not be saved, so SaveUI's message is shown and
                // nothing is written.
                if (CheckForAndSaveAltered(ref err))
                {
                    MyMessageBox.Show(err, MyMessageBox.Icons.CROSS);
                    TogglePolling(true);
                    Solnonix.appState = APPSTATE.CONNECTED;
                    return;
                }
            }

            // Simulator mode skips every device write and goes straight to committing the altered
            // copies locally.
            if (!Solnonix.isSimMode)
            {
                ReadWriteStatus readWriteStatusDialog;

                if (Solnonix.device.isZen)
                {
                    // When the logging list changed, online data viewing is reset and the download
                    // dialog for the existing log is shown first. Cancelling it abandons the whole
                    // apply, with nothing written.
                    if (Solnonix.deviceAlt.loggingListAltered)
                    {
                        ResetOnlineDataviewing(this, EventArgs.Empty);

                        DataLogDownload_ContainerUC downloadUC = new DataLogDownload_ContainerUC(Solnonix.deviceAlt.serial, Solnonix.deviceAlt.listLogging);
                        FormContainer formContainer = new FormContainer(downloadUC);
                        formContainer.UpdateTitle("Download data log");

                        if (formContainer.ShowDialog() == DialogResult.Cancel)
                        {
                            TogglePolling(true);
                            Solnonix.appState = APPSTATE.CONNECTED;
                            return;
                        }
                    }
                    else if (HasDataviewerDependantConfigChanged()) ResetOnlineDataviewing(this, EventArgs.Empty);

                    // A plugin change chosen in the altered copy is written before the
                    // configuration, as a separate macro write. Only on success is the plugin page
                    // marked unaltered and are the dependent controls refreshed.
                    if (Solnonix.deviceAlt.baseMacro != Solnonix.device.baseMacro || Solnonix.deviceAlt.baseMacroSubGroup != Solnonix.device.baseMacroSubGroup)
                    {
                        if (!PluginComms.UpdateMacro(Solnonix.deviceAlt.baseMacro, Solnonix.deviceAlt.baseMacroSubGroup))
                        {
                            MyMessageBox.Show("Error writing plugin", MyMessageBox.Icons.CROSS);
                            TogglePolling(true);
                            Solnonix.appState = APPSTATE.CONNECTED;
                            return;
                        }

                        managePlugins.currentUIaltered = false;
                        MacroChanged_UpdateAffectedControls();
                    }

                    // The import file path is filePath_importCustomMacro joined with the exported
                    // file name. A missing file is skipped without a message, and the file is
                    // deleted only after a successful write.
                    if (Solnonix.deviceAlt.importCustomMacro)
                    {
                        string macroFileName = Solnonix.filePath_importCustomMacro + Solnonix.deviceAlt.customMacroExpFileName;
                        if (File.Exists(macroFileName))
                        {
                            if (!PluginComms.UpdateMacro(macroFileName))
                            {
                                MyMessageBox.Show("Error writing plugin", MyMessageBox.Icons.CROSS);
                                TogglePolling(true);
                                Solnonix.appState = APPSTATE.CONNECTED;
                                return;
                            }

                            managePlugins.currentUIaltered = false;
                            MacroChanged_UpdateAffectedControls();
                            File.Delete(macroFileName);
                        }
                    }
                }

                // Any text the save step left in err stops the apply here, before the
                // configuration write. Polling is restored but no message is shown.
                if (err != "")
                {
                    TogglePolling(true);
                    Solnonix.appState = APPSTATE.CONNECTED;
                    return;
                }

                // On the field inputs tab the field device pair is written, otherwise the main
                // device pair. The modal dialog performs the write and reports the result through
                // success.
                readWriteStatusDialog = currTab == Tab.FIELD_INPUTS ? new ReadWriteStatus(Solnonix.fieldDevice, Solnonix.fieldDeviceAlt) : new ReadWriteStatus(Solnonix.device, Solnonix.deviceAlt);
                readWriteStatusDialog.ShowDialog();

                if (!readWriteStatusDialog.success)
                {
                    // If appState moved to DISCONNECTING during the write, the control disconnects
                    // instead of resuming polling. Otherwise a default message fills an empty err.
                    if (Solnonix.appState == APPSTATE.DISCONNECTING) Disconnect(false);
                    else
                    {
                        if (err == "") err = "Error writing to device";
                        MyMessageBox.Show(err, MyMessageBox.Icons.CROSS);
                        TogglePolling(true);
                        Solnonix.appState = APPSTATE.CONNECTED;
                    }
                    return;
                }
            }

            // Committing before Reload matters, because the tabs rebuild from the current device
            // objects, which only now hold the written values.
            AssignAlteredAsCurrentAndRestartEverything();
            Reload();
            Thread.Sleep(300); //sleep so that config controls all finish loading (RunFieldDeviceScalingOffsets_2point can trip this as it uses a thread + UI invoke wait)

            // After each successful apply, the overview's safety warning is shown for the three
            // Zigbee device types.
            if (Solnonix.device.deviceType == DeviceType.ZIGBEE_MODULE || Solnonix.device.deviceType == DeviceType.ZIGBEE_GATEWAY || Solnonix.device.deviceType == DeviceType.ZGBEE_BRIDGE)
                overview_ZigbeeUC.pnlSafetyWarning.Visible = true;

            DisableApply();
            SetupSimulatorInputOutputValues();

            // Same restore order as the early exits: TogglePolling(true) returns appState to
            // WRITING, and CONNECTED is then set over it.
            TogglePolling(true);
            Solnonix.appState = APPSTATE.CONNECTED;
        }

        /// <summary>
        /// Throws away pending edits by rebuilding both altered copies from the current devices. It
        /// then clears the visible tab's altered flag, reloads the tabs and hides the footer.
        /// </summary>
        private void DiscardChanges()
        {
            Solnonix.deviceAlt = new Device(Solnonix.device, false, false);
            Solnonix.fieldDeviceAlt = new Device(Solnonix.fieldDevice, false, false);

            UserControl ucOnScreen = GetUCFromClickedTab(currTab);
            BaseTabClassUC tabUC = ucOnScreen as BaseTabClassUC;

            tabUC.currentUIaltered = false;

            // Only the current tab's extra altered flags are cleared. Flags kept by tabs that are
            // not on screen keep their values.
            switch (currTab)
            {
                case Tab.SETPOINTS: setpointsUC.alarmMaskAltered = false; break;
                case Tab.LOGGING: loggingUC.loggingSettingsAltered = loggingUC.loggingListAltered = false; break;
                case Tab.XPORT_PRO: xportProSetupUC.pluginSettingsAltered = xportProSetupUC.xppSettingsAltered = false; break;
            }

            Reload();
            DisableApply();
        }

        /// <summary>
        /// Reloads the visible tab with isLoading set during the load. The Modbus tab is rebuilt
        /// through its top navigation instead of LoadUI. Modem, Ethernet and WiFi also rebuild
        /// their sub-tabs when one of those sub-tabs is current. Exceptions are shown to the user,
        /// but LoadUI's err text is not.
        /// </summary>
        private void ReloadCurrentTab_Zen16()
        {
            string err = "";

            UserControl ucOnScreen = GetUCFromClickedTab(currTab);
            BaseTabClassUC tabUC = ucOnScreen as BaseTabClassUC;

            try
            {
                tabUC.isLoading = true;
                switch (currTab)
                {
                    case Tab.MODBUS:
                        genericModbus_TopNavUC.SetupModbusTabs(true);
                        break;
                    case Tab.MODEM:
                    case Tab.ETHERNET:
                    case Tab.WIFI:
                        tabUC.isLoading = !tabUC.LoadUI(ref err);

                        switch (modemWiFi_TopNavUC.currTab)
                        {
                            case ModemWiFiXPortTab.MODEM:
                            case ModemWiFiXPortTab.WIFI:
                            case ModemWiFiXPortTab.ETHERNET:
                                modemWiFi_TopNavUC.SetupTabsForApp(Solnonix.device); //need to update tabs for switch plugins
                                break;
                        }

                        break;
                    default:
                        tabUC.isLoading = !tabUC.LoadUI(ref err);
                        break;
                }
            }

            catch (Exception ex)
            {
                string msg = "An error has prevented loading that page." + Environment.NewLine + ex.Message;
                MyMessageBox.Show(msg, MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.OK);
            }
            finally
            {
                // Runs after both success and an exception, so isLoading is always false once the
                // reload ends.
                tabUC.isLoading = false;
            }
        }

        /// <summary>
        /// Makes the written configuration current. UpdateConfig merges each altered copy into its
        /// current device. Write flags are then cleared on all four objects, so the next apply
        /// starts with nothing marked.
        /// </summary>
        private void AssignAlteredAsCurrentAndRestartEverything()
        {
            Solnonix.device.UpdateConfig(Solnonix.deviceAlt);

            Solnonix.fieldDevice.UpdateConfig(Solnonix.fieldDeviceAlt);

            Solnonix.device.UnsetAllWriteFlags();
            Solnonix.deviceAlt.UnsetAllWriteFlags();
            Solnonix.fieldDevice.UnsetAllWriteFlags();
            Solnonix.fieldDeviceAlt.UnsetAllWriteFlags();

            // Only the altered copies' per-channel lists are emptied. The current devices' lists
            // are left as they are.
            Solnonix.deviceAlt.listIMdata.Clear();
            Solnonix.fieldDeviceAlt.listIMdata.Clear();
            Solnonix.deviceAlt.listDIdata.Clear();
            Solnonix.deviceAlt.listTotData.Clear();
            Solnonix.deviceAlt.listAOData.Clear();
            Solnonix.deviceAlt.listSPdata.Clear();
            Solnonix.deviceAlt.listRelayData.Clear();
            Solnonix.deviceAlt.listAuxData.Clear();
            Solnonix.deviceAlt.listMBData.Clear();
            Solnonix.deviceAlt.listSecData.Clear();
            Solnonix.deviceAlt.listSensorData.Clear();
            Solnonix.deviceAlt.listTCData.Clear();
            Solnonix.deviceAlt.listDIOData.Clear(); 

            // The current logging list is replaced entry by entry, in order, with the altered
            // copy's list.
            Solnonix.device.listLogging.Clear();
            for (int i = 0; i < Solnonix.deviceAlt.listLogging.Count; i++)
            {
                Solnonix.device.listLogging.Add(Solnonix.deviceAlt.listLogging[i]);
            }
        }

        /// <summary>
        /// For isZen devices, reloads the visible tab and rebuilds the tab set. For other devices
        /// it reloads only the channel pages that apply: inputs when any input module data exists,
        /// setpoints for Merlin/Sentry and the two Zigbee types, and the Zigbee overview for those
        /// two types. The overview's err text is ignored.
        /// </summary>
        private void Reload()
        {
            string err = "";

            if (Solnonix.device.isZen)
            {
                ReloadCurrentTab_Zen16();
                SetupZen16Tabs();
            }
            else
            {
                if (Solnonix.device.listIMdata.Count > 0)
                {
                    inputsUC.ReloadChannel();
                }

                if (Solnonix.device.isMerlinSentry || Solnonix.device.deviceType == DeviceType.ZIGBEE_MODULE || Solnonix.device.deviceType == DeviceType.OVERHEAD_ZIGBEE)
                    setpointsUC.ReloadChannel();

                if (Solnonix.device.deviceType == DeviceType.ZIGBEE_MODULE || Solnonix.device.deviceType == DeviceType.OVERHEAD_ZIGBEE)
                    overview_ZigbeeUC.LoadUI(ref err);
            }
        }

        private void browser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            string urlpath = e.Url.ToString();

            if (urlpath.Contains("http://"))
            {
                if (browser.Url != null && lastUrl != "") browser.Url = new Uri(lastUrl);
                Process.Start(urlpath);
            }
        }

        /// <summary>
        /// Records lastUrl for browser_Navigating, passes the model name to the page and lets the
        /// on-screen tab customise the HTML. For the inputs, digital inputs and setpoints tabs, a
        /// pending postRefreshDivScroll is applied once and then cleared, so later loads do not
        /// scroll again. Drawing resumes here if it was suspended.
        /// </summary>
        private void browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            lastUrl = browser.Url != null ? browser.Url.ToString() : "";
            
            ExecuteScript(browser, "SetProductName", new object[] { Solnonix.device.modelName });

            UserControl ucOnScreen = GetUCFromClickedTab(currTab);
            BaseTabClassUC tabUC = ucOnScreen as BaseTabClassUC;

            tabUC.CustomizeHTML();

            if ((tabUC == inputsUC || tabUC == digitalInputsUC) || tabUC == setpointsUC)
            {
                if (postRefreshDivScroll != "")
                {
                    tabUC.ScrollToDivAndSelect(postRefreshDivScroll);
                    ScrollToDiv(postRefreshDivScroll);
                    postRefreshDivScroll = "";
                }
            }

            Helper.InvalidateAndRefreshControl(browser);

            if (drawingSuspended) ResumeDrawing(this);
        }

        /// <summary>
        /// The completion handler is detached while the scroll script runs and attached again
        /// before Refresh. If one subscription existed before, exactly one remains afterwards.
        /// </summary>
        public void ScrollToDiv(string divID)
        {
            browser.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(browser_DocumentCompleted);
            ExecuteScript(browser, "ScrollToDiv", new object[] { divID });
            browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(browser_DocumentCompleted);
            browser.Refresh();
        }

        /// <summary>
        /// Any failure, including a result that is not a number, returns 0.
        /// </summary>
        public int GetBrowserScrollYpos()
        {
            try
            {
                return Convert.ToInt32(browser.StringByEvaluatingJavaScriptFromString("GetScrollYpos()"));
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// Builds a JavaScript call string from the function name and arguments. Strings are quoted
        /// and escaped, bools are lowercased to JS literals, and other values use ToString.
        /// Example: "ScrollToDiv" with {"a\"b", true, 5} becomes ScrollToDiv("a\"b", true, 5). A
        /// null argument throws inside the try, so no script runs. Errors are swallowed, and the
        /// method returns true whether or not the script ran.
        /// </summary>
        public bool ExecuteScript(WebKitBrowser pBrowser, string functionName, object[] args)
        {
            try
            {
                string strCmd = functionName + "(";
                for (int j = 0; j < args.Length; j++)
                {
                    if (j != 0)
                    {
                        strCmd += ", ";
                    }
                    if (args[j].GetType().Equals(typeof(string)))
                    {
                        strCmd += "\"";
                    }

                    string arg = (args[j].GetType() == typeof(bool)) ? args[j].ToString().ToLower() : args[j].ToString();
                    // Backslashes are doubled before quotes are escaped. Reversing the order would
                    // double the backslashes just added in front of the quotes.
                    if (args[j].GetType() == typeof(string)) arg = arg.Replace("\\", "\\\\").Replace("\"", "\\\"");

                    strCmd += arg;
                    if (args[j].GetType() == typeof(string))
                    {
                        strCmd += "\"";
                    }
                }
                strCmd += ")";

                pBrowser.StringByEvaluatingJavaScriptFromString(strCmd);
            }
            catch (Exception) { }

            return true;
        }

        /// <summary>
        /// Lets other controls turn polling on or off through an event carrying the desired state.
        /// </summary>
        private void ToggleComms(object sender, EventArgs<bool> e_ToggleState)
        {
            TogglePolling(e_ToggleState.value);
        }

        /// <summary>
        /// Pausing saves appState only when it is not already PAUSED, so a second pause cannot
        /// overwrite the saved state with PAUSED. Resuming restores the saved state only from
        /// PAUSED. Pausing also cancels a poll in progress and shows the wait cursor until polling
        /// resumes.
        /// </summary>
        private void TogglePolling(bool toggleOn)
        {
            Cursor = toggleOn ? Cursors.Default : Cursors.WaitCursor;

            if (toggleOn)
            {
                if (Solnonix.appState == APPSTATE.PAUSED)
                {
                    Solnonix.appState = Solnonix.prePauseState;
                }

                timerPoll.Enabled = true;
                timerPoll.Start();
            }
            else
            {
                if (Solnonix.appState != APPSTATE.PAUSED)
                {
                    Solnonix.prePauseState = Solnonix.appState;
                    Solnonix.appState = APPSTATE.PAUSED;
                }

                debugTimer = DateTime.Now;
                timerPoll.Stop();
                timerPoll.Enabled = false;
                polling.CancelPolling();
            }
        }

        /// <summary>
        /// In simulator mode with a modem or WiFi, a tick only simulates signal strength and the
        /// timer keeps running. Otherwise the timer is stopped at each tick so only one poll runs
        /// at a time. In states other than CONNECTED or SEARCHING the timer stays stopped. A busy
        /// poller gets a retry on the next tick. A new poll is left to polling_Completed to restart
        /// the timer.
        /// </summary>
        private void timerPoll_Tick(object sender, EventArgs e)
        {
            if (Solnonix.isSimMode && (Solnonix.device.hasModem || Solnonix.device.hasWifi))
            {
                SimMode_SimulateSignalStrength();
            }
            else
            {
                timerPoll.Stop();
                timerPoll.Enabled = false;

                if (Solnonix.appState != APPSTATE.CONNECTED && Solnonix.appState != APPSTATE.SEARCHING) return;

                if (polling.isBusy)
                {
                    timerPoll.Enabled = true;
                    timerPoll.Start();
                }
                else
                {
                    polling.StartPolling(PackPollingInfo());
                }
            }
        }

        /// <summary>
        /// Gathers, when each poll starts, the UI values the poller receives: the PC ID, the tab,
        /// the selected input channel and panel visibility. overviewLiveDataVisible is false when
        /// the overview's data view has not been created.
        /// </summary>
        private ConfigPollingInfo PackPollingInfo()
        {
            ConfigPollingInfo info = new ConfigPollingInfo();
            info.pcID = pcID;
            info.currTab = currTab;
            info.pnlScalingOffsetsVisible = inputsUC.pnlScalingOffset_PrimaryContent.Visible;
            info.inputsChannel = inputsUC.selChannel;
            info.overviewLiveDataVisible = overview_Zen16UC.dataOverview != null && overview_Zen16UC.dataOverview.Visible;

            return info;
        }

        /// <summary>
        /// Outside CONNECTED or SEARCHING, returns without restarting the timer, so polling stays
        /// stopped. Live values are updated only when the connection check passes and the poll
        /// succeeded. A cancelled poll leaves the timer stopped until TogglePolling(true) starts it
        /// again.
        /// </summary>
        private void polling_Completed(object sender, EventArgs<bool> e_CanceledFlag)
        {
            if (Solnonix.appState != APPSTATE.CONNECTED && Solnonix.appState != APPSTATE.SEARCHING) return;

            if (ProcessConnectionChange() && polling.success)
            {
                PollingCompleted_WorkBench();
            }

            if (!e_CanceledFlag.value)
            {
                timerPoll.Enabled = true;
                timerPoll.Start();
            }
        }

        /// <summary>
        /// Handles three cases. A new device or a forced reread discards pending edits, clears the
        /// tab and reconnects, then returns true. Any state other than CONNECTED shows the error
        /// icon and returns false. CONNECTED shows the connected icon and returns true. The icon
        /// path kept in Tag means the image file is loaded only when the status changes.
        /// </summary>
        private bool ProcessConnectionChange()
        {
            if (polling.newDeviceDiscovered || Solnonix.device.forceCompleteReread)
            {
                if (polling.newDeviceDiscovered)
                    MyMessageBox.Show("New device detected!", MyMessageBox.Icons.INFORMATION);
                
                polling.newDeviceDiscovered = false;
                Solnonix.device.forceCompleteReread = false;

                DiscardChanges();
                HideSideNavPanels();
                currTab = Tab.NULL;
                PerformConnection(false);

                if (Solnonix.device.isMerlinSentry) SetupTabsDependentOnHardware_Merlin();

                return true;
            }
            else if (Solnonix.appState != APPSTATE.CONNECTED)
            {
                string imgPath_Error = Solnonix.filePath_Gen + imgStatusError;
                if (pnlConnStatus.Tag == null || pnlConnStatus.Tag.ToString() != imgPath_Error)
                {
                    // The previous image is disposed only after the new one is assigned, so the
                    // panel never holds a disposed image.
                    Image oldImg = pnlConnStatus.BackgroundImage;
                    pnlConnStatus.BackgroundImage = Image.FromFile(imgPath_Error);
                    oldImg?.Dispose();
                    pnlConnStatus.Tag = imgPath_Error;
                }

                return false;
            }
            else
            {
                string imgPath_OK = Solnonix.filePath_Gen + imgStatusConnected;
                if (pnlConnStatus.Tag == null || pnlConnStatus.Tag.ToString() != imgPath_OK)
                {
                    Image oldImg = pnlConnStatus.BackgroundImage;
                    pnlConnStatus.BackgroundImage = Image.FromFile(imgPath_OK);
                    oldImg?.Dispose();
                    pnlConnStatus.Tag = imgPath_OK;
                }

                return true;
            }
        }

        /// <summary>
        /// Returns at once for Zigbee gateways and bridges. Otherwise it updates the selected
        /// input's value text, then draws the input/output graph only for channel 1 or 2 and only
        /// with more than one point. firstGraph makes the graph panel and output labels visible
        /// once. Exceptions are swallowed.
        /// </summary>
        private void PollingCompleted_Toolbox()
        {
            try
            {
                if (Solnonix.device.deviceType == DeviceType.ZIGBEE_GATEWAY || Solnonix.device.deviceType == DeviceType.ZGBEE_BRIDGE)
                {
                    return;
                }

                inputsUC.lblNoOutputLoop.Visible = Solnonix.device.isTransmitter && polling.noLoopPower;

                if (Solnonix.device.isMerlinSentry)
                {
                    UpdateSevenSeg_MerlinSentry();
                    lblRawVal.Text = "Raw Value: " + polling.stRawVal_Primary;
                    lblResult.Text = "Processed: " + polling.stProcVal;
                }
                else if (Solnonix.device.deviceType == DeviceType.ZIGBEE_MODULE || Solnonix.device.deviceType == DeviceType.OVERHEAD_ZIGBEE || Solnonix.device.isTransmitter)
                {
                    int imIndex = Solnonix.device.GetIMdataIndexUsingChanNum(inputsUC.selChannel);

                    if (imIndex != -1)
                    {
                        inputsUC.UpdateValueText(Solnonix.device.listIMdata[imIndex].currentValue);
                    }
                }

                List<decimal> xVals = new List<decimal>();
                List<decimal> yVals = new List<decimal>();
                if (inputsUC.GetSelectedChannelAsInt() == 1)
                {
                    xVals = polling.listdecInputVals_Ch1;
                    yVals = polling.listdecOutputVals_Ch1;
                }
                else if (inputsUC.GetSelectedChannelAsInt() == 2)
                {
                    xVals = polling.listdecInputVals_Ch2;
                    yVals = polling.listdecOutputVals_Ch2;
                }

                if (xVals.Count > 1 || yVals.Count > 1)
                {
                    inputsUC.DrawGraph(firstGraph, xVals, yVals);
                    UpdateOutputValue();

                    if (firstGraph)
                    {
                        firstGraph = false;
                        inputsUC.pnlGraphContainer.Visible = true;
                        inputsUC.lblAOVal.Visible = true;
                        inputsUC.lblAOValUnit.Visible = true;
                    }

                    Helper.InvalidateAndRefreshControl(inputsUC.lblAOValUnit);
                    Helper.InvalidateAndRefreshControl(inputsUC.lblAOVal);
                }

                if (inputsUC.pnlScalingOffset_PrimaryContent.Visible && inputsUC.cmbPrimaryScalingOffsetMode.SelectedIndex == inputsUC.twoPointIndexPrimary)
                {
                    // In the two-point scaling view, Merlin/Sentry shows the processed value as
                    // its raw reading, while other devices show the primary raw value.
                    string rawVal = Solnonix.device.isMerlinSentry ? polling.stProcVal : polling.stRawVal_Primary;
                    inputsUC.scalingOffsetUC.txtRawVal.Text = Helper.FormatValStringWithDP(rawVal, inputsUC.scalingOffsetUC.g_DPinput);
                    Helper.InvalidateAndRefreshControl(inputsUC.scalingOffsetUC.txtRawVal);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Updates the log position on every poll, then only the current tab's live values.
        /// Exceptions are swallowed, so polling_Completed still reaches its timer restart.
        /// </summary>
        private void PollingCompleted_WorkBench()
        {
            if (loggingUC != null) loggingUC.UpdateLogPosition(polling.logPosition);

            try
            {
                if (currTab == Tab.INPUTS || currTab == Tab.FIELD_INPUTS)
                {
                    sideNavCh_WorkBenchUC.UpdateLiveVals();

                    int imIndex = Solnonix.device.GetIMdataIndexUsingChanNum(inputsUC.selChannel);
                    int secondaryIndex = Solnonix.device.GetSecDataIndexUsingChanNum(inputsUC.selChannel);

                    // The secondary value and state default to empty and NORMAL when the channel
                    // has no secondary data.
                    string tempVal = "";
                    InputState tempInputState = InputState.NORMAL;
                    if (secondaryIndex != -1)
                    {
                        tempVal = Solnonix.device.listSecData[secondaryIndex].currentValue;
                        tempInputState = Solnonix.device.listSecData[secondaryIndex].inputState;
                    }

                    if (imIndex != -1)
                    {
                        IMDataClass im = Solnonix.device.listIMdata[imIndex];

                        // For CONDUCTANCE, the temperature is taken from the input module just
                        // before it in listIMdata, only when that entry is a COND_TEMP_PROBE. For
                        // example, a channel at index 3 reads index 2. For COND_PH, the
                        // temperature value comes from the poll, and the state comes from the
                        // channel named in phTempSourceChannel when one is set.
                        if (im.imType == IMtype.CONDUCTANCE || im.imType == IMtype.COND_PH)
                        {
                            string tempVal2 = "";
                            InputState tempInputState2 = InputState.NORMAL;

                            if (im.imType == IMtype.CONDUCTANCE)
                            {
                                IMDataClass im2 = Solnonix.device.listIMdata[imIndex - 1];
                                tempVal2 = im2.imType == IMtype.COND_TEMP_PROBE ? im2.currentValue : "";
                                tempInputState2 = im2.imType == IMtype.COND_TEMP_PROBE ? im2.inputState : InputState.NORMAL;
                            }
                            else
                            {
                                if (im.phTempSourceChannel != "")
                                {
                                    int tempIndex = Solnonix.device.GetIMdataIndexUsingChanNum(im.phTempSourceChannel);
                                    tempInputState2 = Solnonix.device.listIMdata[tempIndex].inputState;
                                }
                                tempVal2 = polling.stPhProbeTemp;
                            }

                            inputsUC.UpdateValueText_Conductance_Ph(im.currentValue, tempVal2);
                            inputsUC.UpdateInputState_Conductance_Ph(im.inputState, tempInputState2);
                        }
                        else
                        {
                            inputsUC.UpdateInputState(im.inputState, tempInputState);
                            inputsUC.UpdateValueText(im.currentValue, tempVal);
                        }

                        // The calibration raw value is the processed channel 1 data for
                        // conductance and the measured pH millivolts for COND_PH. Both are
                        // formatted with the input decimal places.
                        if (inputsUC.isConductanceCalibrationVisible && im.imType == IMtype.CONDUCTANCE)
                        {
                            inputsUC.SetRawValueConductance(Helper.FormatValStringWithDP(polling.stProcessedData_Ch1, inputsUC.scalingOffsetUC.g_DPinput));
                        }

                        if (inputsUC.isConductanceCalibrationVisible && im.imType == IMtype.COND_PH)
                        {
                            inputsUC.SetRawValueConductance(Helper.FormatValStringWithDP(polling.stMeasurePhMv, inputsUC.scalingOffsetUC.g_DPinput));
                        }
                    }

                    // Both scaling panels write the same raw-value box. If both match, the
                    // secondary value, written second, is the one left showing.
                    if (inputsUC.pnlScalingOffset_PrimaryContent.Visible && inputsUC.cmbPrimaryScalingOffsetMode.SelectedIndex == inputsUC.twoPointIndexPrimary)
                    {
                        inputsUC.scalingOffsetUC.txtRawVal.Text = Helper.FormatValStringWithDP(polling.stRawVal_Primary, inputsUC.scalingOffsetUC.g_DPinput);
                        Helper.InvalidateAndRefreshControl(inputsUC.scalingOffsetUC.txtRawVal);
                    }

                    if (inputsUC.pnlScalingOffset_SecondaryContent.Visible && inputsUC.cmbSecondaryScalingOffsetMode.SelectedIndex == inputsUC.twoPointIndexPrimary)
                    {
                        inputsUC.scalingOffsetUC.txtRawVal.Text = Helper.FormatValStringWithDP(polling.stRawVal_Secondary, inputsUC.scalingOffsetUC.g_DPinput);
                        Helper.InvalidateAndRefreshControl(inputsUC.scalingOffsetUC.txtRawVal);
                    }
                }
                else if (currTab == Tab.DI)
                {
                    // The stateful flag of each digital input is recomputed every poll from its
                    // sensor type before the side navigation refreshes. Selected channels are
                    // 1-based, so channel 1 reads index 0.
                    for (int i = 0; i < Solnonix.device.listDIdata.Count; i++)
                    {
                        Solnonix.device.listDIdata[i].isStatefulValue = Solnonix.device.listDIdata[i].sensorTypeDI == SensorTypeDI.STATUS;
                    }

                    sideNavCh_WorkBenchUC.UpdateLiveVals();
                    DIDataClass di = Solnonix.device.listDIdata[digitalInputsUC.GetSelectedChannelAsInt() - 1];

                    if (di.sensorTypeDI == SensorTypeDI.STATUS) digitalInputsUC.ToggleCurrentState(di.currentState);
                    else digitalInputsUC.UpdateValueText(di.currentValue);
                }
                else if (currTab == Tab.TOT)
                {
                    sideNavCh_WorkBenchUC.UpdateLiveVals();
                    int totIndex = totalizersUC.GetSelectedChannelAsInt() - 1;
                    totalizersUC.UpdateValueText(Solnonix.device.listTotData[totIndex].currentValue);
                }
                else if (currTab == Tab.TEMP)
                {
                    sideNavCh_WorkBenchUC.UpdateLiveVals();
                    int tempIndex = temperatureControlUC.GetSelectedChannelAsInt() - 1;
                    temperatureControlUC.UpdateValueText();
                }
                else if (currTab == Tab.AUX)
                {
                    sideNavCh_WorkBenchUC.UpdateLiveVals();
                    string val = Solnonix.device.listAuxData[auxiliaryUC.GetSelectedChannelAsInt() - 1].currentValue;
                    auxiliaryUC.UpdateValueText(val);
                }
                else if (currTab == Tab.SENSOR)
                {
                    sideNavCh_WorkBenchUC.UpdateLiveVals();

                    SensorDataClass tempSensorData = Solnonix.device.listSensorData[sensorsUC.GetSelectedChannelAsInt() - 1];
                    sensorsUC.UpdateTemperatureValueText(tempSensorData.GetTemperatureValue());
                    sensorsUC.UpdateHumidityValueText(tempSensorData.GetHumidityValue());
                    sensorsUC.UpdateVocValueText(tempSensorData.GetVocValue());
                    sensorsUC.UpdateDewPointValueText(tempSensorData.GetDewPointValue());
                }
                else if (currTab == Tab.MODBUS)
                {
                    genMbMessagesUC.UpdateErrorStatus(genMbMessagesUC.GetSelectedChannelAsInt());
                    sideNavCh_WorkBenchUC.UpdateLiveVals();
                }
                else if (currTab == Tab.RETRANS)
                {
                    // Retransmission outputs are matched by channel number, not by list position.
                    foreach (AODataClass tempAO in Solnonix.device.listAOData)
                    {
                        if (retransmissionUC.selChannel == tempAO.channel) retransmissionUC.UpdateValueText(tempAO.currentValue);
                    }
                    sideNavCh_WorkBenchUC.UpdateLiveVals();
                }
                else if (currTab == Tab.SETPOINTS)
                {
                    // Every setpoint is marked stateful before the side navigation refreshes.
                    for (int i = 0; i < Solnonix.device.listSPdata.Count; i++)
                    {
                        Solnonix.device.listSPdata[i].isStatefulValue = true;
                    }

                    sideNavCh_WorkBenchUC.UpdateLiveVals();
                }
                else if (currTab == Tab.RELAYS)
                {
                    sideNavCh_WorkBenchUC.UpdateLiveVals();
                }
                else if (currTab == Tab.DIGITALIO)
                {
                    digital_IOUC.UpdateDigitalIO();
                }
                else if (currTab == Tab.REMOTEIO)
                {
                    ioStatus.UpdateStatus(Solnonix.device.remIOData);
                    Helper.InvalidateAndRefreshControl(ioStatus);
                }
                else if (currTab == Tab.OVERVIEW)
                {
                    overview_Zen16UC.UpdatePowerSupplyReading();
                }
                else if (currTab == Tab.MODEM && Solnonix.device.hasModem)
                {
                    modemSetupUC.UpdateSignalStrengthAndDNS();
                    modemSetupUC.UpdateSignalQuality();
                    modemSetupUC.UpdateStatus();
                    modemSetupUC.UpdateModemInfo();
                }
                else if (currTab == Tab.ETHERNET && Solnonix.device.hasEthernet)
                {
                    ethernetUC.UpdateStatus();
                }
                else if (currTab == Tab.WIFI && Solnonix.device.hasWifi)
                {
                    wifiSetupUC.UpdateSignalStrengthAndDNS();
                    wifiSetupUC.UpdateStatus();
                    // When wifiData is null, the expression is null, which differs from STATIC, so
                    // the dynamic IP settings are still refreshed.
                    if (Solnonix.device.wifiData?.ipMode.value != IP_Mode.STATIC) wifiSetupUC.UpdateDynamicIPSettings();
                }
                else if (currTab == Tab.XPORT_PRO && Solnonix.device.baseMacro == BaseMacro.XPORT_PRO)
                {
                    xportProSetupUC.UpdateDynamicIPSettings();
                    xportProSetupUC.UpdateStatus();
                }
                else if (currTab == Tab.LOGGING)
                {
                    loggingUC.UpdateStatus();
                }
            }
            catch (Exception) { }
        }
    }
}
