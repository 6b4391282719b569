/*
 * Switches tabs and channels in the main view and runs the connect and simulate flows. A channel
 * pick goes through ForceApplyChangesBeforeTabChange, then ReadChannelInfo reads the device and
 * loads the tab control behind a loading banner. Next, FormatChImagesDependingOnTab fills the side
 * nav and UpdateUIToNewChannel_Zen16 shows the tab. The methods share currTab, showBrowser and the
 * device objects on Solnonix, which pick the device pair, side nav and help page. Polling is
 * switched off around device reads and back on afterwards. ReadChannelInfo leaves drawing
 * suspended for its caller to resume. A connect tests the link and reads the config, then checks
 * repair, lock and PC ID before PerformConnection.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Collections.Generic;
using System.IO;//used in reading txt file stream
using WebKit;
using WorkBench;
using WorkBench.ComClasses;
using WorkBench.HTML;
using WorkBench.DataClasses;
using WorkBench.RegMaps;
using WorkBench.UserControls.Configurator;
using WorkBench.UI.UserControls_Gen;
using WorkBench.UI.Configurator.ModemWiFi;
using WorkBench.UserControls.Configurator.RemoteIO;
using WorkBench.Forms;
using Define.ModbusMaster;
using Define.Utilities;

#endregion

namespace WorkBench.UserControls
{
	public partial class MainUC : UserControl
	{
        /// <summary>
        /// Chooses which channel side nav and top nav are visible for newTab and fits the apply
        /// footer beside the visible side nav. The Modbus layout and the top-nav visibility are
        /// read from currTab rather than newTab, so currTab should already hold the new tab. An
        /// empty selChannelOnNewTab skips rebuilding the channel images.
        /// </summary>
        private void SetupSideAndTopNavForNewTab(Tab newTab, string selChannelOnNewTab)
		{
            // At most one of these flags decides the footer width below; when all stay false the
            // footer spans the full content panel.
            bool showSideNavCh_WorkBench = false;
			bool showSideNavCh_Toolbox = false;
			bool showSideNavCh_P2P = false;
		
			Device device;
			// FIELD_INPUTS works on the field device pair; every other tab uses the main device
			// pair.
			device = newTab == Tab.FIELD_INPUTS ? Solnonix.fieldDevice : Solnonix.device;
			Device deviceAlt;
			deviceAlt = newTab == Tab.FIELD_INPUTS ? Solnonix.fieldDeviceAlt : Solnonix.deviceAlt;

			// Names and units are cached on the device, so these reads run only until the flags
			// are set. Their results are not checked here; ReadChannelInfo does the checked reads.
			if (!device.allNamesHaveBeenRead) device.ReadAllNames (ref deviceAlt);
			if (!device.allEngUnitsHaveBeenRead) device.ReadAllEngUnits (ref deviceAlt);

			// Only tabs in this list can show the workbench channel side nav; for any other tab
			// the flag stays false and the nav is hidden.
			Tab[] tabArrayShowNames = new Tab[] { Tab.INPUTS, Tab.FIELD_INPUTS, Tab.CONTROL_OUTPUTS, Tab.DI, Tab.TOT, Tab.TEMP,  Tab.RETRANS, Tab.SETPOINTS, Tab.AUX, Tab.MODBUS, Tab.RELAYS, Tab.SENSOR };
			foreach (Tab tab in tabArrayShowNames)
				if (tab.Equals (newTab)) {
					// On the Modbus tab the side nav sits at the content panel's origin, (134,
					// 104) in the designer layout. It is shown only under the MESSAGE top tab; for
					// other Modbus sub-tabs the messages control is shifted right by the side nav
					// width instead.
					if (currTab == Tab.MODBUS) {
						sideNavCh_WorkBenchUC.Location = new Point(134, 104);
						if (genericModbus_TopNavUC.currTab != GenericModbusTopTab.MESSAGE) {
							showSideNavCh_WorkBench = false;
							genMbMessagesUC.Location = new Point(sideNavCh_WorkBenchUC.Width, 0);
						} else
							showSideNavCh_WorkBench = true;
					} else {
						showSideNavCh_WorkBench = true;
						// Elsewhere the nav sits right of the tab strip and below the header,
						// which is (134, 64) with the designer's 134-wide strip and 64-high
						// header.
						sideNavCh_WorkBenchUC.Location = new Point(pnlZen16nav.Width, pnlHeader.Height);
					}

					break;
				}
			// Channel images are rebuilt only when the side nav will be visible and a channel name
			// was given.
			if (showSideNavCh_WorkBench && selChannelOnNewTab != "")
				FormatChImagesDependingOnTab (newTab, selChannelOnNewTab);

			UpdateLiveValuesFromTab(newTab);

			// The footer is narrowed by the side nav width and moved right by the same amount. For
			// example, an 846-wide content panel with a 150-wide nav gives a 696-wide footer at x
			// = 150.
			if (showSideNavCh_WorkBench) {
				sideNavCh_WorkBenchUC.Visible = true;
				sideNavCh_WorkBenchUC.BringToFront ();
				pnlApplyFooter.Size = new Size (pnlContent.Width - sideNavCh_WorkBenchUC.Width, pnlApplyFooter.Height);
				pnlApplyFooter.Location = new Point (sideNavCh_WorkBenchUC.Width, pnlApplyFooter.Location.Y);
			} else {
				sideNavCh_WorkBenchUC.Visible = false;
			}
			
			if (showSideNavCh_Toolbox) {
				sideNavCh_ToolBoxUC.Visible = true;
				sideNavCh_ToolBoxUC.BringToFront ();
				pnlApplyFooter.Size = new Size (pnlContent.Width - sideNavCh_ToolBoxUC.Width, pnlApplyFooter.Height);
				pnlApplyFooter.Location = new Point (sideNavCh_ToolBoxUC.Width, pnlApplyFooter.Location.Y);
			} else {
				sideNavCh_ToolBoxUC.Visible = false;
			}
			
			if (showSideNavCh_P2P) {
				sideNavCh_P2PSetpointsUC.Visible = true;
				sideNavCh_P2PSetpointsUC.BringToFront ();
				pnlApplyFooter.Size = new Size (pnlContent.Width - sideNavCh_P2PSetpointsUC.Width, pnlApplyFooter.Height);
				pnlApplyFooter.Location = new Point (sideNavCh_P2PSetpointsUC.Width, pnlApplyFooter.Location.Y);
			} else {
				sideNavCh_P2PSetpointsUC.Visible = false;
            }

            // With no side nav shown, the footer goes back to full width at x = 0, which undoes a
            // narrowing left by an earlier tab.
            if (!showSideNavCh_WorkBench && !showSideNavCh_Toolbox && !showSideNavCh_P2P) {
                pnlApplyFooter.Size = new Size(pnlContent.Width, pnlApplyFooter.Height);
                pnlApplyFooter.Location = new Point(0, pnlApplyFooter.Location.Y);
            }
            // Each top nav is set visible on its own tab and hidden in the else branch, so leaving
            // a tab hides its top nav.
            if (currTab == Tab.REMOTEIO) {
                remoteIO_TopNavUC.Visible = true;
                remoteIO_TopNavUC.BringToFront();
            } else {
                remoteIO_TopNavUC.Visible = false;
            }
            if (currTab == Tab.MODBUS) {
                genericModbus_TopNavUC.Visible = true;
                genericModbus_TopNavUC.BringToFront();
            } else {
                genericModbus_TopNavUC.Visible = false;
            }
            if (currTab == Tab.XPORT_PRO) {
                modemWiFi_TopNavUC.Visible = true;
                modemWiFi_TopNavUC.BringToFront();
            } else {
                modemWiFi_TopNavUC.Visible = false;
            }
		}
		
		/// <summary>
		/// Passes the main device's channel bases for currTab to the workbench side nav; when
		/// GetArrayOfChannelsBases returns null the side nav is left as it was.
		/// </summary>
		private void UpdateLiveValuesFromTab(Tab tab) {
			Device device;
			device = currTab == Tab.FIELD_INPUTS ? Solnonix.fieldDevice : Solnonix.device;
			var channelsbase = Solnonix.device.GetArrayOfChannelsBases (currTab);
			
			if (channelsbase != null) {
				sideNavCh_WorkBenchUC.UpdateInfo (channelsbase);
			}
		}
		
		//called when loading new view iff is connected
		private void UpdateBrowserToTab(Tab tab) {

			// An empty page name means the tab has no help page, so showBrowser is cleared;
			// callers such as ChannelSelected copy showBrowser into browser.Visible.
			string htmlPage = "";
            htmlPage = HTMLHelper.GetHelpPage_WorkBench(tab, connectWorkBenchUC.selectedConType);
            if (htmlPage == "")
                showBrowser = false;
            else
            {
                // The URL is a plain concatenation, so urlDir needs its trailing separator, and
                // the result must be an absolute URI or the Uri constructor throws.
                browser.Url = new Uri(HTMLHelper.urlDir + htmlPage);
                showBrowser = true;
            }
		}

        /// <summary>
        /// Same rule as the Tab overload, with the help page chosen by the Modem/WiFi/XPort
        /// sub-tab.
        /// </summary>
        private void UpdateBrowserToTab(ModemWiFiXPortTab modemWiFiXPortTab) {
            string htmlPage = HTMLHelper.GetHelpPage_ModemWiFi(modemWiFiXPortTab);
            if (htmlPage == "")
                showBrowser = false;
            else
            {
                browser.Url = new Uri(HTMLHelper.urlDir + htmlPage);
                showBrowser = true;
            }
        }
		
		/// <summary>
		/// Plugins uses the Switch button in place of Apply. Both occupy the same footer spot at
		/// (711, 8), so exactly one is visible. The prompt text changes to match, and every other
		/// tab restores Apply and the default text.
		/// </summary>
		private void ChangeApplyBarImages(Tab tab) {
			ApplyThemeForCurrentTab(tab);

			pnlApply.Visible = tab != Tab.PLUGINS;
			pnlSwitch.Visible = tab == Tab.PLUGINS;
			lblUnappliedChanges.Text = tab == Tab.PLUGINS ? "Switch Plugins?" : "Your configuration has unapplied changes";
		}
		
		/// <summary>
		/// The footer theme comes from the tab's control: its apply image file, footer back color
		/// and text color. The control must derive from BaseTabClassUC; otherwise the as-cast
		/// yields null and the first member access throws.
		/// </summary>
		private void ApplyThemeForCurrentTab(Tab tab) {
			UserControl currUC = GetUCFromClickedTab (tab);
            BaseTabClassUC currTabUC = currUC as BaseTabClassUC;
			//set apply footer images
			if (currTabUC.applyImage != "") {
				Image oldApplyImage = pnlApply.BackgroundImage;
				pnlApply.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + currTabUC.applyImage);
				oldApplyImage?.Dispose();
			}
			//set apply footer colors
			pnlApplyFooter.BackColor = currTabUC.footerColor;
			lblUnappliedChanges.ForeColor = currTabUC.applyTextColor;
		}
		
		//return true iff successful - shows error messages on its own
		private bool ReadChannelInfo(Tab tab, string channel) { //shows loader loadUC
			// Polling is off while the device is read so timer requests do not interleave with
			// these reads. It is switched back on at the single return at the end, whether or not
			// the reads succeeded.
			TogglePolling(false);

			bool success = true;
			// Modbus slots are re-read only when arriving at MODBUS from another tab; picking
			// another channel while already on MODBUS keeps the slots read before.
			bool reReadMbSlots = tab != currTab;
			bool channelChanged = false;
			
			UserControl currUC = GetUCFromClickedTab (tab);
			// Both casts target the same control: baseChannelUC is null for tabs without channels,
			// while baseTabUC is needed for every tab.
			BaseChannelClassUC baseChannelUC = currUC as BaseChannelClassUC;
            BaseTabClassUC baseTabUC = currUC as BaseTabClassUC;
			
			// Builds the banner text; for example, loadingText "Inputs" with channel "3" gives
			// "Reading Inputs 3 ...", and a tab without channels gives "Reading Inputs ...".
			string bannerText = "Reading " + baseTabUC.loadingText;
			if (baseChannelUC != null) {
				channelChanged = channel != baseChannelUC.selChannel;
				baseChannelUC.selChannel = channel;
				bannerText += " " + channel;
			}
			bannerText += " ...";

			// Picks the side nav the loader must leave room for. Zen uses the workbench nav and
			// MerlinSentry the toolbox nav. COMPLETEU and EXTRU use the P2P nav on Setpoints and
			// the toolbox nav elsewhere. Any other device leaves it null.
			UserControl ucInUse = null; // set for the tabs that load when waiting for a request
			if (Solnonix.device.isZen) {
                ucInUse = sideNavCh_WorkBenchUC;
			} else {
				if (Solnonix.device.isMerlinSentry) {
					ucInUse = sideNavCh_ToolBoxUC;
				} else {
					if (Solnonix.device.deviceType == Define.ProductInfo.DeviceType.COMPLETEU || Solnonix.device.deviceType == Define.ProductInfo.DeviceType.EXTRU) {
						ucInUse = tab == Tab.SETPOINTS ? (UserControl)sideNavCh_P2PSetpointsUC : sideNavCh_ToolBoxUC;
					}
				}
			}
            // The banner is offset by the nav width only when that nav exists and is visible;
            // otherwise the width passed is 0.
            loadingUC.UpdateBanner(bannerText, ucInUse != null && ucInUse.Visible, ucInUse != null ? ucInUse.Width : 0);
            ShowUCinPanel(pnlContent, loadingUC, true); // shows loader

			// Drawing is not resumed in this method; ChannelSelected resumes it after updating the
			// side nav.
			SuspendDrawing(this);
			// Only Zen devices do checked reads here; for other devices success stays true and the
			// tab goes straight to LoadUI.
			if (Solnonix.device.isZen) {
				switch (tab) {
				case Tab.REMOTEIO:
					remoteIO_TopNavUC.Visible = true;
					remoteIO_TopNavUC.BringToFront();
					break;
				default:
					if (baseChannelUC != null) {
						sideNavCh_WorkBenchUC.Visible = true;
						sideNavCh_WorkBenchUC.BringToFront();
					}
					break;
				}

				Device device = tab == Tab.FIELD_INPUTS ? Solnonix.fieldDevice : Solnonix.device;
				Device deviceAlt = tab == Tab.FIELD_INPUTS  ? Solnonix.fieldDeviceAlt : Solnonix.deviceAlt;
				// Each read runs only if the earlier ones succeeded, so the first failure skips
				// the rest and the tab UI is not loaded.
				if (!device.allNamesHaveBeenRead)
					success = device.ReadAllNames (ref deviceAlt);

				if (success && !device.allEngUnitsHaveBeenRead)
					success = device.ReadAllEngUnits (ref deviceAlt);

				if (success && !device.allChannelDecimalsHaveBeenRead)
					success = device.ReadAllDecimalPlaces ();

				if (success && reReadMbSlots && tab == Tab.MODBUS)
					success = Config_ReadWrites.ReadMbSlots ();
            }

            if (success) {
                string errorMsg = "";
                try {
                    // isLoading marks the control as being populated; after LoadUI it holds the
                    // negation of LoadUI's result, so a value still true signals failure to the
                    // check below.
                    baseTabUC.isLoading = true;
                    switch (tab) {
                        case Tab.MODBUS:
                            genericModbus_TopNavUC.SetupModbusTabs(true);
                            break;
                        case Tab.REMOTEIO:
                            baseTabUC.isLoading = !baseTabUC.LoadUI(ref errorMsg);
                            remoteIO_TopNavUC.SelectTab(RemoteIOTab.SETUP);
                            break;
                        case Tab.XPORT_PRO:
                        case Tab.WIFI:
                        case Tab.MODEM:
                            baseTabUC.isLoading = !baseTabUC.LoadUI(ref errorMsg);
                            modemWiFi_TopNavUC.SetupTabsForApp(Solnonix.device);
                            // The sub-page controls take the tab's image because they are shown
                            // under this same side tab.
                            modemWifi_Remote_UC.tabImage = modemWifi_ContactsUC.tabImage = modemWifi_AlarmsUC.tabImage = modemWifi_DataLogUC.tabImage = modemWifi_ServerUpdatesUC.tabImage = baseTabUC.tabImage;  // its sub pages show in this side tab
                            break;
                        default:
                            baseTabUC.isLoading = !baseTabUC.LoadUI(ref errorMsg);
                            break;
                    }
                    //mark UI as unaltered as it is being populated 
                    baseTabUC.currentUIaltered = false;

                } catch {
                    // Any exception during loading becomes the same generic message and a false
                    // result; the exception text is not shown.
                    MyMessageBox.Show("An error occurred loading " + baseTabUC.loadingText + ".", MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.OK, false);
                    baseTabUC.isLoading = false;
                    success = false;
                }
                // A failed LoadUI leaves isLoading true; the message is shown and the flag cleared
                // so the control is not left marked as loading.
                if (baseTabUC.isLoading) {
                    MyMessageBox.Show("An error occurred loading " + baseTabUC.loadingText + ".", MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.OK, false);
                    baseTabUC.isLoading = false;
                    success = false;
                }
            }

            TogglePolling(true);
            return success;
        }

        /// <summary>
        /// Handles a click on the generic Modbus top nav. Clicking the current sub-tab does
        /// nothing, and a refusal at the pending-changes prompt keeps the old sub-tab. The sub-tab
        /// value is stored before the layout call so the side nav logic sees it. Switching sub-tabs
        /// only swaps controls and does not read the device.
        /// </summary>
        private void genericModbus_TopNavUC_Tab_Click(object sender, EventArgs<GenericModbusTopTab> clickedTab) {
            if (clickedTab.value == genericModbus_TopNavUC.currTab) return; // do not reload same tab
            if (!ForceApplyChangesBeforeTabChange()) return; // select another tab depending on user choice
            // proceed with changing tab
            genericModbus_TopNavUC.currTab = clickedTab.value;

            TogglePolling(false);
            SuspendDrawing(this);
            switch (clickedTab.value) {
                case GenericModbusTopTab.CONFIG:
                    ShowUCinPanel(pnlContent, genMbConfigPortsUC, true);
                    break;
                case GenericModbusTopTab.TCP:
                    ShowUCinPanel(pnlContent, genMbConfigTCPUC, true);
                    break;
                case GenericModbusTopTab.MESSAGE:
                    // isLoading is held true only while the messages control is placed in the
                    // content panel.
                    genMbMessagesUC.isLoading = true;
                    ShowUCinPanel(pnlContent, genMbMessagesUC, true);
                    genMbMessagesUC.isLoading = false;
                    break;
                case GenericModbusTopTab.SENSOR:
                    ShowUCinPanel(pnlContent, sensorSetupUC, true);
                    break;
            }
            genericModbus_TopNavUC.SelectTab(clickedTab.value);
            genericModbus_TopNavUC.Visible = true;
            genericModbus_TopNavUC.BringToFront();
            browser.Visible = showBrowser;
            // Re-runs the layout with currTab, MODBUS here, so the channel side nav shows only
            // under MESSAGE, using the messages control's selected channel.
            SetupSideAndTopNavForNewTab(currTab, genMbMessagesUC.selChannel);
            TogglePolling(true);

            // The control is invalidated and pending messages are pumped before drawing resumes,
            // so the new layout is painted in one step.
            Helper.InvalidateAndRefreshControl(this);
            Application.DoEvents();
            ResumeDrawing(this);
        }

        /// <summary>
        /// Handles a channel click in the side nav. A lost connection aborts with a message, and a
        /// refusal at the pending-changes prompt aborts too. Only then is the side nav's pending
        /// selection approved. The browser is hidden during the read and restored from showBrowser
        /// afterwards.
        /// </summary>
        private void ChannelSelected(object sender, EventArgs<string> e) {
            string channel = e.value;
            if (!Solnonix.appStateIsConnOrPausedConn) {
                MyMessageBox.Show("Connection has been lost", MyMessageBox.Icons.CROSS, false);
                return;
            } else {
                if (!ForceApplyChangesBeforeTabChange())
                    return; // select another tab depending on user choice
            }
            //perform updates
            sideNavCh_WorkBenchUC.ApprovePendingSelection();
            if (sideNavCh_WorkBenchUC.isExpanded)
                sideNavCh_WorkBenchUC.ToggleSideNav();
            browser.Visible = false;
            // Images and content are updated only after a successful read; on failure the loading
            // control placed by ReadChannelInfo stays in the content panel.
            if (ReadChannelInfo(currTab, channel))
            {
                FormatChImagesDependingOnTab(currTab, channel);
                UpdateUIToNewChannel_Zen16();
            }
            browser.Visible = showBrowser;
            //show apropriate sidenav
            if (Solnonix.device.isZen) {
                if (currTab == Tab.INPUTS || currTab == Tab.FIELD_INPUTS || currTab == Tab.CONTROL_OUTPUTS
                    || currTab == Tab.DI || currTab == Tab.TOT || currTab == Tab.TEMP || currTab == Tab.RETRANS
                    || currTab == Tab.SETPOINTS || currTab == Tab.AUX || currTab == Tab.SENSOR || currTab == Tab.MODBUS
                    || currTab == Tab.RELAYS) {
                    sideNavCh_WorkBenchUC.Visible = true;
                    sideNavCh_WorkBenchUC.BringToFront();
                }
            } else {
                if (Solnonix.device.isMerlinSentry) {
                    if (currTab == Tab.SETPOINTS) {
                        sideNavCh_ToolBoxUC.Visible = true;
                        sideNavCh_ToolBoxUC.BringToFront();
                    }
                } else {
                    if (Solnonix.device.deviceType == Define.ProductInfo.DeviceType.COMPLETEU ||
                        Solnonix.device.deviceType == Define.ProductInfo.DeviceType.EXTRU) {
                        if (currTab == Tab.INPUTS) {
                            sideNavCh_ToolBoxUC.Visible = true;
                            sideNavCh_ToolBoxUC.BringToFront();
                        } else if (currTab == Tab.SETPOINTS) {
                            sideNavCh_P2PSetpointsUC.Visible = true;
                            sideNavCh_P2PSetpointsUC.BringToFront();
                        }
                    }
                }
            }
            // Resumes the drawing that ReadChannelInfo suspended; the early returns above happen
            // before that call, so they have nothing to resume.
            ResumeDrawing(this);
        }

        /// <summary>
        /// Shows the current tab's control. Control outputs are then customised, and on Modbus the
        /// top tab is picked from the custom macro flags: MESSAGE for generic Modbus, SENSOR for
        /// the IAQ sensor, and otherwise the current one is kept.
        /// </summary>
        private void UpdateUIToNewChannel_Zen16() {
            UserControl currUC = GetUCFromClickedTab(currTab);
            BaseTabClassUC currTabUC = currUC as BaseTabClassUC;
            ShowUCinPanel(pnlContent, currTabUC, true);
            switch (currTab) {
                case Tab.CONTROL_OUTPUTS:
                    outputUC.CustomiseDepOnURL();
                    break;
                case Tab.MODBUS:
                    if (Solnonix.device.isCustomMacroGenericModbus) {
                        genericModbus_TopNavUC.SelectTab(GenericModbusTopTab.MESSAGE);
                    } else if(Solnonix.device.isCustomMacroIAQSensor) {
                        genericModbus_TopNavUC.SelectTab(GenericModbusTopTab.SENSOR);
                    }
                    genericModbus_TopNavUC.Visible = true;
                    genericModbus_TopNavUC.BringToFront();
                    break;
            }
        }

        /// <summary>
        /// Collects the channel names to list in the side nav for the tab and passes them to
        /// SetupUI with the selected channel. Only the input tabs filter by module and read from
        /// the tab's own device. The other channel tabs list every entry of the main device,
        /// sensors only when available, and the remaining tabs pass an empty array.
        /// </summary>
        private void FormatChImagesDependingOnTab(Tab tab, string channel) {
            Device device;
            device = tab == Tab.FIELD_INPUTS ? Solnonix.fieldDevice : Solnonix.device;
            List<string> chSets = new List<string>();//channels           
            switch (tab) {
                case Tab.INPUTS:
                case Tab.FIELD_INPUTS:
                    foreach (IMDataClass i in device.listIMdata) {
                        //cheecking for io-module and its type of output
                        SecondaryDataClass secData = null;
                        if (device.listSecData.Count > 0) {
                            // The index into the secondary list is the channel number minus one
                            // minus the onboard input count. For example, channel 8 with 4 onboard
                            // inputs gives 8 - 1 - 4 = 3, while channel 4 gives -1 and leaves
                            // secData null.
                            int chAsInt = i.channelAsInt - 1 - device.numberOfOnboardInputs;
                            if (chAsInt > -1) {
                                secData = device.listSecData[chAsInt];//e.g. fouth io-mod (4+ maj+ moninp+t+1=8)-(0+1+1+1+1)=7-4=3 (array index is 3)
                            }
                        }
                        // A channel is listed when either its own input module or its secondary
                        // entry qualifies.
                        bool hasInputModule = i.imType != IMtype.NONE && i.imType != IMtype.OUT_ISO;
                        bool hasSecondaryInput = secData?.type != IMtype.NONE && secData?.type != IMtype.MODBUS_MASTER;
                        if (hasInputModule || hasSecondaryInput) {
                            chSets.Add(i.channelAsString);
                        }
                    }
                    break;
                case Tab.DI:
                    foreach (DIDataClass channelData in Solnonix.device.listDIdata) {
                        chSets.Add(channelData.channel);
                    }
                    break;
                case Tab.TOT:
                    foreach (TotDataClass channelData in Solnonix.device.listTotData) {
                        chSets.Add(channelData.channel);
                    }
                    break;
                case Tab.TEMP:
                    foreach (TempControlDataClass channelData in Solnonix.device.listTCData) {
                        chSets.Add(channelData.channel);
                    }
                    break;
                case Tab.RETRANS:
                    foreach (AODataClass channelData in Solnonix.device.listAOData) {
                        chSets.Add(channelData.channel);
                    }
                    break;
                case Tab.SETPOINTS:
                    foreach (SPDataClass channelData in Solnonix.device.listSPdata) {
                        chSets.Add(channelData.channel);
                    }
                    break;
                case Tab.RELAYS:
                    foreach (RelayDataClass channelData in Solnonix.device.listRelayData) {
                        chSets.Add(channelData.channel);
                    }
                    break;
                case Tab.AUX:
                    foreach (AuxDataClass channelData in Solnonix.device.listAuxData) {
                        chSets.Add(channelData.channel);
                    }
                    break;
                case Tab.SENSOR:
                    foreach (SensorDataClass channelData in Solnonix.device.listSensorData) {
                        // Sensor channels appear only when the sensor is reported as available.
                        if (channelData.isSensorAvalible) {
                            chSets.Add(channelData.channel);
                        }
                    }
                    break;
                case Tab.MODBUS:
                    foreach (GenericMbDataClass channelData in Solnonix.device.listMBData) {
                        chSets.Add(channelData.channel);
                    }
                    break;
                case Tab.LOGGING:
                    break;
                case Tab.DATAVIEWER:
                    break;
                case Tab.PLUGINS:
                    break;
                case Tab.ABOUT:
                    break;
                case Tab.REMOTEIO:
                    break;
                case Tab.FIELD_DEVICE:
                    break;
                case Tab.CONTROL_OUTPUTS:
                    break;
            }
            string[] chSets1 = new string[chSets.Count];
            for (int i = 0; i < chSets.Count; i++) {
                chSets1[i] = chSets[i];
            }
            sideNavCh_WorkBenchUC.SetupUI(tab, chSets1, channel);
        }

		private void UpdateChImages_Zen16 (int numCh, string selChannel, string clrExt, bool canBeInactive, bool[] inactiveArray)
		{
        }

        private void UpdateUIToNewChannel_Zigbee(string channel) {
            if (currTab == Tab.INPUTS) {
                UpdateChImages_Zigbee(2, channel, "_Channels");
                ShowUCinPanel(pnlContent, inputsUC, true);
                inputsUC.CustomizeHTML();
            } else if (currTab == Tab.SETPOINTS) {
                ShowUCinPanel(pnlContent, setpointsUC, true);
                setpointsUC.CustomizeHTML();
            }
        }

        /// <summary>
        /// Assigns side nav button images named btn_Ch1.png up to btn_ChN.png, with clrExt inserted
        /// before the extension on the selected one. For example, channel "2" with "_Channels"
        /// gives btn_Ch2_Channels.png. The comparison is on strings, so "02" matches no button.
        /// </summary>
        private void UpdateChImages_Zigbee(int numCh, string channel, string clrExt) {
            for (int i = 0; i < numCh; i++) {
                string strName = "btn_Ch" + (i + 1).ToString();//button numbers starts fro 1 while loop iterator starts from zero
                if ((i + 1).ToString() == channel) {
                    strName += clrExt;
                }
                strName += ".png";
                sideNavCh_ToolBoxUC.AssignImage(i, Solnonix.filePath_Gen + strName);
            }
        }

        /// <summary>
        /// Each tab click first goes through the pending-changes prompt and switches tabs only if
        /// that allows it.
        /// </summary>
        private void pnlInputTab_Click(object sender, EventArgs e) {
            if (ForceApplyChangesBeforeTabChange())
                SelectTab(Tab.INPUTS, inputsUC, false);
        }

        private void pnlSetpointsTab_Click(object sender, EventArgs e) {
            if (ForceApplyChangesBeforeTabChange())
                SelectTab(Tab.SETPOINTS, setpointsUC, false);
        }

        private void pnlAdvancedTab_Click(object sender, EventArgs e) {
            if (ForceApplyChangesBeforeTabChange())
                SelectTab(Tab.ADVANCED, advancedToolBoxUC, false);
        }

        /// <summary>
        /// Hiding before setting Parent keeps the control from appearing in the content panel when
        /// it is attached.
        /// </summary>
        private void AssignContentPanelAsParentAndHideUC(UserControl uc) {
            uc.Visible = false;
            uc.Parent = pnlContent;
        }

        /// <summary>
        /// In view mode the auto connect runs after one timerAutoConnect interval, 500 ms in the
        /// designer, rather than inside Shown itself.
        /// </summary>
        public void Shown() {
            if (Solnonix.isViewMode) {
                timerAutoConnect.Enabled = true;
                timerAutoConnect.Start();
            }
        }

        /// <summary>
        /// The timer is stopped before AutoConnectViewMode so it acts as a one-shot and a slow
        /// connect cannot trigger a second tick.
        /// </summary>
        private void timerAutoConnect_Tick(object sender, EventArgs e) {
            timerAutoConnect.Stop();
            timerAutoConnect.Enabled = false;
            AutoConnectViewMode();
        }

        /// <summary>
        /// Runs once, 5000 ms after creation, since the designer enables this timer and the tick
        /// stops it. It shows the last saved update time. The table and flag are updated only while
        /// the stored flag is false, through a notifier kept in upCheck.
        /// </summary>
        private void timerUpdates_Tick(object sender, EventArgs e) {
            timerUpdates.Stop();
            timerUpdates.Enabled = false;
            //get lastSavedTime, show if available
            UpdatesNotifier.CheckDBUpdateTime();
            //update db table with current time and set flag to false in background
            if (!DBMethods.GetUpdateNotifierFlag()) {
                upCheck = new UpdatesNotifier(isDebug);
                upCheck.UpdateDBTableTimeAndFlag();
            }
        }

        #region ConnectActionHandlers

        /// <summary>
        /// A toolbox connection leaves simulation mode, records CONNECT as the tab before
        /// connection, and connects without routing to the data viewer.
        /// </summary>
        private void Connect_ToolBox_SuccConnection(object sender, EventArgs e) {
            Solnonix.isSimMode = false;
            preConnectTab = Tab.CONNECT;
            PerformConnection(false);
        }

        #endregion

        #region ConnectActionNewHandlers

        /// <summary>
        /// Runs the connect sequence: link test and config read, then repair routing, the lock
        /// password, and the PC ID check on newer firmware, then PerformConnection. Each abort
        /// after the link attempt closes the connections first.
        /// </summary>
        private void connectWorkBenchUC_ConnectClicked(object sender, EventArgs e) {
            Solnonix.isSimMode = false;
            preConnectTab = Tab.CONNECT;
            try {
                if (!WorkBench_AttemptConection())
                    return;
            } catch (UnauthorizedAccessException ex) {
                string msg = ex.Message + Environment.NewLine + "Check no other application is using Port.";
                MyMessageBox.Show(msg, MyMessageBox.Icons.CROSS, false);
                TcpRtuWrap.CloseConnections();
                return;
            } catch (IOException ex) {
                MyMessageBox.Show(ex.Message, MyMessageBox.Icons.CROSS, false);
                TcpRtuWrap.CloseConnections();
                return;
            } catch (Exception) {
                TcpRtuWrap.CloseConnections();
                return;
            }
            // Repair is one-shot: the flag is cleared and the connection goes straight to the
            // online data viewer, skipping the lock and PC ID checks.
            if (connectWorkBenchUC.isRepair) {
                connectWorkBenchUC.isRepair = false;
                currTab = Tab.DATAVIEWER;
                PerformConnection(true);
                SetupContentPanel_DataViewer(true);
                LoadDataviewerOnline();
                return;
            }

            if (Solnonix.device.isLocked) {
                //try and get unlock password from db
                string pw = "";
                // The prompt appears only when no password is stored for this serial or the stored
                // one differs from the device's lockString; a matching stored password connects
                // without asking.
                if (!DBMethods.GetDeviceLockPassword(Solnonix.device.serial, ref pw) || pw != Solnonix.device.lockString) {
                    //if not found or different then open prompt for password
                    if (!ValidateDeviceLockPass()) {
                        TcpRtuWrap.CloseConnections();
                        return;
                    }
                }
            }

            bool routeToDataView = false;
            // On newer firmware a 15-register PC ID is read and compared with this PC's ID. If
            // they differ and the calibration lock timer is above zero, the user picks the data
            // viewer or cancels. A failed timer read or a zero timer connects normally.
            if (Solnonix.device.isZenVersionAtLeast806) {
                //read pcID
                string pcID = "";
                TcpRtuWrap.ReadTextRegisters(RegMap_Zen16.lastCalibratedPCID, 15, ref pcID);
                if (pcID != this.pcID) {
                    //if new pc, check if bypass is in use
                    ushort[] lockTimer = null;
                    if (TcpRtuWrap.ReadRegisterBlock(ref lockTimer, RegMap_Zen16.calibrationLockTimer, 1)) {
                        if (lockTimer[0] > 0) {
                            var bypassUsedMsg = new DataViewerOrCancel_Dialog();
                            DialogResult res1 = bypassUsedMsg.ShowDialog();
                            if (res1 == DialogResult.Cancel) {
                                TcpRtuWrap.CloseConnections();
                                return;
                            }
                            routeToDataView = true;
                            currTab = Tab.DATAVIEWER;
                        }
                    }
                }
            }
            // The data viewer content is set up only after PerformConnection, and only when one of
            // the checks above routed there.
            PerformConnection(routeToDataView);
            if (routeToDataView) {
                SetupContentPanel_DataViewer(true);
                LoadDataviewerOnline();
            }
        }

        /// <summary>
        /// Simulation builds fresh main and field devices for the chosen type, giving each empty
        /// modem, WiFi, XPort and Ethernet data before AssignSimulationConfig fills them.
        /// </summary>
        private void simulationUC_SimulateClicked(object sender, EventArgs<Define.ProductInfo.DeviceType> eDevice) {
            Solnonix.isSimMode = true;
            preConnectTab = Tab.SIMULATOR;

            Solnonix.device = new Device(eDevice.value);
            Solnonix.fieldDevice = new Device(eDevice.value);
            Solnonix.device.modemData = new ModemData();
            Solnonix.device.wifiData = new WifiData();
            Solnonix.device.xppData = new XPortProData();
            Solnonix.device.ethernetData = new EthernetData();
            Solnonix.fieldDevice.modemData = new ModemData();
            Solnonix.fieldDevice.wifiData = new WifiData();
            Solnonix.fieldDevice.xppData = new XPortProData();
            Solnonix.fieldDevice.ethernetData = new EthernetData();
            Solnonix.device.AssignSimulationConfig();
            Solnonix.fieldDevice.AssignSimulationConfig();
            PerformConnection(false);
        }

        /// <summary>
        /// Saves the connection settings, tests the link and runs the config read in a modal
        /// dialog, returning true on success. Every failure is rethrown as an IOException whose
        /// text depends on the connection type. For example, an RTU link with an empty COM port
        /// gives "Unable to connect to device on port ", a line break, then "Invalid COM port.".
        /// </summary>
        private bool WorkBench_AttemptConection() {
            connectWorkBenchUC.SaveConSett();

            try {
                //only check COM port for RTU
                if (TcpRtuWrap.conType == ConType.TCP || TcpRtuWrap.conType == ConType.UDP || TcpRtuWrap.comPort != "") {
                    RTUfunctions.TestConnection(TcpRtuWrap.conType);
                } else {
                    throw new Exception("Invalid COM port.");
                }

                // The dialog is modal, so success is read only after the config read has finished
                // and the dialog has closed.
                ReadWriteStatus readWrite = new ReadWriteStatus(ConTask.CONFIG_READ_WORKBENCH);
                readWrite.ShowDialog();
                if (!readWrite.success)
                    throw new IOException("Check device has power and all connections are secure.");
                else return readWrite.success;
            } catch (Exception ex1) {
                switch (TcpRtuWrap.conType) {
                    case ConType.TCP:
                    case ConType.UDP:
                        throw new IOException("Unable to connect to device on port " + TcpRtuWrap.ipAdd + ":" + TcpRtuWrap.TCPport.ToString() +
                            Environment.NewLine + "Check the IP address and port are correct.");
                    default:
                        throw new IOException("Unable to connect to device on port " + TcpRtuWrap.comPort + Environment.NewLine + ex1.Message);
                }
            }

        }
        #endregion

    }
}
