/*
 * Shows and edits the connected device's summary on a tab built on BaseTabClassUC, reading from
 * the shared Solnonix.device and writing edits into Solnonix.deviceAlt. LoadUI is the entry point:
 * LoadData fills the labels and status, SetupLockUnlockButtons lays out the lock row, SetupPanels
 * shows and stacks the panels that apply to this device, and UpdatePowerSupplyReading fills the
 * voltage. CustomizeHTML keeps the help page's divs in step with the same device flags. Click
 * handlers for lock, import, export, certificate, error recovery and plugin update talk to the
 * device through TcpRtuWrap, bracketed by CommsActive(false) and CommsActive(true). Afterwards
 * they replace deviceAlt or refresh the UI so the tab reflects the new device state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Define.ModbusMaster;
using Define.UICommon;
using Define.Utilities;
using WorkBench.DataClasses;
using WorkBench.DataClasses.Configurator;
using WorkBench.RegMaps;
using WorkBench.UI.Forms_Gen;
using WorkBench.UserControls.Configurator.LockUnlock;

namespace WorkBench.UserControls.Configurator
{
	public partial class Overview_Zen16UC : BaseTabClassUC
	{
		/// <summary>
		/// Raised to request an update of the device plugin
		/// </summary>
		public event EventHandler UpdatePlugin;

		/// <summary>
		/// Created fresh each time the settings dialog opens; kept in a field rather than a local.
		/// </summary>
		private ConfigSettings configSettings;
		/// <summary>
		/// One ImportExport instance serves both the import and the export handlers.
		/// </summary>
		ImportExport impExp = new ImportExport();

		// HTML
		private const string id_statusOk = "status-ok";
		/// <summary>
		/// Ids of divs in the help HTML that CustomizeHTML toggles or ScrollToDivAndSelect jumps
		/// to.
		/// </summary>
		private const string id_errorStatus = "error-status";
		/// <summary>
		/// Joined with an error number to form a per-error div id; for example, error 201 gives
		/// "error-201".
		/// </summary>
		private const string idPrefix_error = "error-";
		private const string id_conSetTitle = "conSetTitle";
		private const string id_devName = "device-name";
		private const string divID_SiteNotes = "site-notes";
		private const string id_serNum = "serial-number";
		private const string id_firmware = "firmware-vsn";
		private const string id_controller = "controller-vsn";
		private const string id_baseMacro = "base-macro";
		private const string id_customMacro = "custom-macro";
		private const string id_ConfigSumm = "config-summ";

		/// <summary>
		/// Error number whose help div was last shown, or -1 when none has been shown yet;
		/// CustomizeHTML uses it to hide the old div when the error changes.
		/// </summary>
		private int lastVisibleError = -1;
		/// <summary>
		/// Set only by the check-for-updates click and cleared by LoadData, so the "up to date"
		/// note lasts until the tab reloads.
		/// </summary>
		bool showDeviceIsUpToDate = false;

        // Lock images
		private const string imgLockBtn = "btn33_PasswordProtect.png";
		private const string imgUnlockBtn = "btn33_RemovePassword.png";

		/// <summary>
		/// Public so other code can reach the open live-data view; dataOverviewVisible is true only
		/// while its modal form is showing.
		/// </summary>
		public DataOverview dataOverview;
		public bool dataOverviewVisible = false;

		public Overview_Zen16UC()
		{
			InitializeComponent();
			
			loadingText = "Overview";
			applyImage = "btn_Apply_Overview.png";
			tabImage = "tab_Overview.png";
			footerColor = UI.ColorTheme.ConfigColors.clrApplyFooter_Overview;
			applyTextColor = UI.ColorTheme.ConfigColors.clrApplyText_Overview;
			// Overrides the designer position of the "up to date" note, moving it from x=163 to
			// x=320 inside the plugin row.
			pnlDeviceIsUpToDate.Location = new System.Drawing.Point(320, 0);
		}
		
		#region Control 
		/// <summary>
		/// The order matters: LoadData resets showDeviceIsUpToDate before SetupPanels reads it, and
		/// the lock row is laid out before the panels are stacked.
		/// </summary>
		public override bool LoadUI(ref string err)
		{
			loadSuccess = LoadData();
			SetupLockUnlockButtons(Solnonix.device.isLocked);
			SetupPanels();
			UpdatePowerSupplyReading();
			return loadSuccess;
		}
		
		/// <summary>
		/// Always returns true. Values are read from the cached device, except the site name and
		/// TALDEVAN firmware, which are re-read from the device outside simulation mode.
		/// </summary>
		private bool LoadData()
		{
			Device dev = Solnonix.device;
			showDeviceIsUpToDate = false;

			txtDevName.Text = dev.devName;
			lblProductCodeValue.Text = Solnonix.device.productCode;
			lblSerialValue.Text = dev.serial;
			lblFirmwareValue.Text = dev.firmware;
			lblPlugin.Text = dev.baseMacroRawString;
			lblBaseMacroValue.Text = dev.baseMacroRawString;
			lblCustomMacroValue.Text = dev.customMacroRawString;
			lblFirmwareTitle.Text = dev.isG3 ? "IO Controller" : "Firmware";

			// Site notes come from the plugin block for cloud macros and XPort Pro devices,
			// otherwise from the Ethernet block. SaveUI follows the same branch order.
			if (dev.macroIsACloud || dev.hasXPortPro)
			{
				// Grab info directly from the PLC if NOT in SIM mode
				if (!Solnonix.isSimMode)
					dev.pluginBase.siteName.ReadValue();

				// XPort Pro
				dev.pluginBase.siteName.SetupTextBoxValueAndMaxLength(txtSiteNotes);
			}
			else if (dev.hasEthernet)
			{
				// Grab info directly from the PLC if NOT in SIM mode
				if (!Solnonix.isSimMode)
					dev.ethernetData.siteName.ReadValue();

				// XPort
				dev.ethernetData.siteName.SetupTextBoxValueAndMaxLength(txtSiteNotes);
			}

			// The TALDEVAN firmware label is filled only for G3 devices with Wi-Fi, matching when
			// SetupPanels shows pnlTALDEVANFirmware.
			if (dev.hasWifi)
			{
				if (dev.isG3)
				{
					// Grab info directly from the PLC if NOT in SIM mode
					if (!Solnonix.isSimMode)
						dev.wifiData.taldevanFirmware.ReadValue();

					lblTALDEVANFirmware.Text = dev.wifiData.taldevanFirmware.value;
				}
			}

			string img, text;
			// Zero is OK, above errorThreshold is a plain error, and any other nonzero value is
			// critical. For example, with a threshold of 100, status 201 shows "Error 201" with
			// the warning icon and status 50 shows "Critical error 50".
			if (dev.errorStatus == 0)
			{
				img = "icon_GreenTick.png";
				text = "OK";
				
			}
			else if (dev.errorStatus > dev.errorThreshold)
			{
				img = "icon_Warning.png";
				text = "Error " + dev.errorStatus.ToString();
			}
			else
			{
				img = "icon_RedWarning.png";
				text = "Critical error " + dev.errorStatus.ToString();
			}

			// The icon is loaded from disk on each load, and the panel is resized to the image's
			// own size.
			Image imgStatusIcon = Image.FromFile(Solnonix.filePath_WorkBench + img);
			pnlStatusIcon.Size = imgStatusIcon.Size;
			Image oldStatusIcon = pnlStatusIcon.BackgroundImage;
			pnlStatusIcon.BackgroundImage = imgStatusIcon;
			if (oldStatusIcon != null)
				oldStatusIcon.Dispose();

			if (dev.errorStatus > 0)
			{
				text += "  (Please refer to help for description)";
			}
			lblStatus.Text = text;

			return true;
		}
		
		#endregion

		/// <summary>
		/// Loads and disposes a DataOverview form, to display a DataGrid of current register values.
		/// </summary>
		private void pnlLiveData_Click(object sender, EventArgs e)
		{
			// dataOverviewVisible is true only for the span of ShowDialog. Both the view and its
			// container are disposed once the dialog closes.
			this.Cursor = Cursors.WaitCursor;
			dataOverview = new DataOverview();
			dataOverview.LoadUI();
			FormContainer form = new FormContainer(dataOverview, false);
			this.Cursor = Cursors.Default;
			dataOverviewVisible = true;
			form.ShowDialog();
			dataOverview.Dispose();
			form.Dispose();
			dataOverviewVisible = false;
		}

		/// <summary>
		/// Adds or removes panels from the UI, depending on (modbusMapType) device properties.
		/// Panels are re-positional to ensure alignment of seemingless resized panels.
		/// </summary>
		public void SetupPanels()
		{
			// Every panel whose visibility this method controls. Panels not listed here, such as
			// the device-info title and underbar, are left as the designer placed them.
			List<Panel> allPanels = new List<Panel>()
			{
				pnlContainerStatus,
				pnlContainerStatusRecovery,
				pnlContainerFailedRecovery,
				pnlContainerDeviceName,
				pnlSiteNotes,
                pnlDeviceInfo,
				pnlSupplyVoltage,
				pnlContainerPlugin,
				pnlContainerUpdatePlugin,
				pnlContainerBaseMacro,
				pnlContainerCustomMacro,
				pnlContainerBottom,
				pnlImportExportConfig,
				pnlTALDEVANFirmware,
                pnlConfigureSettingsContent,
				pnlContainerOverview
			};
			
			// The order panels are added here is their top-to-bottom order on screen.
			List<Panel> visiblePanels = new List<Panel>();
			visiblePanels.Add(pnlContainerStatus);

			// The failed-recovery warning goes above the recovery buttons, and both appear only
			// while an error is active.
			if (Solnonix.device.errorStatus != 0)
			{
				if (Solnonix.device.repeatedError)
				{
					visiblePanels.Add(pnlContainerFailedRecovery);
				}
				visiblePanels.Add(pnlContainerStatusRecovery);
			}

			visiblePanels.Add(pnlContainerDeviceName);

			if (Solnonix.device.macroIsACloud || Solnonix.device.hasXPortPro)
				visiblePanels.Add(pnlSiteNotes);

            // Always show
            visiblePanels.Add(pnlDeviceInfo);

			if (Solnonix.device.isG3 && Solnonix.device.hasWifi)
				visiblePanels.Add(pnlTALDEVANFirmware);

			// On the Nimbus family, the voltage row shows for firmware 3.2.6 or later or for an LV
			// supply. The caption names the reading as supply or excitation voltage.
			if (Solnonix.device.isNimbusFamily)
            {
				// LV supply is part of M3 FW >= 3.2.6, and M4
				if (Solnonix.device.isFwAtLeast_3_2_6)
					visiblePanels.Add(pnlSupplyVoltage);
				else if(Solnonix.device.isLVPowerSupply)
					visiblePanels.Add(pnlSupplyVoltage);

				lblSupply.Text = Solnonix.device.isLVPowerSupply ? "Supply Voltage" : "Excitation Voltage";
            }

            // The plugin, base macro and custom macro rows are all skipped when the device reports
            // no macros.
            if (!Solnonix.device.macrosAreEmpty)
			{
				if (Solnonix.device.hasPlugin && !Solnonix.device.isDeviceMosnix)
				{
					visiblePanels.Add(pnlContainerPlugin);

					// Only show button if it hasn't been pressed, and check check isn't G3, AND no other reason to show new version
					pnlCheckForUpdatesButton.Visible = !Solnonix.device.checkForUpdate && !Solnonix.device.isZenIotG3;
					pnlDeviceIsUpToDate.Visible = showDeviceIsUpToDate;

					// The update row appears only after a check and only when the directory holds
					// a newer base macro. For example, installed 1.2 against 1.5 shows "Version
					// 1.5 available".
					if (Solnonix.device.checkForUpdate && Solnonix.device.baseMacroVersion < Solnonix.device.latestBaseMacroVersionFromDirectory)
					{
						visiblePanels.Add(pnlContainerUpdatePlugin);
						lblPluginUpdate.Text = "Version " + Solnonix.device.latestBaseMacroVersionFromDirectory.ToString() + " available";
					}
				}
				else if (!Solnonix.device.baseMacroIsEmpty)
				{
					visiblePanels.Add(pnlContainerBaseMacro);
				}

				if (!Solnonix.device.customMacroIsEmpty)
				{
					visiblePanels.Add(pnlContainerCustomMacro);
				}
			}

			visiblePanels.Add(pnlContainerOverview);
			visiblePanels.Add(pnlContainerBottom);
			visiblePanels.Add(pnlImportExportConfig);

			// Hide/Show Panels
			for (int i = 0; i < allPanels.Count; i++)
			{
				bool isVisible = false;
				for (int j = 0; j < visiblePanels.Count; j++)
				{
					if (visiblePanels[j] == allPanels[i])
					{
						isVisible = true;
						break;
					}
				}
				allPanels[i].Visible = isVisible;
			}

			// Align Panel Positions
			int pos = 49;

			for (int i = 0; i < visiblePanels.Count; i++)
			{
				UIHelper.AddPanelToUI_Vertical(visiblePanels[i], 0, 0, ref pos);
			}
			// Ensure the Image bottom isn't cut off
			Size = new Size(610, pos + 10);
		}

		/// <summary>
		/// Copies the edited name and site notes into deviceAlt. pluginAltered records whether the
		/// notes differ from the value held in Solnonix.device.
		/// </summary>
		public override bool SaveUI(ref string err)
		{
			Solnonix.deviceAlt.devName = txtDevName.Text;

			if (Solnonix.deviceAlt.macroIsACloud || Solnonix.deviceAlt.hasXPortPro)
			{
				Solnonix.deviceAlt.pluginAltered = Solnonix.device.pluginBase.siteName.value != txtSiteNotes.Text;
				Solnonix.deviceAlt.pluginBase.siteName.value = txtSiteNotes.Text;
			}
			else if (Solnonix.deviceAlt.hasEthernet)
			{
				Solnonix.deviceAlt.pluginAltered = Solnonix.device.ethernetData.siteName.value != txtSiteNotes.Text;
				Solnonix.deviceAlt.ethernetData.siteName.value = txtSiteNotes.Text;
			}

			return true;
		}
		
		#region HTML
		/// <summary>
		/// Shows either the OK div or the error div, and shows the firmware or controller div
		/// depending on isG3. When the error changes, for example from 201 to 305, it hides
		/// "error-201", shows "error-305" and records 305. selDiv is cleared at the end.
		/// </summary>
		public override void CustomizeHTML()
		{
			ToggleDivVis(id_errorStatus, Solnonix.device.errorStatus != 0);
			ToggleDivVis(id_statusOk, Solnonix.device.errorStatus == 0);
			ToggleDivVis(id_firmware, !Solnonix.device.isG3);
			ToggleDivVis(id_controller, Solnonix.device.isG3);
			if (Solnonix.device.errorStatus != lastVisibleError && lastVisibleError != -1)
			{
				ToggleDivVis(idPrefix_error + lastVisibleError.ToString(), false);
			}
			if (Solnonix.device.errorStatus != 0)
			{
				ToggleDivVis(idPrefix_error + Solnonix.device.errorStatus.ToString(), true);
				lastVisibleError = Solnonix.device.errorStatus;
			}			
			ToggleDivVis(divID_SiteNotes, Solnonix.device.macroIsACloud || Solnonix.device.hasXPortPro);
			selDiv = "";
		}
		#endregion
		
		/// <summary>
		/// Any key press in the name or site-notes boxes marks the tab as changed.
		/// </summary>
		private void Key_Event(object sender, KeyEventArgs e)	{ ValueChanged(); }

		/// <summary>
		/// Public so the reading can be refreshed from outside. The "F2" format gives two decimals;
		/// for example, 24.1 shows as "24.10 V".
		/// </summary>
		public void UpdatePowerSupplyReading()
        {
			lblSupplyVoltage.Text = Solnonix.device.powerSupplyVoltage.ToString("F2") + " V";
			Helper.InvalidateAndRefreshControl(lblSupplyVoltage);
		}
		#region Tree navigation
		private void DevName_Click(object sender, EventArgs e)			{ ScrollToDivAndSelect(id_devName); }
		private void SiteName_Click(object sender, EventArgs e)			{ ScrollToDivAndSelect(divID_SiteNotes); }
		private void Serial_Click(object sender, EventArgs e)			{ ScrollToDivAndSelect(id_serNum); }
		private void Firmware_Click(object sender, EventArgs e)			{ ScrollToDivAndSelect(id_firmware); }
		private void BaseMacro_Click(object sender, EventArgs e)		{ ScrollToDivAndSelect(id_baseMacro); }
		private void CustomMacro_Click(object sender, EventArgs e)		{ ScrollToDivAndSelect(id_customMacro); }
		private void pnlConfigurationSummaryTitle_Click(object sender, EventArgs e) { ScrollToDivAndSelect(id_ConfigSumm); }

		/// <summary>
		/// Simulation mode blocks the action. A locked device goes through the unlock dialog; an
		/// unlocked one is locked through LockChangePassGen.
		/// </summary>
		private void pnlLockUnlock_Click(object sender, EventArgs e)
		{
			// Unlock
			if (Solnonix.isSimMode)
			{
				MyMessageBox.Show("Not available during simulation mode", MyMessageBox.Icons.CROSS, false);
			}
			else if (Solnonix.device.isLocked)
			{
				UnlockConfiguration unlockConfig = new UnlockConfiguration(Solnonix.device.serial, LockType.DEVICE_LOCK, Solnonix.device.lockString, false, false);
				FormContainer form = new FormContainer(unlockConfig, false);
				unlockConfig.UnlockClicked += form.btnOK_Click;
				unlockConfig.CancelClicked += form.btnCancel_Click;
				form.ShowDialog();

				// Only a correct password leads to a write. Writing "0" to the lock register
				// unlocks the device, and the lock state is cleared on both device and deviceAlt
				// only if the write succeeds.
				if(unlockConfig.successfulPassword)
                {
					CommsActive(false);

					if (!TcpRtuWrap.WriteTextRegisters("0", RegMap_Zen16.lockReg))
					{
						MyMessageBox.Show("Error communicating with the device", MyMessageBox.Icons.EXCLAMATION, false);
					}
					else
					{
						Solnonix.device.lockString = Solnonix.deviceAlt.lockString = "";
						Solnonix.device.isLocked = Solnonix.deviceAlt.isLocked = false;
						MyMessageBox.Show("The device has been successfully unlocked", MyMessageBox.Icons.TICK, false);
					}

					CommsActive(true);
				}

				// Runs whatever the outcome, so the buttons always match isLocked.
				SetupLockUnlockButtons(Solnonix.device.isLocked);
			}
			// Lock
			else
			{
				LockChangePassGen(false);
			}
		}

		private void pnlChangePass_Click(object sender, EventArgs e)
		{
			LockChangePassGen(true);
		}

		/// <summary>
		/// Locking and changing the password send the same register write and differ only in the
		/// dialog's LockType. A password "abc" is sent as "1-abc".
		/// </summary>
		private void LockChangePassGen(bool isChangePass)
        {
			MainUC parentUC = (MainUC)this.Parent.Parent;

			LockUnlock.LockType lockType = isChangePass ? LockUnlock.LockType.DEVICE_LOCK_CHANGE_PASS : LockUnlock.LockType.DEVICE_LOCK;
			LockUnlock.LockConfiguration lockConfig = new LockUnlock.LockConfiguration(lockType);
			FormContainer form = new FormContainer(lockConfig, false);
			lockConfig.LockClicked += form.btnOK_Click;
			lockConfig.CancelClicked += form.btnCancel_Click;
			if (form.ShowDialog() == DialogResult.OK)
			{
				CommsActive(false);

				if (!TcpRtuWrap.WriteTextRegisters("1-" + lockConfig.password, RegMap_Zen16.lockReg))
				{
					MyMessageBox.Show("Error communicating with the device", MyMessageBox.Icons.EXCLAMATION, false);
				}
				else
				{
					// The new password and the locked flag are stored on both device copies only
					// after a successful write.
					Solnonix.device.lockString = Solnonix.deviceAlt.lockString = lockConfig.password;
					Solnonix.device.isLocked = Solnonix.deviceAlt.isLocked = true;
					MyMessageBox.Show("The device has been successfully locked", MyMessageBox.Icons.TICK, false);
				}

				CommsActive(true);
			}

			SetupLockUnlockButtons(Solnonix.device.isLocked);
		}

		/// <summary>
		/// Re-assigns panel size and location depending on lock (boolean) state
		/// Also sets the proper image:  Locked -> unlock image, UnLocked -> lock image
		/// </summary>
		/// <param name="isLocked">isLocked (device property)</param>
		private void SetupLockUnlockButtons(bool isLocked)
		{
			// A locked device shows the unlock image and an unlocked one shows the lock image; the
			// panel takes the image's size.
			string imgFile = isLocked ? imgUnlockBtn : imgLockBtn;
			Image imgLock = Image.FromFile(Solnonix.filePath_WorkBench + imgFile);
			pnlLockUnlock.Size = imgLock.Size;
			Image oldLockImage = pnlLockUnlock.BackgroundImage;
			pnlLockUnlock.BackgroundImage = imgLock;
			if (oldLockImage != null)
				oldLockImage.Dispose();

			// Lock/Unlock action buttons
			pnlEditPass.Visible = isLocked;

			// Move so Edit Pass button is next to Lock/Unlock
			pnlEditPass.Location = new Point(pnlLockUnlock.Location.X + pnlLockUnlock.Width + 10, pnlEditPass.Location.Y);

			// The settings button goes 10 px past whichever button is last in the row. Locked,
			// with edit-pass at 177 and 127 wide, that is x=314; unlocked, it is x=177.
			int posX = isLocked ? pnlEditPass.Location.X + pnlEditPass.Width : pnlLockUnlock.Location.X + pnlLockUnlock.Width;
			pnlConfigSettings.Location = new Point(posX + 10, pnlLockUnlock.Location.Y);
			pnlConfigSettings.Visible = Solnonix.device.isG3;
		}

		#endregion
		
		/// <summary>
		/// The certificate is built only after a full read, so it covers every register.
		/// </summary>
		private void pnlViewConfig_Click(object sender, EventArgs e)
		{
			// Make sure everything has been read before exporting...zzzzz
			PerformFullRead();

			ConfigCert configCert = new ConfigCert();
			bool success = configCert.ViewPDF(null, null);

			if (!success)
			{
				MyMessageBox.Show("Error creating certificate", MyMessageBox.Icons.CROSS, false);
			}
		}
		
		private void pnlExportCSV_Click(object sender, EventArgs e)
		{
			// The full read waits until a file is chosen, so cancelling the dialog costs no device
			// traffic.
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Filter = "CSV File|*.csv";
			dlg.Title = "Export to CSV/Excel";

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				// Make sure everything has been read before exporting...zzzzz
				PerformFullRead();

				Cursor = Cursors.WaitCursor;
				ConfigCert configCert = new ConfigCert();
				bool success = configCert.ExportCSV(dlg.FileName);

				if (!success)
				{
					MyMessageBox.Show("Error exporting CSV", MyMessageBox.Icons.CROSS, false);
				}
				else
				{
					MyMessageBox.Show("Successfully exported CSV", MyMessageBox.Icons.TICK, false);
				}
				Cursor = Cursors.Default;
			}
		}
		
		private void pnlImportConfig_Click(object sender, EventArgs e)
		{
			Device importDev = null;
			
			// A false result or a null device ends the import silently, since any error has
			// already been shown.
			if (!impExp.ImportConfig(ref importDev) || importDev == null)
			{
				// sent previously
			}
			else
			{
				// Import plugin and customMacro here
				// If they don't match current device
				if (Solnonix.device.baseMacroRawString != importDev.baseMacroRawString || (importDev.customMacroExpFileName != "" && !importDev.customMacroExpFileName.Contains(Solnonix.device.customMacroRawString)))
				{
					ImportMacroSelection importMacSel = new ImportMacroSelection(importDev);
					DialogResult importResult = importMacSel.ShowDialog();
					importMacSel.Dispose();
					if (importResult != DialogResult.OK)
						return;
				}
				else
				{
					Solnonix.device.importPlugin = false;
					Solnonix.device.importCustomMacro = false;
				}

				importDev.PopulateAllDeviceProperties(false);

				// The device type is checked only after PopulateAllDeviceProperties has filled in
				// the imported device.
				if (importDev.deviceType != Solnonix.device.deviceType)
				{
					MyMessageBox.Show("Device type of import file is not compatible.", MyMessageBox.Icons.CROSS, MyMessageBox.Buttons.ABORT, false);
				}
				else
				{
					// Do not export currentReadings...yet
					Solnonix.deviceAlt = new Device(importDev, true, true);
					Solnonix.deviceAlt.SetAllWriteFlags();
					Solnonix.device.isImportedConfig = Solnonix.deviceAlt.isImportedConfig = true;
					ForceEnableApply();
				}
			}
		}

		/// <summary>
		/// The custom macro file is embedded only if one is installed, the user says yes, and a
		/// .cmp file is picked. Its contents and name are stored on Solnonix.device before
		/// ExportConfig runs.
		/// </summary>
		private void pnlExportConfig_Click(object sender, EventArgs e)
		{
			bool useCustomMacro = false;
			OpenFileDialog customMacroDir = new OpenFileDialog();
			// check if there is already a custom macro installed...
			if (!Solnonix.device.customMacroIsEmpty)
			{
				string msgCustomMacro = "The custom macro currently installed in the device is " + Solnonix.device.customMacroRawString + ".  \n\r\r";
				msgCustomMacro += "Do you want to include your custom macro to export file?";
				DialogResult resultEmpty = MyMessageBox.Show(msgCustomMacro, MyMessageBox.Icons.INFORMATION, MyMessageBox.Buttons.YES_NO, false);

				if (resultEmpty == DialogResult.Yes)
				{
					customMacroDir.Filter = "CMP Files | *.cmp";
					customMacroDir.Title = "Browse custom macro file";
					if (customMacroDir.ShowDialog() == DialogResult.OK)
					{
						useCustomMacro = true;
					}
				}
			}

			PerformFullRead();

			if (useCustomMacro)
			{
				Solnonix.device.customMacroBase64String = GetBase64ByteCustomMacro(customMacroDir.FileName);
				Solnonix.device.customMacroExpFileName = customMacroDir.SafeFileName;
			}
			impExp.ExportConfig();
		}

		/// <summary>
		/// Reads the file as text and encodes it as ASCII, so non-ASCII characters do not survive
		/// unchanged. For example, "AB" gives bytes 65, 66 and then "QUI=".
		/// </summary>
		private string GetBase64ByteCustomMacro(string pathFile)
		{
			List<byte> bytesMacro = new List<byte>();
			string txtStringCMP = System.IO.File.ReadAllText(pathFile);

			bytesMacro.AddRange(System.Text.Encoding.ASCII.GetBytes(txtStringCMP));

			return Convert.ToBase64String(bytesMacro.ToArray());
		}

		/// <summary>
		/// Skipped in simulation mode or when everything has already been read. Otherwise it runs a
		/// modal full read, then replaces deviceAlt with a device built from the freshly read
		/// Solnonix.device, which discards pending edits.
		/// </summary>
		private void PerformFullRead()
		{
			if (Solnonix.isSimMode || Solnonix.device.everythingHasBeenRead)
				return;

			CommsActive(false);
			ReadWriteStatus rs = new ReadWriteStatus(ConTask.WORKBENCH_FULL_READ);
			rs.ShowDialog();
			Solnonix.deviceAlt = new Device(Solnonix.device, false, false);

			CommsActive(true);
		}

		/// <summary>
		/// Warns that stored passwords will be cleared for recognised plugins and that an installed
		/// custom macro will be deleted. UpdatePlugin is raised only after Yes, with isUpdateOnly
		/// set first.
		/// </summary>
		private void pnlUpdatePlugin_Click(object sender, EventArgs e)
		{
			string msg = "";

			if (Solnonix.device.baseMacroSubGroup != BaseMacroSubGroup.UNRECOGNISED_PLUGIN)
			{
				msg += "For security reasons, any stored passwords are deleted during the update process. Some plugins may require you to re-enter these.\n\n";
			}

			if (!Solnonix.device.customMacroIsEmpty)
			{
				msg += "WorkBench has detected a custom macro! This will be deleted during the update process.\n\n" +
						$"If you don't have access to the custom macro file then you should click 'No'.\n" +
						$"If you click 'Yes' then you will need to re-install your custom macro and any associated configuration";
			}

			if (DialogResult.Yes == MyMessageBox.Show(msg + 
				"\nAre you sure you wish to continue?", MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.YES_NO, true))
			{
				Solnonix.isUpdateOnly = true;
				if (UpdatePlugin != null)
					UpdatePlugin(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Opens a modal list of the errors recorded on the device.
		/// </summary>
		private void btnViewErrorLog_Click(object sender, EventArgs e)
		{
			ErrorLogs errLogs = new ErrorLogs(Solnonix.device.deviceErrors);
			errLogs.ShowDialog();
			errLogs.Dispose();
		}

		private void btnErrorRecover_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			string err = "";
			CommsActive(false);
			// Records the current error in the database before the error register is cleared by
			// writing 0.
			DBMethods.EnterErrorCode(Solnonix.device.serial, Solnonix.device.errorStatus, DateTime.Now, true);
			TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.errorStatus, 1, new ushort[] { 0 });
			System.Threading.Thread.Sleep(2000); // Allow time for the Type 4's to reset/recover			
			// This test reads errorStatus before CheckDeviceErrors runs, so it sees the error
			// being recovered from. Error 201 on firmware 1.2.1 or later for IoT devices also
			// prompts for a time zone.
			if (Solnonix.device.errorStatus == 201 && Solnonix.device.isFwAtLeast_1_2_1 &&
				(Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT || Solnonix.device.isNimbusIoTBridge) )
			{
				TimeZoneForm timeZoneForm = new TimeZoneForm((MainUC)this.Parent.Parent);
				timeZoneForm.ShowDialog();
				timeZoneForm.Dispose();
			}
			Solnonix.device.CheckDeviceErrors();			
			Solnonix.deviceAlt = new Device(Solnonix.device, false, false);			
			CommsActive(true);
			Cursor = Cursors.Default;
			// Reloads the whole tab and help page so the status, panels and buttons reflect the
			// state after recovery.
			isLoading = !LoadUI(ref err);
			CustomizeHTML();
		}

		/// <summary>
		/// Calls SetupPanels directly instead of LoadUI, because LoadData would reset
		/// showDeviceIsUpToDate before the note could show.
		/// </summary>
		private void pnlCheckForUpdatesClicked(object sender, EventArgs e)
		{
			showDeviceIsUpToDate = Solnonix.device.baseMacroVersion >= Solnonix.device.latestBaseMacroVersionFromDirectory;
			// Device stays updated if re-visited
			Solnonix.device.checkForUpdate = true;
			// Instantly show "up to date" panel, or "new update available"
			SetupPanels();
		}

		private void pnlConfigSettingsClicked(object sender, EventArgs e)
		{
			// Refused over Ethernet. Confirming the dialog marks the tab as changed.
			if(TcpRtuWrap.conType == ConType.ETHERNET)
            {
				MyMessageBox.Show("Requires connection via Programming port", MyMessageBox.Icons.EXCLAMATION, false);
				return;
			}

			configSettings = new ConfigSettings();
            configSettings.LoadUI();
			FormContainer form = new FormContainer(configSettings, false);
			configSettings.DoneClicked += form.btnOK_Click;
			configSettings.CancelClicked += form.btnCancel_Click;

			if (form.ShowDialog() == DialogResult.OK)
			{
				ValueChanged();
			}
		}
	}
}
