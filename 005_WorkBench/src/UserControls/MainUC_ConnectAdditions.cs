namespace WorkBench.UserControls
{
    using Helper = Define.Utilities.Helper;
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using Define.ModbusMaster;
	using WorkBench.DataClasses;

	public partial class MainUC
	{
		private void PerformConnection(bool isDVConnection)
		{
			SuspendDrawing(this);

			string errorText = "";

			// Keep 2 copies of the device - one to hold current green light values on HTML/XML, one to hold what user sees in gui that isn't applied (is
			// either too complicated and problems arise, had to resort to deep copy using JSON serializing).
			Solnonix.deviceAlt = new WorkBench.DataClasses.Device(Solnonix.device, false, false);	//unchanged from electronics - only to copy hardware limits when changed later for 16 vs 64 pulse total
			Solnonix.fieldDeviceAlt = new WorkBench.DataClasses.Device(Solnonix.fieldDevice, false, false);	//unchanged from electronics - only to copy hardware limits when changed later for PoE vs Modem
			Solnonix.devSerial = Solnonix.device.serial;

			Solnonix.appState = APPSTATE.CONNECTED;

			polling.ResetValues();

			{
				// Required when changing devices - ensures that inputsUC channel is never greater than the new device's channel number

				inputsUC.selChannel = outputUC.selChannel = auxiliaryUC.selChannel = sensorsUC.selChannel = temperatureControlUC.selChannel = totalizersUC.selChannel = "1";	//all have atleast chann 1
				relaysUC.selChannel = retransmissionUC.selChannel = digitalInputsUC.selChannel = "A";
				if (Solnonix.device.hasDataLogging)
				{
					loggingUC = new Configurator.LoggingUC(pnlContent);
					loggingUC.EnableApply += new EventHandler(Gen_EnableApply);
					loggingUC.ToggleComms += new EventHandler<Define.Utilities.EventArgs<bool>>(ToggleComms);
					loggingUC.ResetOnlineDataviewing += new EventHandler(ResetOnlineDataviewing);
					loggingUC.ScrollToDivEvent += new EventHandler<Define.Utilities.EventArgs<string>>(TabGen_ScrollToDiv);
					loggingUC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);
				}
				if (Solnonix.device.hasWifi)
				{
					wifiSetupUC = new UI.Configurator.ModemWiFi.WiFi_SetupUC(pnlContent);
					wifiSetupUC.EnableApply += new EventHandler(Gen_EnableApply);
					wifiSetupUC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);
					wifiSetupUC.SelectDivEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_SelectDiv);
					wifiSetupUC.ScrollToDivEvent += new EventHandler<Define.Utilities.EventArgs<string>>(TabGen_ScrollToDiv);
				}
				if (Solnonix.device.hasModem)
				{
					modemSetupUC = new UI.Configurator.ModemWiFi.Modem_SetupUC(pnlContent);
					modemSetupUC.EnableApply += new EventHandler(Gen_EnableApply);
					modemSetupUC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);
				}
				if (Solnonix.device.hasEthernet)
				{
					ethernetUC = new UI.Configurator.Ethernet.Ethernet_SetupUC(pnlContent);
					ethernetUC.EnableApply += new EventHandler(Gen_EnableApply);
					ethernetUC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);
				}
				if (Solnonix.device.hasXPortPro)
				{
					xportProSetupUC = new UI.Configurator.ModemWiFi.XPortPro_SetupUC(pnlContent);
					xportProSetupUC.EnableApply += new EventHandler(Gen_EnableApply);
					xportProSetupUC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);
				}
				if (Solnonix.device.listIMdata.Count > 0)
				{
					inputsUC.selChannel = Solnonix.device.listIMdata[0].channelAsString;
				}
				if (Solnonix.device.listSPdata.Count > 0)
				{
					setpointsUC = new Configurator.SetpointsUC(pnlContent);
					setpointsUC.EnableApply += new EventHandler(Gen_EnableApply);
					setpointsUC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);
					setpointsUC.ScrollToDivEvent += new EventHandler<Define.Utilities.EventArgs<string>>(TabGen_ScrollToDiv);
				}
				if (Solnonix.device.listTotData.Count > 0)
				{
					totalizersUC.selChannel = Solnonix.device.listTotData[0].channel;
				}
				if (Solnonix.device.listTCData.Count > 0)
				{
					temperatureControlUC.selChannel = Solnonix.device.listTCData[0].channel;
				}
				if (Solnonix.device.listDIdata.Count > 0)
				{
					digitalInputsUC.selChannel = Solnonix.device.listDIdata[0].channel;
				}
				if (Solnonix.device.listAOData.Count > 0)
				{
					retransmissionUC.selChannel = Solnonix.device.listAOData[0].channel;
				}
				if (Solnonix.device.listRelayData.Count > 0)
				{
					relaysUC.selChannel = Solnonix.device.listRelayData[0].channel;
				}
				if (Solnonix.device.listMBData.Count > 0)
				{
					genMbConfigPortsUC = new Configurator.GenModbus_ConfigPortsUC(pnlContent);
					genericModbus_TopNavUC.Tab_Click -= genericModbus_TopNavUC_Tab_Click;
					genericModbus_TopNavUC.Tab_Click += genericModbus_TopNavUC_Tab_Click;
					genMbConfigPortsUC.EnableApply += new EventHandler(Gen_EnableApply);
					genMbConfigPortsUC.WriteCustom += new EventHandler(managePlugins_WriteCustom);
					genMbConfigPortsUC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);
					genMbConfigPortsUC.ScrollToDivEvent += new EventHandler<Define.Utilities.EventArgs<string>>(TabGen_ScrollToDiv);

					genMbMessagesUC = new Configurator.GenModbus_MessagesUC(pnlContent);
					genMbMessagesUC.EnableApply += new EventHandler(Gen_EnableApply);
					genMbMessagesUC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);
					genMbMessagesUC.ScrollToDivEvent += new EventHandler<Define.Utilities.EventArgs<string>>(TabGen_ScrollToDiv);

					genMbConfigTCPUC = new Configurator.GenModbus_ConfigTCPUC(pnlContent);
					genericModbus_TopNavUC.Tab_Click -= genericModbus_TopNavUC_Tab_Click;
					genericModbus_TopNavUC.Tab_Click += genericModbus_TopNavUC_Tab_Click;
					genMbConfigTCPUC.EnableApply += new EventHandler(Gen_EnableApply);
					genMbConfigTCPUC.WriteCustom += new EventHandler(managePlugins_WriteCustom);
					genMbConfigTCPUC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);
					genMbConfigTCPUC.ScrollToDivEvent += new EventHandler<Define.Utilities.EventArgs<string>>(TabGen_ScrollToDiv);
				}
				if (Solnonix.device.listSensorData.Count > 0)
				{
					sensorsUC.selChannel = Solnonix.device.listSensorData[0].channel;
				}
				if (Solnonix.device.listPorts.Count > 0)
				{
					portsUC = new Configurator.PortsUC(pnlContent);
					portsUC.EnableApply += new EventHandler(Gen_EnableApply);
					portsUC.ToggleComms += new EventHandler<Define.Utilities.EventArgs<bool>>(ToggleComms);
					portsUC.ConfigureLinkClicked += new EventHandler(Ports_ConfigureLinkClicked);
				}
			}

			if (Solnonix.isSimMode)
			{
				lblConnectionInfo.Text = "Simulating " + Solnonix.device.modelName;
			}

			else if ((TcpRtuWrap.conType == ConType.ProgPort) || (TcpRtuWrap.conType == ConType.RTU) || (TcpRtuWrap.conType == ConType.USBNim) || (TcpRtuWrap.conType == ConType.USBFTDI))
			{
				lblConnectionInfo.Text = "Connected: " + TcpRtuWrap.comPort;
			}
			else if (TcpRtuWrap.conType == ConType.TCP)
			{
				lblConnectionInfo.Text = "Connected:  " + TcpRtuWrap.ipAdd;
			}

			lblConnectionInfo.Location = new System.Drawing.Point(pnlHeaderControls.Width - lblConnectionInfo.Width - 10, lblConnectionInfo.Location.Y);	//right align
			lblConnectionInfo.Visible = true;
			pnlDisconnect.Location = new System.Drawing.Point(pnlHeaderControls.Width - pnlDisconnect.Width - 10, pnlDisconnect.Location.Y);	//set x to be the far right of page

			//Change Connection Status UI.
			string imgFullFilePath = Solnonix.filePath_Gen;
			imgFullFilePath += Solnonix.isSimMode ? imgStatusConnectedSim : imgStatusConnected;
			Image oldConnStatusImg = pnlConnStatus.BackgroundImage;
			pnlConnStatus.BackgroundImage = Image.FromFile(imgFullFilePath);
			oldConnStatusImg?.Dispose();
			pnlConnStatus.Tag = imgFullFilePath; //used to store cur img

			if (Solnonix.device.isMerlinSentry)
			{
				browserTopDisplay.Visible = true;
				pnlConnStatus.Location = new System.Drawing.Point(browserTopDisplay.Location.X - pnlConnStatus.Width - 10, pnlConnStatus.Location.Y);
			}
			else
			{
				browserTopDisplay.Visible = false;
				pnlConnStatus.Location = new System.Drawing.Point(this.Width - pnlConnStatus.Width - 15, pnlConnStatus.Location.Y);
			}


			SetupHeaderTile(Solnonix.isSimMode);

			imgFullFilePath = Solnonix.filePath_Gen;
			imgFullFilePath += Solnonix.isSimMode ? "btn23_ExitSimulation.png" : "btn23_Disconnect.png";
			Image imgToSetDC = Image.FromFile(imgFullFilePath);
			pnlDisconnect.Size = imgToSetDC.Size;
			Image oldDisconnectImg = pnlDisconnect.BackgroundImage;
			pnlDisconnect.BackgroundImage = imgToSetDC;
			oldDisconnectImg?.Dispose();
			pnlDisconnect.Location = new System.Drawing.Point(pnlHeaderControls.Width - pnlDisconnect.Width - 10, pnlDisconnect.Location.Y);	//set x to be the far right of page

			//set status & HC panel location for all screen sizes
			pnlHeaderControls.Location = new System.Drawing.Point(pnlConnStatus.Location.X - pnlHeaderControls.Width, pnlHeaderControls.Location.Y);

			pnlConnStatus.Visible = true;
			pnlHeaderControls.Visible = true;
			pnlOfflineDataSource.Visible = false;

			ToggleViewConfigureMode();

			SetupZen16Tabs();

			overview_Zen16UC.isLoading = !overview_Zen16UC.LoadUI(ref errorText);

			// Load below device-connect-only stuff only if not in view mode (avoid erasing Dataviewer UI in view mode)
			if (!Solnonix.isViewMode)
			{
				ChangeApplyBarImages(Tab.OVERVIEW);
				browser.Url = new Uri(HTML.HTMLHelper.urlDir + HTML.HTMLHelper.urlOverview_Zen);
				browser.Visible = showBrowser = true;
				ShowUCinPanel(pnlContent, overview_Zen16UC, true);
				ShowUpdatePopUp();
			}
			Helper.InvalidateAndRefreshControl(this);

			ResumeDrawing(this);

			//restart reading values - tabs that need to read values then register to handler called in this method
			//if DVconnection then the polling begins in the Connect() method that closes the DVconnection form first
			if (!isDVConnection)
			{
				TogglePolling(true);
			}
		}

		private void ShowUpdatePopUp()
		{
			if (Solnonix.device.baseMacro == BaseMacro.MODEM && (!Solnonix.device.isBaseMacroAtLeast_6_14))
			{
				string message = "An updated cellular modem plugin is available which improves network and cloud connectivity. Go to the Overview tab to check your plugin version.";
				MyMessageBox.Show(message, MyMessageBox.Icons.INFORMATION, MyMessageBox.Buttons.OK, false);
			}
		}

		private void SetupHeaderTile(bool simBanner)
		{
			// Tile Header backgrounds
			// full                     bg_tileHeader.png
			// full with sim banner     bg_tileHeader_Sim.png

			string imgFullFilePath = Solnonix.filePath_Gen + "bg_tileHeader";
			if (simBanner)
			{
				imgFullFilePath += "_Sim";
			}
			imgFullFilePath += ".png";
			pnlHeader.BackgroundImage = Image.FromFile(imgFullFilePath);
		}

		/// <summary>
		/// Toggle header buttons for Configure or View mode, resize header button panel.
		/// </summary>
		private void ToggleViewConfigureMode()
		{
			if (Solnonix.isSimMode)
			{
				if (pnlViewMode.Visible || pnlConfigureMode.Visible)
				{
					pnlViewMode.Visible = pnlConfigureMode.Visible = false;
				}
				return;
			}
			pnlViewMode.Visible = pnlConfigureMode.Visible = true;	// hidden while simulating

			string imageUrlUnSelected = "toggle_ViewMode";
			string imageUrlSelected = "toggle_Configure";
			if (Solnonix.isViewMode)
			{
				imageUrlUnSelected += "_Selected";
			}
			else
			{
				imageUrlSelected += "_Selected";
			}
			imageUrlUnSelected += ".png";
			imageUrlSelected += ".png";

			pnlViewMode.BackgroundImage = Image.FromFile(Solnonix.filePath_WorkBench + imageUrlUnSelected);
			pnlConfigureMode.BackgroundImage = Image.FromFile(Solnonix.filePath_WorkBench + imageUrlSelected);

			int panelAlignRight = 0; //this will be the x pos of the rightmost button

			if (Solnonix.isViewMode)
			{
				pnlDisconnect.Visible = false;
				panelAlignRight = pnlHeaderControls.Width - 10;
			}
			else
			{
				pnlDisconnect.Visible = true;
				panelAlignRight = pnlDisconnect.Location.X - 10; //shift left of disconnect button by 10px
			}

			//set left to be the right most object of connection status, shifted by inverse the width
			pnlConfigureMode.Location = new System.Drawing.Point(panelAlignRight - pnlConfigureMode.Width, pnlConfigureMode.Location.Y);
			pnlViewMode.Location = new System.Drawing.Point(pnlConfigureMode.Location.X - pnlViewMode.Width, pnlViewMode.Location.Y);	//shift left by configurePanel button
		}

		/// <summary>
		/// used on device load or macro as bool event
		/// </summary>
		public void SetupZen16Tabs()
		{
			managePlugins.LoadUI(Solnonix.device.baseMacro, Solnonix.device.baseMacroSubGroup);

			//Dynamically load Tabs depending on certain device capablilities
			List<Tab> listTabs = Solnonix.device.GetZenTabs();

			//Change to overview if current tab doesn't exist after a disconnect of next device, or if tab is connect to nim/sim selection
			if (currTab == Tab.NONE || currTab == Tab.CONNECT || currTab == Tab.SIMULATOR)
			{
				currTab = Tab.OVERVIEW;
			}
			AddTabsAndGetClickCoords_WorkBench(listTabs, currTab);
        }

		/// <summary>
		/// Switches gui back to NOT CONNECTED state.
		/// </summary>
		private void SetupTabs_NotConnected_WorkBench()
		{
			currTab = preConnectTab; //Used to show the starting tab only
			UpdateBrowserToTab(preConnectTab);

			UserControl currUC;
			if (preConnectTab != Tab.SIMULATOR)
				currUC = connectWorkBenchUC;
			else
				currUC = simulatorUC;

			ShowUCinPanel(pnlContent, currUC, true);
			List<Tab> tabsList = new List<Tab>();
			tabsList.Add(Tab.CONNECT);
			tabsList.Add(Tab.SIMULATOR);
			tabsList.Add(Tab.DATAVIEWER);
			tabsList.Add(Tab.ABOUT);
			AddTabsAndGetClickCoords_WorkBench(tabsList, currTab);
		}

		/// <summary>
		/// Displays a modal popup asking for lock pass code. Compares with device lock string and returns bool for figuring out if we should unlock
		/// all the device settings for free editing.
		/// </summary>
		/// <returns>true if correct, false if dialog was cancelled or wrong.</returns>
		private bool ValidateDeviceLockPass()
		{
			Configurator.LockUnlock.UnlockConfiguration uc = new Configurator.LockUnlock.UnlockConfiguration(
				Solnonix.device.serial, Configurator.LockUnlock.LockType.DEVICE_LOCK, Solnonix.device.lockString, false, true);

			Define.UICommon.FormContainer formContainer = new Define.UICommon.FormContainer(uc, false);
			uc.UnlockClicked += formContainer.btnOK_Click;
			uc.CancelClicked += formContainer.btnCancel_Click;
			formContainer.ShowDialog();
			formContainer.Dispose();

			return uc.successfulPassword;
		}

		/// <summary>
		/// Gets tabs and their respective buttons in a row based on tabs displayed only with certain installed options in the unit.
		/// </summary>
		private void SetupTabsDependentOnHardware_Merlin()
		{
			//Dynamically load Tabs depending on certain device capablilities
			List<Tab> listTabs = new List<Tab>();
			listTabs.Add(Tab.INPUTS);
			if (Solnonix.device.merlinSentryHardware.relays > 0)
			{
				listTabs.Add(Tab.SETPOINTS);
			}
			listTabs.Add(Tab.ADVANCED);

			if (currTab == Tab.NONE || currTab == Tab.CONNECT || currTab == Tab.SIMULATOR)
			{
				currTab = Tab.INPUTS;
			}

			AddTabsAndGetClickCoords_ToolBox(listTabs, currTab);
		}

		/// <summary>
		/// Gets tabs and their respective buttons in a row for P2P.
		/// </summary>
		private void SetupTabs_P2P()
		{
			//Dynamically load Tabs depending on certain device capablilities
			List<Tab> listTabs = new List<Tab>();
			listTabs.Add(Tab.OVERVIEW);
			if (Solnonix.device.deviceType == Define.ProductInfo.DeviceType.TOTALFLOW_P2P || Solnonix.device.deviceType == Define.ProductInfo.DeviceType.NTU_P2P)
			{
				listTabs.Add(Tab.INPUTS);
				listTabs.Add(Tab.SETPOINTS);
				listTabs.Add(Tab.ADVANCED);
			}

			if (currTab == Tab.NONE || currTab == Tab.CONNECT || currTab == Tab.SIMULATOR)
			{
				currTab = Tab.OVERVIEW;
			}

			AddTabsAndGetClickCoords_ToolBox(listTabs, currTab);
		}

		/// <summary>
		/// Shows the given tabs, selecting the first one if no device tab is current.
		/// </summary>
		/// <param name="listTabs"></param>
		private void SetupTabs_Gen(List<Tab> listTabs)
		{
			//Change to overview if current tab doesn't exist after a disconnect of next device.
			if (currTab == Tab.NONE || currTab == Tab.CONNECT || currTab == Tab.SIMULATOR)
			{
				currTab = listTabs[0];
			}
			AddTabsAndGetClickCoords_ToolBox(listTabs, currTab);
		}

		//Disconnect.
		private void pnlDisconnect_Click(object sender, EventArgs e)
		{
			Disconnect(false);
		}

		private void ForceDisconnect(object sender, EventArgs e)
		{
			Disconnect(true);
		}

		private void HideSideNavPanels()
		{
			sideNavCh_WorkBenchUC.Visible = sideNavCh_P2PSetpointsUC.Visible = sideNavCh_ToolBoxUC.Visible = false;
		}

		public void Disconnect(bool forceDisconnect)
		{
			if (!forceDisconnect && DataViewerIsDownloading(Tab.DISCONNECT))
				return;

			Solnonix.appState = APPSTATE.DISCONNECTING;
			dataViewerUC?.PausePoll();
			dataViewerUC?.ResetDVState();
			TogglePolling(false);

			Cursor = Cursors.Default;

			TcpRtuWrap.CloseConnections();

			//Remove unattended boolean switch of UI alteration popup form if shown.
			BaseTabClassUC currDisplayedTab = GetUCFromClickedTab(currTab) as BaseTabClassUC;
			currDisplayedTab.currentUIaltered = false;

			HideSideNavPanels();

			//Set Appearance
			pnlConnStatus.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + imgStatusDisconnected);
			SetupTabs_NotConnected_WorkBench();
			SetupContentPanel_DataViewer(/*fromView*/false);
			DisableApply();
			pnlHeaderControls.Visible = pnlOfflineDataSource.Visible = false;
			SetupHeaderTile(false);
			Helper.InvalidateAndRefreshControl(pnlConnStatus);
			Helper.InvalidateAndRefreshControl(pnlHeaderControls);

			Solnonix.appState = APPSTATE.DISCONNECTED;
			Solnonix.isSimMode = false;
		}

		/// <summary>
		/// Updates the live values of the current tab.
		/// </summary>
		private void SideNavCh_WorkBench_UpdateLiveVals(object sender, EventArgs e)
		{
			UpdateLiveValuesFromTab(currTab);
		}

		//Pop up a window when changes are not applied, and apply or discard them as the user chooses.
		private bool ForceApplyChangesBeforeTabChange()
		{
			if (pnlApplyFooter.Visible) //Gen_EnableApply set the changes in dev are made flag, thus apply footer is shown if any existing unapplied changes.
			{
				ApplyThemeForCurrentTab(currTab);
				Forms.ApplyChanges option = new Forms.ApplyChanges();
				option.pbApply.Image = pnlApply.BackgroundImage;
				option.ShowDialog();
				switch (option.result)
				{
					case Forms.ApplyChanges.Result.APPLY:
						ApplyChanges(true);
						break;
					case Forms.ApplyChanges.Result.DISCARD:
						DiscardChanges();
						break;
					default:
						return false;
				}
			}
			return true;
		}
        #region Top Nav Events
        private void modemWiFi_TopNavUC_Tab_Click(object sender, Define.Utilities.EventArgs<UI.Configurator.ModemWiFi.ModemWiFiXPortTab> clickedTab)
        {
            //interested only of a different sub tab is clicked
            if (clickedTab.value == modemWiFi_TopNavUC.currTab)
                return;

            if (!ForceApplyChangesBeforeTabChange())
                return;

            SuspendDrawing(this);
            UpdateBrowserToTab(clickedTab.value);
            switch (clickedTab.value)
            {
                case UI.Configurator.ModemWiFi.ModemWiFiXPortTab.MODEM:
                    ShowUCinPanel(pnlContent, modemSetupUC, true);
                    modemSetupUC.CustomizeHTML();
                    break;

                case UI.Configurator.ModemWiFi.ModemWiFiXPortTab.WIFI:
                    ShowUCinPanel(pnlContent, wifiSetupUC, true);
                    wifiSetupUC.CustomizeHTML();
                    break;

                case UI.Configurator.ModemWiFi.ModemWiFiXPortTab.XPORT_PRO:
                    ShowUCinPanel(pnlContent, xportProSetupUC, true);
                    xportProSetupUC.CustomizeHTML();
                    break;

                case UI.Configurator.ModemWiFi.ModemWiFiXPortTab.REMOTE_ACCESS:
                    ShowUCinPanel(pnlContent, modemWifi_Remote_UC, true);
                    modemWifi_Remote_UC.CustomizeHTML();
                    break;

                case UI.Configurator.ModemWiFi.ModemWiFiXPortTab.CONTACTS:
                    ShowUCinPanel(pnlContent, modemWifi_ContactsUC, true);
                    modemWifi_ContactsUC.CustomizeHTML();
                    break;

                case UI.Configurator.ModemWiFi.ModemWiFiXPortTab.ALARMS:
                    ShowUCinPanel(pnlContent, modemWifi_AlarmsUC, true);
                    modemWifi_AlarmsUC.CustomizeHTML();
                    break;

                case UI.Configurator.ModemWiFi.ModemWiFiXPortTab.DATALOG:
                    ShowUCinPanel(pnlContent, modemWifi_DataLogUC, true);
                    modemWifi_DataLogUC.CustomizeHTML();
                    break;

                case UI.Configurator.ModemWiFi.ModemWiFiXPortTab.SERVER_UPDATE:
                    ShowUCinPanel(pnlContent, modemWifi_ServerUpdatesUC, true);
                    modemWifi_ServerUpdatesUC.CustomizeHTML();
                    break;
            }

            modemWiFi_TopNavUC.SelectTab(clickedTab.value);
            ReloadCurrentTab_Zen16();   // fills the page just shown from the device data
            modemWiFi_TopNavUC.Visible = true;
            modemWiFi_TopNavUC.BringToFront();
            browser.Visible = showBrowser; //the above calls lose this var, so assign again
            pnlContentSideBar.BringToFront();
            Helper.InvalidateAndRefreshControl(this);
            Application.DoEvents();	// push the current UI drawing onscreen, error "doesn't have focus" otherwise
            ResumeDrawing(this);
        }

        private void RemoteIO_TopNav_IOSetup_Click(object sender, EventArgs e)
        {
            ShowUCinPanel(pnlContent, remoteIOSetup, true);
            remoteIOSetup.CustomizeHTML();
            currRemIOTab = RemoteIOTab.SETUP;
            remoteIO_TopNavUC.Visible = true;
            remoteIO_TopNavUC.BringToFront();
            pnlContentSideBar.Visible = true;
            pnlContentSideBar.BringToFront();
            Helper.InvalidateAndRefreshControl(this);
        }

        private void RemoteIO_TopNav_IOStatus_Click(object sender, EventArgs e)
        {
            ShowUCinPanel(pnlContent, ioStatus, true);
            ioStatus.CustomizeHTML();
            currRemIOTab = RemoteIOTab.STATUS;
            remoteIO_TopNavUC.Visible = true;
            remoteIO_TopNavUC.BringToFront();
            pnlContentSideBar.Visible = true;
            pnlContentSideBar.BringToFront();
            Helper.InvalidateAndRefreshControl(this);
        }
        #endregion

        private void AdvancedUC_ToolBox_ToggleComms(object sender, Define.Utilities.EventArgs<bool> e)
        {
            TogglePolling(e.value);
        }

        private void Gen_EnableApply(object sender, EventArgs e)
        {
            try
            {
                UserControl ucSender = (UserControl)sender;
            }
            catch (Exception) { }

            EnableApply();
        }

        private void Overview_Zigbee_EnableApply(object sender, EventArgs e)
        {
            try
            {
                UserControl ucSender = (UserControl)sender;
            }
            catch (Exception) { }

            overview_ZigbeeUC.pnlSafetyWarning.Visible = false;
            Gen_EnableApply(sender, e);
        }

        #region UI
        //UIutilities (adding font from byte array).
        private FontFamily AssignFont(byte[] resourceFont)
        {
            byte[] fontData = resourceFont;
            int appFontDataLength = resourceFont.Length;

            IntPtr appFontData = Marshal.AllocCoTaskMem(appFontDataLength);
            Marshal.Copy(fontData, 0, appFontData, appFontDataLength);
            uint appFontCount = 0;
            AddFontMemResourceEx(appFontData, (uint)fontData.Length, IntPtr.Zero, ref appFontCount);

            System.Drawing.Text.PrivateFontCollection appFontCollection = new System.Drawing.Text.PrivateFontCollection();
            appFontCollection.AddMemoryFont(appFontData, appFontDataLength);
            this.Disposed += (s, e) => { Marshal.FreeCoTaskMem(appFontData); appFontData = IntPtr.Zero; };
            var fontFamA = appFontCollection.Families[0];
            try { new Font(fontFamA, 1f).GetHeight(); } catch (ArgumentException) { fontFamA = new FontFamily(fontFamA.Name); } // libgdiplus draws no private family: use the installed one of that name
            return fontFamA;
        }

        /// <summary>
        /// Hides all controls in the panel and shows the given user control, with the content side bar at the panel's right edge.
        /// </summary>
        private void ShowUCinPanel(System.Windows.Forms.Panel pnl, UserControl uc, bool alignTopLeft)
        {
            // hide all controls in pnl
            for (int i = 0; i < pnl.Controls.Count; i++) pnl.Controls[i].Visible = false;
            // show the control you need to show
            uc.Visible = true;
            if (alignTopLeft) uc.Location = new System.Drawing.Point(0, 0);
            uc.BringToFront();
            pnlContentSideBar.Visible = true;
            pnlContentSideBar.Location = new System.Drawing.Point(pnl.Width - 1, 0);
            pnlContentSideBar.BringToFront();
            Helper.InvalidateAndRefreshControl(pnl);
        }

        /// <summary>
        /// Sets an attribute of an element in the browser document.
        /// </summary>
        /// <param name="tagId"></param>
        /// <param name="attrib"></param>
        /// <param name="value"></param>
        private void EditHtmlTag(string tagId, string attrib, string value)
        {
            browser.Document.GetElementById(tagId).SetAttribute(attrib, value);
        }
        #endregion UI

        /// <summary>
        /// Reset stream if we apply configuration while in view mode as we previosly Reset channel setup
		/// so next time stream is turned on DV knows to reset startchan and profilevalstosend etc
        /// </summary>
        /// <param name="e"></param>
        private void ResetOnlineDataviewing(object sender, EventArgs e)
        {
            //reset must occur when address, decimals or engunits change
            if (dataViewerUC != null && dataViewerUC.sourceType == UserControls.Configurator.DataViewer.DVSourceType.ONLINE)
            {
                dataViewerUC.ResetDVState();
            }
        }

        /// <summary>
        /// Compares the applied channel settings with the current ones and tells whether any
        /// setting that the data viewer depends on (name, decimals, units) has changed.
        /// </summary>
        /// <returns></returns>
        private bool HasDataviewerDependantConfigChanged()
        {
            foreach (IMDataClass IMDataOnScreen in Solnonix.deviceAlt.listIMdata)
            {
                IMDataClass IMDatusDeviceAlt = Solnonix.device.listIMdata[Solnonix.device.GetIMdataIndexUsingChanNum(IMDataOnScreen.channelAsString)];
                //IM Data
                if (IMDataOnScreen.decimalPlaces != IMDatusDeviceAlt.decimalPlaces ||
                    IMDataOnScreen.name.value != IMDatusDeviceAlt.name.value ||
                    IMDataOnScreen.engUnits.value != IMDatusDeviceAlt.engUnits.value)
                {
                    return true;
                }
            }

            foreach (DIDataClass DIDataOnScreen in Solnonix.deviceAlt.listDIdata)
            {
                DIDataClass DIDatusDeviceAlt = Solnonix.device.listDIdata[Solnonix.device.GetDIdataIndexUsingDInum(DIDataOnScreen.channel)];
                //DI Data
                if (DIDataOnScreen.decimalPlaces != DIDatusDeviceAlt.decimalPlaces ||
                    DIDataOnScreen.name.value != DIDatusDeviceAlt.name.value ||
                    DIDataOnScreen.engUnits.value != DIDatusDeviceAlt.engUnits.value)
                {
                    return true;
                }
            }

            foreach (TotDataClass TOTDataOnScreen in Solnonix.deviceAlt.listTotData)
            {
                TotDataClass TOTDatusDeviceAlt = Solnonix.device.listTotData[Solnonix.device.GetTotDataIndexUsingTotNum(TOTDataOnScreen.channel)];
                //Tot Data
                if (TOTDataOnScreen.decimalPlaces != TOTDatusDeviceAlt.decimalPlaces ||
                    TOTDataOnScreen.name.value != TOTDatusDeviceAlt.name.value ||
                    TOTDataOnScreen.engUnits.value != TOTDatusDeviceAlt.engUnits.value)
                {
                    return true;
                }
            }

            foreach (TempControlDataClass TCDataOnScreen in Solnonix.deviceAlt.listTCData)
            {
                TempControlDataClass TCDatusDeviceAlt = Solnonix.device.listTCData[Solnonix.device.GetTCdataIndexUsingChannelString(TCDataOnScreen.channel)];
                //TC Data
                if (TCDataOnScreen.name.value != TCDatusDeviceAlt.name.value ||
                    TCDataOnScreen.engUnits.value != TCDatusDeviceAlt.engUnits.value)
                {
                    return true;
                }
            }

            foreach (AODataClass AODataOnScreen in Solnonix.deviceAlt.listAOData)
            {
                AODataClass AODatusDeviceAlt = Solnonix.device.listAOData[Solnonix.device.GetAODataIndexUsingChannelString(AODataOnScreen.channel)];
                //AO Data
                if (AODataOnScreen.name.value != AODatusDeviceAlt.name.value)
                {
                    return true;
                }
            }

            foreach (RelayDataClass RelDataOnScreen in Solnonix.deviceAlt.listRelayData)
            {
                RelayDataClass RelDatusDeviceAlt = Solnonix.device.listRelayData[Solnonix.device.GetRelayDataIndexUsingChannelString(RelDataOnScreen.channel)];
                //Rel Data
                if (RelDataOnScreen.name.value != RelDatusDeviceAlt.name.value)
                {
                    return true;
                }
            }

            if (Solnonix.device.devName != Solnonix.deviceAlt.devName)
            {
                return true;
            }

            foreach (AuxDataClass AuxDataOnScreen in Solnonix.deviceAlt.listAuxData)
            {
                AuxDataClass AuxDatusDeviceAlt = Solnonix.device.listAuxData[Solnonix.device.GetAuxDataIndexUsingChanNum(AuxDataOnScreen.channel)];
                //Aux Data
                if (AuxDataOnScreen.decimalPlaces != AuxDatusDeviceAlt.decimalPlaces ||
                    AuxDataOnScreen.name.value != AuxDatusDeviceAlt.name.value ||
                    AuxDataOnScreen.engUnits.value != AuxDatusDeviceAlt.engUnits.value)
                {
                    return true;
                }
            }

            return false;
        }

		private void MacroChanged_UpdateAffectedControls()
        {
            string errorText = "";

            //reset to recall UI Method
            overview_Zen16UC.isLoading = !overview_Zen16UC.LoadUI(ref errorText);
            SetupZen16Tabs();
        }

        private void SwitchToRemoteIOTab()
        {
            Tab activeTab = currTab;
            Tab desiredTab = Tab.REMOTEIO;

            //extract the list of tabs from tabClickCoords
            List<Tab> tabsList = new List<Tab>();
            for (int i = 0; i < tabClickCoords.Count; i++)
            {
                tabsList.Add((Tab)tabClickCoords[i][0]);
            }
            AddTabsAndGetClickCoords_WorkBench(tabsList, desiredTab);

            if (!SelectTab(desiredTab, remoteIOSetup, false))
            {
                //restore to previous tab
                if (activeTab != Tab.NONE)
                {
                    tabsList.Clear();
                    for (int i = 0; i < tabClickCoords.Count; i++)
                    {
                        tabsList.Add((Tab)tabClickCoords[i][0]);
                    }
                    AddTabsAndGetClickCoords_WorkBench(tabsList, activeTab);
                }
            }
            ResumeDrawing(this);
        }

        /// <summary>
        /// Shows the apply bar with the unapplied changes label.
        /// </summary>
        private void EnableApply()
        {
            int PanelXPos = (sideNavCh_WorkBenchUC.Visible ? 36 : 15); //px
            lblUnappliedChanges.Location = new System.Drawing.Point(PanelXPos, lblUnappliedChanges.Location.Y);
            pnlApplyFooter.Visible = true;
            pnlApplyFooter.BringToFront();
            Helper.InvalidateAndRefreshControl(pnlApply);
            Helper.InvalidateAndRefreshControl(pnlContent);
        }
    }

}
