namespace WorkBench.UserControls.Configurator
{
	partial class Overview_Zen16UC
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Overview_Zen16UC));
			this.pnlContainerCustomMacro = new System.Windows.Forms.Panel();
			this.lblCustomMacroTitle = new System.Windows.Forms.Label();
			this.lblCustomMacroValue = new System.Windows.Forms.Label();
			this.pnlContainerUpdatePlugin = new System.Windows.Forms.Panel();
			this.pnlUpdatePlugin = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.lblPluginUpdate = new System.Windows.Forms.Label();
			this.pnlContainerPlugin = new System.Windows.Forms.Panel();
			this.pnlDeviceIsUpToDate = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.pnlCheckForUpdatesButton = new System.Windows.Forms.Panel();
			this.lblPlugin = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlContainerDeviceName = new System.Windows.Forms.Panel();
			this.lblDevName = new System.Windows.Forms.Label();
			this.txtDevName = new System.Windows.Forms.TextBox();
			this.lblStatus = new System.Windows.Forms.Label();
			this.pnlStatusIcon = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.pnlContainerBaseMacro = new System.Windows.Forms.Panel();
			this.lblBaseMacroTitle = new System.Windows.Forms.Label();
			this.lblBaseMacroValue = new System.Windows.Forms.Label();
			this.pnlContainerBottom = new System.Windows.Forms.Panel();
			this.pnlConfigSettings = new System.Windows.Forms.Panel();
			this.pnlExportCSV = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.pnlConfigurationSummaryTitle = new System.Windows.Forms.Panel();
			this.pnlViewCertificate = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.pnlEditPass = new System.Windows.Forms.Panel();
			this.pnlLockUnlock = new System.Windows.Forms.Panel();
			this.pnlDeviceInfoUnderbar = new System.Windows.Forms.Panel();
			this.pnlDeviceInfoTitle = new System.Windows.Forms.Panel();
			this.pnlContainerStatus = new System.Windows.Forms.Panel();
			this.pnlContainerStatusRecovery = new System.Windows.Forms.Panel();
			this.btnViewErrorLog = new System.Windows.Forms.Button();
			this.btnErrorRecover = new System.Windows.Forms.Button();
			this.pnlContainerFailedRecovery = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.pnlSupplyVoltage = new System.Windows.Forms.Panel();
			this.lblSupply = new System.Windows.Forms.Label();
			this.lblSupplyVoltage = new System.Windows.Forms.Label();
			this.tooltipOverview = new System.Windows.Forms.ToolTip(this.components);
			this.lblProductCodeValue = new System.Windows.Forms.Label();
			this.lblSerialValue = new System.Windows.Forms.Label();
			this.lblFirmwareValue = new System.Windows.Forms.Label();
			this.lblTALDEVANFirmware = new System.Windows.Forms.Label();
			this.pnlImportExportConfig = new System.Windows.Forms.Panel();
			this.pnlImpExpLabel = new System.Windows.Forms.Panel();
			this.pnlImpExpLine = new System.Windows.Forms.Panel();
			this.pnlExportConfig = new System.Windows.Forms.Panel();
			this.pnlImportConfig = new System.Windows.Forms.Panel();
			this.pnlSiteNotes = new System.Windows.Forms.Panel();
			this.txtSiteNotes = new System.Windows.Forms.TextBox();
			this.lblSiteName = new System.Windows.Forms.Label();
			this.pnlDeviceInfo = new System.Windows.Forms.Panel();
			this.lblSerialTitle = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblFirmwareTitle = new System.Windows.Forms.Label();
			this.pnlTALDEVANFirmware = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.pnlConfigureSettingsContent = new System.Windows.Forms.Panel();
			this.pnlContainerOverview = new System.Windows.Forms.Panel();
			this.pnlLiveData = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.pnlContainerCustomMacro.SuspendLayout();
			this.pnlContainerUpdatePlugin.SuspendLayout();
			this.pnlContainerPlugin.SuspendLayout();
			this.pnlDeviceIsUpToDate.SuspendLayout();
			this.pnlContainerDeviceName.SuspendLayout();
			this.pnlContainerBaseMacro.SuspendLayout();
			this.pnlContainerBottom.SuspendLayout();
			this.pnlContainerStatus.SuspendLayout();
			this.pnlContainerStatusRecovery.SuspendLayout();
			this.pnlContainerFailedRecovery.SuspendLayout();
			this.pnlSupplyVoltage.SuspendLayout();
			this.pnlImportExportConfig.SuspendLayout();
			this.pnlSiteNotes.SuspendLayout();
			this.pnlDeviceInfo.SuspendLayout();
			this.pnlTALDEVANFirmware.SuspendLayout();
			this.pnlContainerOverview.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlContainerCustomMacro
			// 
			this.pnlContainerCustomMacro.Controls.Add(this.lblCustomMacroTitle);
			this.pnlContainerCustomMacro.Controls.Add(this.lblCustomMacroValue);
			this.pnlContainerCustomMacro.Location = new System.Drawing.Point(0, 411);
			this.pnlContainerCustomMacro.Name = "pnlContainerCustomMacro";
			this.pnlContainerCustomMacro.Size = new System.Drawing.Size(476, 24);
			this.pnlContainerCustomMacro.TabIndex = 52;
			// 
			// lblCustomMacroTitle
			// 
			this.lblCustomMacroTitle.AutoSize = true;
			this.lblCustomMacroTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCustomMacroTitle.Location = new System.Drawing.Point(17, 3);
			this.lblCustomMacroTitle.Name = "lblCustomMacroTitle";
			this.lblCustomMacroTitle.Size = new System.Drawing.Size(75, 13);
			this.lblCustomMacroTitle.TabIndex = 8;
			this.lblCustomMacroTitle.Text = "Custom Macro";
			this.lblCustomMacroTitle.Click += new System.EventHandler(this.CustomMacro_Click);
			// 
			// lblCustomMacroValue
			// 
			this.lblCustomMacroValue.AutoSize = true;
			this.lblCustomMacroValue.Location = new System.Drawing.Point(133, 3);
			this.lblCustomMacroValue.Name = "lblCustomMacroValue";
			this.lblCustomMacroValue.Size = new System.Drawing.Size(10, 13);
			this.lblCustomMacroValue.TabIndex = 9;
			this.lblCustomMacroValue.Text = "-";
			this.tooltipOverview.SetToolTip(this.lblCustomMacroValue, "Double click to copy text to Clipboard");
			this.lblCustomMacroValue.Click += new System.EventHandler(this.CustomMacro_Click);
			// 
			// pnlContainerUpdatePlugin
			// 
			this.pnlContainerUpdatePlugin.Controls.Add(this.pnlUpdatePlugin);
			this.pnlContainerUpdatePlugin.Controls.Add(this.panel8);
			this.pnlContainerUpdatePlugin.Controls.Add(this.lblPluginUpdate);
			this.pnlContainerUpdatePlugin.Location = new System.Drawing.Point(0, 349);
			this.pnlContainerUpdatePlugin.Name = "pnlContainerUpdatePlugin";
			this.pnlContainerUpdatePlugin.Size = new System.Drawing.Size(476, 27);
			this.pnlContainerUpdatePlugin.TabIndex = 51;
			// 
			// pnlUpdatePlugin
			// 
			this.pnlUpdatePlugin.BackColor = System.Drawing.Color.Transparent;
			this.pnlUpdatePlugin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlUpdatePlugin.BackgroundImage")));
			this.pnlUpdatePlugin.Location = new System.Drawing.Point(270, 2);
			this.pnlUpdatePlugin.Name = "pnlUpdatePlugin";
			this.pnlUpdatePlugin.Size = new System.Drawing.Size(73, 23);
			this.pnlUpdatePlugin.TabIndex = 2;
			this.pnlUpdatePlugin.Click += new System.EventHandler(this.pnlUpdatePlugin_Click);
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.Color.Transparent;
			this.panel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel8.BackgroundImage")));
			this.panel8.Location = new System.Drawing.Point(134, 6);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(17, 14);
			this.panel8.TabIndex = 1;
			// 
			// lblPluginUpdate
			// 
			this.lblPluginUpdate.AutoSize = true;
			this.lblPluginUpdate.Location = new System.Drawing.Point(153, 7);
			this.lblPluginUpdate.Name = "lblPluginUpdate";
			this.lblPluginUpdate.Size = new System.Drawing.Size(111, 13);
			this.lblPluginUpdate.TabIndex = 0;
			this.lblPluginUpdate.Text = "Version 0.00 available";
			// 
			// pnlContainerPlugin
			// 
			this.pnlContainerPlugin.Controls.Add(this.pnlDeviceIsUpToDate);
			this.pnlContainerPlugin.Controls.Add(this.pnlCheckForUpdatesButton);
			this.pnlContainerPlugin.Controls.Add(this.lblPlugin);
			this.pnlContainerPlugin.Controls.Add(this.label1);
			this.pnlContainerPlugin.Location = new System.Drawing.Point(0, 321);
			this.pnlContainerPlugin.Name = "pnlContainerPlugin";
			this.pnlContainerPlugin.Size = new System.Drawing.Size(476, 24);
			this.pnlContainerPlugin.TabIndex = 50;
			// 
			// pnlDeviceIsUpToDate
			// 
			this.pnlDeviceIsUpToDate.Controls.Add(this.panel5);
			this.pnlDeviceIsUpToDate.Controls.Add(this.label5);
			this.pnlDeviceIsUpToDate.Location = new System.Drawing.Point(163, 0);
			this.pnlDeviceIsUpToDate.Name = "pnlDeviceIsUpToDate";
			this.pnlDeviceIsUpToDate.Size = new System.Drawing.Size(151, 24);
			this.pnlDeviceIsUpToDate.TabIndex = 57;
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.Transparent;
			this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
			this.panel5.Location = new System.Drawing.Point(1, 3);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(15, 15);
			this.panel5.TabIndex = 14;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(17, 3);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(121, 13);
			this.label5.TabIndex = 13;
			this.label5.Text = "Your plugin is up to date";
			// 
			// pnlCheckForUpdatesButton
			// 
			this.pnlCheckForUpdatesButton.BackColor = System.Drawing.Color.Transparent;
			this.pnlCheckForUpdatesButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlCheckForUpdatesButton.BackgroundImage")));
			this.pnlCheckForUpdatesButton.Location = new System.Drawing.Point(330, 0);
			this.pnlCheckForUpdatesButton.Name = "pnlCheckForUpdatesButton";
			this.pnlCheckForUpdatesButton.Size = new System.Drawing.Size(130, 23);
			this.pnlCheckForUpdatesButton.TabIndex = 10;
			this.pnlCheckForUpdatesButton.Visible = false;
			this.pnlCheckForUpdatesButton.Click += new System.EventHandler(this.pnlCheckForUpdatesClicked);
			// 
			// lblPlugin
			// 
			this.lblPlugin.AutoSize = true;
			this.lblPlugin.Location = new System.Drawing.Point(133, 3);
			this.lblPlugin.Name = "lblPlugin";
			this.lblPlugin.Size = new System.Drawing.Size(10, 13);
			this.lblPlugin.TabIndex = 1;
			this.lblPlugin.Text = "-";
			this.tooltipOverview.SetToolTip(this.lblPlugin, "Double click to copy text to Clipboard");
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(36, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Plugin";
			// 
			// pnlContainerDeviceName
			// 
			this.pnlContainerDeviceName.Controls.Add(this.lblDevName);
			this.pnlContainerDeviceName.Controls.Add(this.txtDevName);
			this.pnlContainerDeviceName.Location = new System.Drawing.Point(0, 153);
			this.pnlContainerDeviceName.Name = "pnlContainerDeviceName";
			this.pnlContainerDeviceName.Size = new System.Drawing.Size(476, 27);
			this.pnlContainerDeviceName.TabIndex = 49;
			// 
			// lblDevName
			// 
			this.lblDevName.AutoSize = true;
			this.lblDevName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDevName.Location = new System.Drawing.Point(17, 6);
			this.lblDevName.Name = "lblDevName";
			this.lblDevName.Size = new System.Drawing.Size(35, 13);
			this.lblDevName.TabIndex = 1;
			this.lblDevName.Text = "Name";
			this.lblDevName.Click += new System.EventHandler(this.DevName_Click);
			// 
			// txtDevName
			// 
			this.txtDevName.Location = new System.Drawing.Point(136, 3);
			this.txtDevName.MaxLength = 30;
			this.txtDevName.Name = "txtDevName";
			this.txtDevName.Size = new System.Drawing.Size(236, 20);
			this.txtDevName.TabIndex = 2;
			this.txtDevName.Click += new System.EventHandler(this.DevName_Click);
			this.txtDevName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Key_Event);
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.Location = new System.Drawing.Point(156, 3);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(10, 13);
			this.lblStatus.TabIndex = 51;
			this.lblStatus.Text = "-";
			this.tooltipOverview.SetToolTip(this.lblStatus, "Double click to copy text to Clipboard");
			// 
			// pnlStatusIcon
			// 
			this.pnlStatusIcon.Location = new System.Drawing.Point(138, 2);
			this.pnlStatusIcon.Name = "pnlStatusIcon";
			this.pnlStatusIcon.Size = new System.Drawing.Size(15, 15);
			this.pnlStatusIcon.TabIndex = 50;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(17, 3);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(37, 13);
			this.label2.TabIndex = 49;
			this.label2.Text = "Status";
			// 
			// pnlContainerBaseMacro
			// 
			this.pnlContainerBaseMacro.Controls.Add(this.lblBaseMacroTitle);
			this.pnlContainerBaseMacro.Controls.Add(this.lblBaseMacroValue);
			this.pnlContainerBaseMacro.Location = new System.Drawing.Point(0, 382);
			this.pnlContainerBaseMacro.Name = "pnlContainerBaseMacro";
			this.pnlContainerBaseMacro.Size = new System.Drawing.Size(476, 24);
			this.pnlContainerBaseMacro.TabIndex = 46;
			// 
			// lblBaseMacroTitle
			// 
			this.lblBaseMacroTitle.AutoSize = true;
			this.lblBaseMacroTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBaseMacroTitle.Location = new System.Drawing.Point(17, 3);
			this.lblBaseMacroTitle.Name = "lblBaseMacroTitle";
			this.lblBaseMacroTitle.Size = new System.Drawing.Size(64, 13);
			this.lblBaseMacroTitle.TabIndex = 6;
			this.lblBaseMacroTitle.Text = "Base Macro";
			this.lblBaseMacroTitle.Click += new System.EventHandler(this.BaseMacro_Click);
			// 
			// lblBaseMacroValue
			// 
			this.lblBaseMacroValue.AutoSize = true;
			this.lblBaseMacroValue.Location = new System.Drawing.Point(133, 3);
			this.lblBaseMacroValue.Name = "lblBaseMacroValue";
			this.lblBaseMacroValue.Size = new System.Drawing.Size(10, 13);
			this.lblBaseMacroValue.TabIndex = 7;
			this.lblBaseMacroValue.Text = "-";
			this.tooltipOverview.SetToolTip(this.lblBaseMacroValue, "Double click to copy text to Clipboard");
			this.lblBaseMacroValue.Click += new System.EventHandler(this.BaseMacro_Click);
			// 
			// pnlContainerBottom
			// 
			this.pnlContainerBottom.Controls.Add(this.pnlConfigSettings);
			this.pnlContainerBottom.Controls.Add(this.pnlExportCSV);
			this.pnlContainerBottom.Controls.Add(this.panel2);
			this.pnlContainerBottom.Controls.Add(this.panel6);
			this.pnlContainerBottom.Controls.Add(this.pnlConfigurationSummaryTitle);
			this.pnlContainerBottom.Controls.Add(this.pnlViewCertificate);
			this.pnlContainerBottom.Controls.Add(this.panel3);
			this.pnlContainerBottom.Controls.Add(this.pnlEditPass);
			this.pnlContainerBottom.Controls.Add(this.pnlLockUnlock);
			this.pnlContainerBottom.Location = new System.Drawing.Point(0, 441);
			this.pnlContainerBottom.Name = "pnlContainerBottom";
			this.pnlContainerBottom.Size = new System.Drawing.Size(476, 175);
			this.pnlContainerBottom.TabIndex = 45;
			// 
			// pnlConfigSettings
			// 
			this.pnlConfigSettings.BackColor = System.Drawing.Color.Transparent;
			this.pnlConfigSettings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlConfigSettings.BackgroundImage")));
			this.pnlConfigSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlConfigSettings.Location = new System.Drawing.Point(306, 46);
			this.pnlConfigSettings.Name = "pnlConfigSettings";
			this.pnlConfigSettings.Size = new System.Drawing.Size(126, 33);
			this.pnlConfigSettings.TabIndex = 46;
			this.pnlConfigSettings.Click += new System.EventHandler(this.pnlConfigSettingsClicked);
			// 
			// pnlExportCSV
			// 
			this.pnlExportCSV.BackColor = System.Drawing.Color.Transparent;
			this.pnlExportCSV.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlExportCSV.BackgroundImage")));
			this.pnlExportCSV.Location = new System.Drawing.Point(221, 137);
			this.pnlExportCSV.Name = "pnlExportCSV";
			this.pnlExportCSV.Size = new System.Drawing.Size(115, 33);
			this.pnlExportCSV.TabIndex = 45;
			this.pnlExportCSV.Click += new System.EventHandler(this.pnlExportCSV_Click);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
			this.panel2.Location = new System.Drawing.Point(20, 12);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(269, 16);
			this.panel2.TabIndex = 35;
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.LightGray;
			this.panel6.Location = new System.Drawing.Point(20, 125);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(436, 1);
			this.panel6.TabIndex = 33;
			// 
			// pnlConfigurationSummaryTitle
			// 
			this.pnlConfigurationSummaryTitle.BackColor = System.Drawing.Color.Transparent;
			this.pnlConfigurationSummaryTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlConfigurationSummaryTitle.BackgroundImage")));
			this.pnlConfigurationSummaryTitle.Location = new System.Drawing.Point(20, 103);
			this.pnlConfigurationSummaryTitle.Name = "pnlConfigurationSummaryTitle";
			this.pnlConfigurationSummaryTitle.Size = new System.Drawing.Size(166, 16);
			this.pnlConfigurationSummaryTitle.TabIndex = 32;
			this.pnlConfigurationSummaryTitle.Click += new System.EventHandler(this.pnlConfigurationSummaryTitle_Click);
			// 
			// pnlViewCertificate
			// 
			this.pnlViewCertificate.BackColor = System.Drawing.Color.Transparent;
			this.pnlViewCertificate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlViewCertificate.BackgroundImage")));
			this.pnlViewCertificate.Location = new System.Drawing.Point(20, 137);
			this.pnlViewCertificate.Name = "pnlViewCertificate";
			this.pnlViewCertificate.Size = new System.Drawing.Size(195, 33);
			this.pnlViewCertificate.TabIndex = 34;
			this.pnlViewCertificate.Click += new System.EventHandler(this.pnlViewConfig_Click);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.LightGray;
			this.panel3.Location = new System.Drawing.Point(20, 34);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(436, 1);
			this.panel3.TabIndex = 36;
			// 
			// pnlEditPass
			// 
			this.pnlEditPass.BackColor = System.Drawing.Color.Transparent;
			this.pnlEditPass.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlEditPass.BackgroundImage")));
			this.pnlEditPass.Location = new System.Drawing.Point(173, 46);
			this.pnlEditPass.Name = "pnlEditPass";
			this.pnlEditPass.Size = new System.Drawing.Size(127, 33);
			this.pnlEditPass.TabIndex = 40;
			this.pnlEditPass.Click += new System.EventHandler(this.pnlChangePass_Click);
			// 
			// pnlLockUnlock
			// 
			this.pnlLockUnlock.Location = new System.Drawing.Point(20, 46);
			this.pnlLockUnlock.Name = "pnlLockUnlock";
			this.pnlLockUnlock.Size = new System.Drawing.Size(147, 33);
			this.pnlLockUnlock.TabIndex = 39;
			this.pnlLockUnlock.Click += new System.EventHandler(this.pnlLockUnlock_Click);
			// 
			// pnlDeviceInfoUnderbar
			// 
			this.pnlDeviceInfoUnderbar.BackColor = System.Drawing.Color.LightGray;
			this.pnlDeviceInfoUnderbar.Location = new System.Drawing.Point(20, 42);
			this.pnlDeviceInfoUnderbar.Name = "pnlDeviceInfoUnderbar";
			this.pnlDeviceInfoUnderbar.Size = new System.Drawing.Size(436, 1);
			this.pnlDeviceInfoUnderbar.TabIndex = 25;
			// 
			// pnlDeviceInfoTitle
			// 
			this.pnlDeviceInfoTitle.BackColor = System.Drawing.Color.Transparent;
			this.pnlDeviceInfoTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlDeviceInfoTitle.BackgroundImage")));
			this.pnlDeviceInfoTitle.Location = new System.Drawing.Point(20, 20);
			this.pnlDeviceInfoTitle.Name = "pnlDeviceInfoTitle";
			this.pnlDeviceInfoTitle.Size = new System.Drawing.Size(132, 16);
			this.pnlDeviceInfoTitle.TabIndex = 24;
			// 
			// pnlContainerStatus
			// 
			this.pnlContainerStatus.Controls.Add(this.lblStatus);
			this.pnlContainerStatus.Controls.Add(this.label2);
			this.pnlContainerStatus.Controls.Add(this.pnlStatusIcon);
			this.pnlContainerStatus.Location = new System.Drawing.Point(0, 54);
			this.pnlContainerStatus.Name = "pnlContainerStatus";
			this.pnlContainerStatus.Size = new System.Drawing.Size(476, 22);
			this.pnlContainerStatus.TabIndex = 53;
			// 
			// pnlContainerStatusRecovery
			// 
			this.pnlContainerStatusRecovery.Controls.Add(this.btnViewErrorLog);
			this.pnlContainerStatusRecovery.Controls.Add(this.btnErrorRecover);
			this.pnlContainerStatusRecovery.Location = new System.Drawing.Point(0, 120);
			this.pnlContainerStatusRecovery.Name = "pnlContainerStatusRecovery";
			this.pnlContainerStatusRecovery.Size = new System.Drawing.Size(476, 29);
			this.pnlContainerStatusRecovery.TabIndex = 54;
			// 
			// btnViewErrorLog
			// 
			this.btnViewErrorLog.Location = new System.Drawing.Point(248, 2);
			this.btnViewErrorLog.Name = "btnViewErrorLog";
			this.btnViewErrorLog.Size = new System.Drawing.Size(106, 23);
			this.btnViewErrorLog.TabIndex = 1;
			this.btnViewErrorLog.Text = "View Error Log";
			this.btnViewErrorLog.UseVisualStyleBackColor = true;
			this.btnViewErrorLog.Click += new System.EventHandler(this.btnViewErrorLog_Click);
			// 
			// btnErrorRecover
			// 
			this.btnErrorRecover.Location = new System.Drawing.Point(136, 2);
			this.btnErrorRecover.Name = "btnErrorRecover";
			this.btnErrorRecover.Size = new System.Drawing.Size(106, 23);
			this.btnErrorRecover.TabIndex = 0;
			this.btnErrorRecover.Text = "Attempt Recovery";
			this.btnErrorRecover.UseVisualStyleBackColor = true;
			this.btnErrorRecover.Click += new System.EventHandler(this.btnErrorRecover_Click);
			// 
			// pnlContainerFailedRecovery
			// 
			this.pnlContainerFailedRecovery.Controls.Add(this.label4);
			this.pnlContainerFailedRecovery.Location = new System.Drawing.Point(0, 82);
			this.pnlContainerFailedRecovery.Name = "pnlContainerFailedRecovery";
			this.pnlContainerFailedRecovery.Size = new System.Drawing.Size(476, 32);
			this.pnlContainerFailedRecovery.TabIndex = 55;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.Color.Red;
			this.label4.Location = new System.Drawing.Point(133, 1);
			this.label4.MaximumSize = new System.Drawing.Size(340, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(314, 26);
			this.label4.TabIndex = 0;
			this.label4.Text = "Error recovery has failed multiple times. Please contact device distributor for assistance. Please include error log with your report.";
			// 
			// pnlSupplyVoltage
			// 
			this.pnlSupplyVoltage.Controls.Add(this.lblSupply);
			this.pnlSupplyVoltage.Controls.Add(this.lblSupplyVoltage);
			this.pnlSupplyVoltage.Location = new System.Drawing.Point(0, 291);
			this.pnlSupplyVoltage.Name = "pnlSupplyVoltage";
			this.pnlSupplyVoltage.Size = new System.Drawing.Size(476, 24);
			this.pnlSupplyVoltage.TabIndex = 56;
			// 
			// lblSupply
			// 
			this.lblSupply.AutoSize = true;
			this.lblSupply.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSupply.Location = new System.Drawing.Point(17, 3);
			this.lblSupply.Name = "lblSupply";
			this.lblSupply.Size = new System.Drawing.Size(78, 13);
			this.lblSupply.TabIndex = 8;
			this.lblSupply.Text = "Supply Voltage";
			// 
			// lblSupplyVoltage
			// 
			this.lblSupplyVoltage.AutoSize = true;
			this.lblSupplyVoltage.Location = new System.Drawing.Point(133, 3);
			this.lblSupplyVoltage.Name = "lblSupplyVoltage";
			this.lblSupplyVoltage.Size = new System.Drawing.Size(10, 13);
			this.lblSupplyVoltage.TabIndex = 9;
			this.lblSupplyVoltage.Text = "-";
			this.tooltipOverview.SetToolTip(this.lblSupplyVoltage, "Double click to copy text to Clipboard");
			// 
			// lblProductCodeValue
			// 
			this.lblProductCodeValue.AutoSize = true;
			this.lblProductCodeValue.Location = new System.Drawing.Point(130, 9);
			this.lblProductCodeValue.Name = "lblProductCodeValue";
			this.lblProductCodeValue.Size = new System.Drawing.Size(10, 13);
			this.lblProductCodeValue.TabIndex = 54;
			this.lblProductCodeValue.Text = "-";
			this.tooltipOverview.SetToolTip(this.lblProductCodeValue, "Double click to copy text to Clipboard");
			// 
			// lblSerialValue
			// 
			this.lblSerialValue.AutoSize = true;
			this.lblSerialValue.Location = new System.Drawing.Point(130, 32);
			this.lblSerialValue.Name = "lblSerialValue";
			this.lblSerialValue.Size = new System.Drawing.Size(10, 13);
			this.lblSerialValue.TabIndex = 50;
			this.lblSerialValue.Text = "-";
			this.tooltipOverview.SetToolTip(this.lblSerialValue, "Double click to copy text to Clipboard");
			// 
			// lblFirmwareValue
			// 
			this.lblFirmwareValue.AutoSize = true;
			this.lblFirmwareValue.Location = new System.Drawing.Point(130, 55);
			this.lblFirmwareValue.Name = "lblFirmwareValue";
			this.lblFirmwareValue.Size = new System.Drawing.Size(10, 13);
			this.lblFirmwareValue.TabIndex = 52;
			this.lblFirmwareValue.Text = "-";
			this.tooltipOverview.SetToolTip(this.lblFirmwareValue, "Double click to copy text to Clipboard");
			// 
			// lblTALDEVANFirmware
			// 
			this.lblTALDEVANFirmware.AutoSize = true;
			this.lblTALDEVANFirmware.Location = new System.Drawing.Point(130, 3);
			this.lblTALDEVANFirmware.Name = "lblTALDEVANFirmware";
			this.lblTALDEVANFirmware.Size = new System.Drawing.Size(10, 13);
			this.lblTALDEVANFirmware.TabIndex = 9;
			this.lblTALDEVANFirmware.Text = "-";
			this.tooltipOverview.SetToolTip(this.lblTALDEVANFirmware, "Double click to copy text to Clipboard");
			// 
			// pnlImportExportConfig
			// 
			this.pnlImportExportConfig.Controls.Add(this.pnlImpExpLabel);
			this.pnlImportExportConfig.Controls.Add(this.pnlImpExpLine);
			this.pnlImportExportConfig.Controls.Add(this.pnlExportConfig);
			this.pnlImportExportConfig.Controls.Add(this.pnlImportConfig);
			this.pnlImportExportConfig.Location = new System.Drawing.Point(2, 620);
			this.pnlImportExportConfig.Margin = new System.Windows.Forms.Padding(2);
			this.pnlImportExportConfig.Name = "pnlImportExportConfig";
			this.pnlImportExportConfig.Size = new System.Drawing.Size(476, 83);
			this.pnlImportExportConfig.TabIndex = 57;
			// 
			// pnlImpExpLabel
			// 
			this.pnlImpExpLabel.BackColor = System.Drawing.Color.Transparent;
			this.pnlImpExpLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlImpExpLabel.BackgroundImage")));
			this.pnlImpExpLabel.Location = new System.Drawing.Point(20, 8);
			this.pnlImpExpLabel.Name = "pnlImpExpLabel";
			this.pnlImpExpLabel.Size = new System.Drawing.Size(101, 16);
			this.pnlImpExpLabel.TabIndex = 48;
			// 
			// pnlImpExpLine
			// 
			this.pnlImpExpLine.BackColor = System.Drawing.Color.LightGray;
			this.pnlImpExpLine.Location = new System.Drawing.Point(20, 30);
			this.pnlImpExpLine.Name = "pnlImpExpLine";
			this.pnlImpExpLine.Size = new System.Drawing.Size(436, 1);
			this.pnlImpExpLine.TabIndex = 47;
			// 
			// pnlExportConfig
			// 
			this.pnlExportConfig.BackColor = System.Drawing.Color.Transparent;
			this.pnlExportConfig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlExportConfig.BackgroundImage")));
			this.pnlExportConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlExportConfig.Location = new System.Drawing.Point(199, 42);
			this.pnlExportConfig.Name = "pnlExportConfig";
			this.pnlExportConfig.Size = new System.Drawing.Size(223, 33);
			this.pnlExportConfig.TabIndex = 46;
			this.pnlExportConfig.Click += new System.EventHandler(this.pnlExportConfig_Click);
			// 
			// pnlImportConfig
			// 
			this.pnlImportConfig.BackColor = System.Drawing.Color.Transparent;
			this.pnlImportConfig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlImportConfig.BackgroundImage")));
			this.pnlImportConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlImportConfig.Location = new System.Drawing.Point(20, 42);
			this.pnlImportConfig.Name = "pnlImportConfig";
			this.pnlImportConfig.Size = new System.Drawing.Size(173, 33);
			this.pnlImportConfig.TabIndex = 45;
			this.pnlImportConfig.Click += new System.EventHandler(this.pnlImportConfig_Click);
			// 
			// pnlSiteNotes
			// 
			this.pnlSiteNotes.Controls.Add(this.txtSiteNotes);
			this.pnlSiteNotes.Controls.Add(this.lblSiteName);
			this.pnlSiteNotes.Location = new System.Drawing.Point(0, 182);
			this.pnlSiteNotes.Name = "pnlSiteNotes";
			this.pnlSiteNotes.Size = new System.Drawing.Size(476, 24);
			this.pnlSiteNotes.TabIndex = 58;
			// 
			// txtSiteNotes
			// 
			this.txtSiteNotes.Location = new System.Drawing.Point(134, 3);
			this.txtSiteNotes.MaxLength = 30;
			this.txtSiteNotes.Name = "txtSiteNotes";
			this.txtSiteNotes.Size = new System.Drawing.Size(236, 20);
			this.txtSiteNotes.TabIndex = 74;
			this.txtSiteNotes.Click += new System.EventHandler(this.SiteName_Click);
			this.txtSiteNotes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Key_Event);
			// 
			// lblSiteName
			// 
			this.lblSiteName.AutoSize = true;
			this.lblSiteName.Location = new System.Drawing.Point(19, 3);
			this.lblSiteName.Name = "lblSiteName";
			this.lblSiteName.Size = new System.Drawing.Size(56, 13);
			this.lblSiteName.TabIndex = 73;
			this.lblSiteName.Text = "Site Notes";
			// 
			// pnlDeviceInfo
			// 
			this.pnlDeviceInfo.Controls.Add(this.lblProductCodeValue);
			this.pnlDeviceInfo.Controls.Add(this.lblSerialTitle);
			this.pnlDeviceInfo.Controls.Add(this.label3);
			this.pnlDeviceInfo.Controls.Add(this.lblSerialValue);
			this.pnlDeviceInfo.Controls.Add(this.lblFirmwareTitle);
			this.pnlDeviceInfo.Controls.Add(this.lblFirmwareValue);
			this.pnlDeviceInfo.Location = new System.Drawing.Point(0, 212);
			this.pnlDeviceInfo.Name = "pnlDeviceInfo";
			this.pnlDeviceInfo.Size = new System.Drawing.Size(476, 73);
			this.pnlDeviceInfo.TabIndex = 59;
			// 
			// lblSerialTitle
			// 
			this.lblSerialTitle.AutoSize = true;
			this.lblSerialTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSerialTitle.Location = new System.Drawing.Point(17, 32);
			this.lblSerialTitle.Name = "lblSerialTitle";
			this.lblSerialTitle.Size = new System.Drawing.Size(73, 13);
			this.lblSerialTitle.TabIndex = 49;
			this.lblSerialTitle.Text = "Serial Number";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(17, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 13);
			this.label3.TabIndex = 53;
			this.label3.Text = "Product Code";
			// 
			// lblFirmwareTitle
			// 
			this.lblFirmwareTitle.AutoSize = true;
			this.lblFirmwareTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFirmwareTitle.Location = new System.Drawing.Point(17, 55);
			this.lblFirmwareTitle.Name = "lblFirmwareTitle";
			this.lblFirmwareTitle.Size = new System.Drawing.Size(65, 13);
			this.lblFirmwareTitle.TabIndex = 51;
			this.lblFirmwareTitle.Text = "IO Controller";
			// 
			// pnlTALDEVANFirmware
			// 
			this.pnlTALDEVANFirmware.Controls.Add(this.label7);
			this.pnlTALDEVANFirmware.Controls.Add(this.lblTALDEVANFirmware);
			this.pnlTALDEVANFirmware.Location = new System.Drawing.Point(0, 708);
			this.pnlTALDEVANFirmware.Name = "pnlTALDEVANFirmware";
			this.pnlTALDEVANFirmware.Size = new System.Drawing.Size(476, 24);
			this.pnlTALDEVANFirmware.TabIndex = 60;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(17, 3);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(94, 13);
			this.label7.TabIndex = 8;
			this.label7.Text = "Network Controller";
			// 
			// pnlConfigureSettingsContent
			// 
			this.pnlConfigureSettingsContent.Location = new System.Drawing.Point(0, 744);
			this.pnlConfigureSettingsContent.Name = "pnlConfigureSettingsContent";
			this.pnlConfigureSettingsContent.Size = new System.Drawing.Size(473, 32);
			this.pnlConfigureSettingsContent.TabIndex = 61;
			// 
			// pnlContainerOverview
			// 
			this.pnlContainerOverview.Controls.Add(this.pnlLiveData);
			this.pnlContainerOverview.Controls.Add(this.label9);
			this.pnlContainerOverview.Location = new System.Drawing.Point(0, 782);
			this.pnlContainerOverview.Name = "pnlContainerOverview";
			this.pnlContainerOverview.Size = new System.Drawing.Size(476, 24);
			this.pnlContainerOverview.TabIndex = 62;
			// 
			// pnlLiveData
			// 
			this.pnlLiveData.BackColor = System.Drawing.Color.Transparent;
			this.pnlLiveData.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlLiveData.BackgroundImage")));
			this.pnlLiveData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pnlLiveData.Location = new System.Drawing.Point(136, 0);
			this.pnlLiveData.Name = "pnlLiveData";
			this.pnlLiveData.Size = new System.Drawing.Size(140, 23);
			this.pnlLiveData.TabIndex = 10;
			this.pnlLiveData.Click += new System.EventHandler(this.pnlLiveData_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(17, 3);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(53, 13);
			this.label9.TabIndex = 0;
			this.label9.Text = "Live Data";
			// 
			// Overview_Zen16UC
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pnlContainerOverview);
			this.Controls.Add(this.pnlConfigureSettingsContent);
			this.Controls.Add(this.pnlTALDEVANFirmware);
			this.Controls.Add(this.pnlDeviceInfo);
			this.Controls.Add(this.pnlSiteNotes);
			this.Controls.Add(this.pnlImportExportConfig);
			this.Controls.Add(this.pnlSupplyVoltage);
			this.Controls.Add(this.pnlContainerFailedRecovery);
			this.Controls.Add(this.pnlContainerStatusRecovery);
			this.Controls.Add(this.pnlContainerStatus);
			this.Controls.Add(this.pnlContainerCustomMacro);
			this.Controls.Add(this.pnlContainerUpdatePlugin);
			this.Controls.Add(this.pnlContainerPlugin);
			this.Controls.Add(this.pnlContainerDeviceName);
			this.Controls.Add(this.pnlContainerBaseMacro);
			this.Controls.Add(this.pnlContainerBottom);
			this.Controls.Add(this.pnlDeviceInfoUnderbar);
			this.Controls.Add(this.pnlDeviceInfoTitle);
			this.Name = "Overview_Zen16UC";
			this.Size = new System.Drawing.Size(476, 916);
			this.pnlContainerCustomMacro.ResumeLayout(false);
			this.pnlContainerCustomMacro.PerformLayout();
			this.pnlContainerUpdatePlugin.ResumeLayout(false);
			this.pnlContainerUpdatePlugin.PerformLayout();
			this.pnlContainerPlugin.ResumeLayout(false);
			this.pnlContainerPlugin.PerformLayout();
			this.pnlDeviceIsUpToDate.ResumeLayout(false);
			this.pnlDeviceIsUpToDate.PerformLayout();
			this.pnlContainerDeviceName.ResumeLayout(false);
			this.pnlContainerDeviceName.PerformLayout();
			this.pnlContainerBaseMacro.ResumeLayout(false);
			this.pnlContainerBaseMacro.PerformLayout();
			this.pnlContainerBottom.ResumeLayout(false);
			this.pnlContainerStatus.ResumeLayout(false);
			this.pnlContainerStatus.PerformLayout();
			this.pnlContainerStatusRecovery.ResumeLayout(false);
			this.pnlContainerFailedRecovery.ResumeLayout(false);
			this.pnlContainerFailedRecovery.PerformLayout();
			this.pnlSupplyVoltage.ResumeLayout(false);
			this.pnlSupplyVoltage.PerformLayout();
			this.pnlImportExportConfig.ResumeLayout(false);
			this.pnlSiteNotes.ResumeLayout(false);
			this.pnlSiteNotes.PerformLayout();
			this.pnlDeviceInfo.ResumeLayout(false);
			this.pnlDeviceInfo.PerformLayout();
			this.pnlTALDEVANFirmware.ResumeLayout(false);
			this.pnlTALDEVANFirmware.PerformLayout();
			this.pnlContainerOverview.ResumeLayout(false);
			this.pnlContainerOverview.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TextBox txtDevName;
		private System.Windows.Forms.Label lblDevName;
		private System.Windows.Forms.Label lblCustomMacroTitle;
		private System.Windows.Forms.Label lblBaseMacroTitle;
		public System.Windows.Forms.Label lblCustomMacroValue;
		public System.Windows.Forms.Label lblBaseMacroValue;
		private System.Windows.Forms.Panel pnlDeviceInfoTitle;
		public System.Windows.Forms.Panel pnlDeviceInfoUnderbar;
		public System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel pnlConfigurationSummaryTitle;
		private System.Windows.Forms.Panel pnlViewCertificate;
		private System.Windows.Forms.Panel panel2;
		public System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel pnlLockUnlock;
		private System.Windows.Forms.Panel pnlEditPass;
		private System.Windows.Forms.Panel pnlContainerBottom;
		private System.Windows.Forms.Panel pnlContainerBaseMacro;
		private System.Windows.Forms.Panel pnlExportCSV;
		private System.Windows.Forms.Panel pnlContainerDeviceName;
		private System.Windows.Forms.Panel pnlContainerPlugin;
		private System.Windows.Forms.Label lblPlugin;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel pnlContainerUpdatePlugin;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Label lblPluginUpdate;
		private System.Windows.Forms.Panel pnlContainerCustomMacro;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Panel pnlStatusIcon;
		private System.Windows.Forms.Panel pnlContainerStatus;
		private System.Windows.Forms.Panel pnlContainerStatusRecovery;
		private System.Windows.Forms.Button btnErrorRecover;
		private System.Windows.Forms.Panel pnlContainerFailedRecovery;
		private System.Windows.Forms.Button btnViewErrorLog;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel pnlUpdatePlugin;
		private System.Windows.Forms.Panel pnlCheckForUpdatesButton;
		private System.Windows.Forms.Panel pnlDeviceIsUpToDate;
		private System.Windows.Forms.Panel panel5;
		public System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel pnlSupplyVoltage;
		private System.Windows.Forms.Label lblSupply;
		public System.Windows.Forms.Label lblSupplyVoltage;
		private System.Windows.Forms.ToolTip tooltipOverview;
		private System.Windows.Forms.Panel pnlImportExportConfig;
		private System.Windows.Forms.Panel pnlImpExpLabel;
		public System.Windows.Forms.Panel pnlImpExpLine;
		public System.Windows.Forms.Panel pnlExportConfig;
		public System.Windows.Forms.Panel pnlImportConfig;
		private System.Windows.Forms.Panel pnlSiteNotes;
		private System.Windows.Forms.TextBox txtSiteNotes;
		private System.Windows.Forms.Label lblSiteName;
		private System.Windows.Forms.Panel pnlDeviceInfo;
		private System.Windows.Forms.Label lblProductCodeValue;
		private System.Windows.Forms.Label lblSerialTitle;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblSerialValue;
		private System.Windows.Forms.Label lblFirmwareTitle;
		private System.Windows.Forms.Label lblFirmwareValue;
		private System.Windows.Forms.Panel pnlTALDEVANFirmware;
		private System.Windows.Forms.Label label7;
		public System.Windows.Forms.Label lblTALDEVANFirmware;
		private System.Windows.Forms.Panel pnlConfigSettings;
		private System.Windows.Forms.Panel pnlConfigureSettingsContent;
		private System.Windows.Forms.Panel pnlContainerOverview;
		private System.Windows.Forms.Panel pnlLiveData;
		private System.Windows.Forms.Label label9;
	}
}
