namespace WorkBench.UI.Configurator.ModemWiFi
{
    partial class WiFi_SetupUC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WiFi_SetupUC));
            this.pnlUserID_Station = new System.Windows.Forms.Panel();
            this.cmbSSID_STA = new System.Windows.Forms.ComboBox();
            this.pnlWiFiScan = new System.Windows.Forms.Panel();
            this.pnlShowHideSTAPass = new System.Windows.Forms.Panel();
            this.txtPass_STA = new System.Windows.Forms.TextBox();
            this.txtSSID_STA = new System.Windows.Forms.TextBox();
            this.lblPass = new System.Windows.Forms.Label();
            this.lblSSID = new System.Windows.Forms.Label();
            this.pnlContainer_WiFiSetup_Title = new System.Windows.Forms.Panel();
            this.lblWiFiContainerTitle = new System.Windows.Forms.Label();
            this.pnlWifiSetupUnderbar = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbApplication = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlWifiAppUnderbar = new System.Windows.Forms.Panel();
            this.pnlContain_ConnMode = new System.Windows.Forms.Panel();
            this.radAccessPointMode = new System.Windows.Forms.RadioButton();
            this.radStationMode = new System.Windows.Forms.RadioButton();
            this.pnlContainer_Channel = new System.Windows.Forms.Panel();
            this.numChannel = new System.Windows.Forms.NumericUpDown();
            this.lblChannel = new System.Windows.Forms.Label();
            this.pnlContainer_AppSelect = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtStaticSubnet = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtStaticGateway = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.radDynamicIP = new System.Windows.Forms.RadioButton();
            this.pnlContainer_DyStatIP = new System.Windows.Forms.Panel();
            this.radStaticIP = new System.Windows.Forms.RadioButton();
            this.pnlContainer_StaticIPFields = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.txtStaticIP = new System.Windows.Forms.TextBox();
            this.pnlFirmwareInfo = new System.Windows.Forms.Panel();
            this.lblFirmware = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pnlContainer_DynamicIPFields = new System.Windows.Forms.Panel();
            this.lblDynamicIP = new System.Windows.Forms.Label();
            this.lblDynamicSubnet = new System.Windows.Forms.Label();
            this.lblDynamicGateway = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblStatusValue = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.pnlLastError = new System.Windows.Forms.Panel();
            this.lblLastErrorValue = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.pnlMqttStatus = new System.Windows.Forms.Panel();
            this.lblMqttStatus_Value = new System.Windows.Forms.Label();
            this.lblMqttStatus_Label = new System.Windows.Forms.Label();
            this.pnlMqttError = new System.Windows.Forms.Panel();
            this.lblMqttError = new System.Windows.Forms.Label();
            this.pnlLatAndLong = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.txtLongitude = new System.Windows.Forms.TextBox();
            this.txtLatitude = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.pnlMqttSubscribed = new System.Windows.Forms.Panel();
            this.lblMqttSubscribed_Value = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.pnlContainerDNS = new System.Windows.Forms.Panel();
            this.lblPrimaryDNS = new System.Windows.Forms.Label();
            this.txtSecondaryDNS = new System.Windows.Forms.TextBox();
            this.txtPrimaryDNS = new System.Windows.Forms.TextBox();
            this.lblSecondaryDNS = new System.Windows.Forms.Label();
            this.pnlSTAEnable = new System.Windows.Forms.Panel();
            this.pnlSTAEnabledButton = new System.Windows.Forms.Panel();
            this.lblSTAEnable = new System.Windows.Forms.Label();
            this.pnlAPEnable = new System.Windows.Forms.Panel();
            this.lblTimer = new System.Windows.Forms.Label();
            this.pnlAPEnabledButton = new System.Windows.Forms.Panel();
            this.lblAPEnable = new System.Windows.Forms.Label();
            this.pnlContainer_CreateNetwork = new System.Windows.Forms.Panel();
            this.lblAPTitle = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pnlUserID_AP = new System.Windows.Forms.Panel();
            this.pnlShowHideAPPass = new System.Windows.Forms.Panel();
            this.txtPass_AP = new System.Windows.Forms.TextBox();
            this.txtSSID_AP = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pnlMACAddressSTA = new System.Windows.Forms.Panel();
            this.lblMACAddressSTA = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.pnlMACAddressAP = new System.Windows.Forms.Panel();
            this.lblMACAddressAP = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tTipLocked = new System.Windows.Forms.ToolTip(this.components);
            this.pnlUserID_Station.SuspendLayout();
            this.pnlContainer_WiFiSetup_Title.SuspendLayout();
            this.pnlContain_ConnMode.SuspendLayout();
            this.pnlContainer_Channel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel)).BeginInit();
            this.pnlContainer_AppSelect.SuspendLayout();
            this.pnlContainer_DyStatIP.SuspendLayout();
            this.pnlContainer_StaticIPFields.SuspendLayout();
            this.pnlFirmwareInfo.SuspendLayout();
            this.pnlContainer_DynamicIPFields.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.pnlLastError.SuspendLayout();
            this.pnlMqttStatus.SuspendLayout();
            this.pnlMqttError.SuspendLayout();
            this.pnlLatAndLong.SuspendLayout();
            this.pnlMqttSubscribed.SuspendLayout();
            this.pnlContainerDNS.SuspendLayout();
            this.pnlSTAEnable.SuspendLayout();
            this.pnlAPEnable.SuspendLayout();
            this.pnlContainer_CreateNetwork.SuspendLayout();
            this.pnlUserID_AP.SuspendLayout();
            this.pnlMACAddressSTA.SuspendLayout();
            this.pnlMACAddressAP.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlUserID_Station
            // 
            this.pnlUserID_Station.Controls.Add(this.cmbSSID_STA);
            this.pnlUserID_Station.Controls.Add(this.pnlWiFiScan);
            this.pnlUserID_Station.Controls.Add(this.pnlShowHideSTAPass);
            this.pnlUserID_Station.Controls.Add(this.txtPass_STA);
            this.pnlUserID_Station.Controls.Add(this.txtSSID_STA);
            this.pnlUserID_Station.Controls.Add(this.lblPass);
            this.pnlUserID_Station.Controls.Add(this.lblSSID);
            this.pnlUserID_Station.Location = new System.Drawing.Point(0, 169);
            this.pnlUserID_Station.Name = "pnlUserID_Station";
            this.pnlUserID_Station.Size = new System.Drawing.Size(473, 54);
            this.pnlUserID_Station.TabIndex = 67;
            // 
            // cmbSSID_STA
            // 
            this.cmbSSID_STA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSSID_STA.DropDownHeight = 120;
            this.cmbSSID_STA.FormattingEnabled = true;
            this.cmbSSID_STA.IntegralHeight = false;
            this.cmbSSID_STA.ItemHeight = 14;
            this.cmbSSID_STA.Location = new System.Drawing.Point(145, 2);
            this.cmbSSID_STA.Name = "cmbSSID_STA";
            this.cmbSSID_STA.Size = new System.Drawing.Size(161, 20);
            this.cmbSSID_STA.TabIndex = 14;
            this.cmbSSID_STA.Visible = false;
            this.cmbSSID_STA.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.DrawSSIDScanResults);
            this.cmbSSID_STA.SelectionChangeCommitted += new System.EventHandler(this.cmbSSID_STA_SelectedIndexChanged);
            this.cmbSSID_STA.TextChanged += new System.EventHandler(this.cmbSSID_STA_SelectedIndexChanged);
            this.cmbSSID_STA.Click += new System.EventHandler(this.SSID_Click);
            // 
            // pnlWiFiScan
            // 
            this.pnlWiFiScan.BackColor = System.Drawing.Color.Transparent;
            this.pnlWiFiScan.Location = new System.Drawing.Point(312, 0);
            this.pnlWiFiScan.Name = "pnlWiFiScan";
            this.pnlWiFiScan.Size = new System.Drawing.Size(63, 23);
            this.pnlWiFiScan.TabIndex = 11;
            this.pnlWiFiScan.Click += new System.EventHandler(this.pnlWiFiScan_Click);
            // 
            // pnlShowHideSTAPass
            // 
            this.pnlShowHideSTAPass.BackColor = System.Drawing.Color.Transparent;
            this.pnlShowHideSTAPass.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlShowHideSTAPass.BackgroundImage")));
            this.pnlShowHideSTAPass.Location = new System.Drawing.Point(312, 28);
            this.pnlShowHideSTAPass.Name = "pnlShowHideSTAPass";
            this.pnlShowHideSTAPass.Size = new System.Drawing.Size(23, 20);
            this.pnlShowHideSTAPass.TabIndex = 10;
            this.pnlShowHideSTAPass.Visible = false;
            this.pnlShowHideSTAPass.Click += new System.EventHandler(this.pnlViewPass_Click);
            // 
            // txtPass_STA
            // 
            this.txtPass_STA.Location = new System.Drawing.Point(145, 28);
            this.txtPass_STA.MaxLength = 63;
            this.txtPass_STA.Name = "txtPass_STA";
            this.txtPass_STA.Size = new System.Drawing.Size(161, 20);
            this.txtPass_STA.TabIndex = 3;
            this.txtPass_STA.UseSystemPasswordChar = true;
            this.txtPass_STA.Click += new System.EventHandler(this.Pass_Click);
            this.txtPass_STA.TextChanged += new System.EventHandler(this.txtPass_TextChanged);
            this.txtPass_STA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPass_KeyPress);
            // 
            // txtSSID_STA
            // 
            this.txtSSID_STA.Location = new System.Drawing.Point(145, 2);
            this.txtSSID_STA.MaxLength = 32;
            this.txtSSID_STA.Name = "txtSSID_STA";
            this.txtSSID_STA.Size = new System.Drawing.Size(161, 20);
            this.txtSSID_STA.TabIndex = 2;
            this.txtSSID_STA.Click += new System.EventHandler(this.SSID_Click);
            this.txtSSID_STA.TextChanged += new System.EventHandler(this.GenEvent);
            this.txtSSID_STA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSSID_KeyDown);
            // 
            // lblPass
            // 
            this.lblPass.AutoSize = true;
            this.lblPass.Location = new System.Drawing.Point(17, 28);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new System.Drawing.Size(62, 13);
            this.lblPass.TabIndex = 1;
            this.lblPass.Text = "Passphrase";
            this.lblPass.Click += new System.EventHandler(this.Pass_Click);
            // 
            // lblSSID
            // 
            this.lblSSID.AutoSize = true;
            this.lblSSID.Location = new System.Drawing.Point(17, 5);
            this.lblSSID.Name = "lblSSID";
            this.lblSSID.Size = new System.Drawing.Size(32, 13);
            this.lblSSID.TabIndex = 0;
            this.lblSSID.Text = "SSID";
            this.lblSSID.Click += new System.EventHandler(this.SSID_Click);
            // 
            // pnlContainer_WiFiSetup_Title
            // 
            this.pnlContainer_WiFiSetup_Title.Controls.Add(this.lblWiFiContainerTitle);
            this.pnlContainer_WiFiSetup_Title.Controls.Add(this.pnlWifiSetupUnderbar);
            this.pnlContainer_WiFiSetup_Title.Location = new System.Drawing.Point(0, 64);
            this.pnlContainer_WiFiSetup_Title.Name = "pnlContainer_WiFiSetup_Title";
            this.pnlContainer_WiFiSetup_Title.Size = new System.Drawing.Size(473, 36);
            this.pnlContainer_WiFiSetup_Title.TabIndex = 66;
            // 
            // lblWiFiContainerTitle
            // 
            this.lblWiFiContainerTitle.AutoSize = true;
            this.lblWiFiContainerTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWiFiContainerTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblWiFiContainerTitle.Location = new System.Drawing.Point(20, 8);
            this.lblWiFiContainerTitle.Name = "lblWiFiContainerTitle";
            this.lblWiFiContainerTitle.Size = new System.Drawing.Size(86, 17);
            this.lblWiFiContainerTitle.TabIndex = 66;
            this.lblWiFiContainerTitle.Text = "WiFi Setup";
            // 
            // pnlWifiSetupUnderbar
            // 
            this.pnlWifiSetupUnderbar.BackColor = System.Drawing.Color.LightGray;
            this.pnlWifiSetupUnderbar.Location = new System.Drawing.Point(20, 30);
            this.pnlWifiSetupUnderbar.Name = "pnlWifiSetupUnderbar";
            this.pnlWifiSetupUnderbar.Size = new System.Drawing.Size(435, 1);
            this.pnlWifiSetupUnderbar.TabIndex = 64;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Connection Mode";
            // 
            // cmbApplication
            // 
            this.cmbApplication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApplication.FormattingEnabled = true;
            this.cmbApplication.Location = new System.Drawing.Point(145, 34);
            this.cmbApplication.Name = "cmbApplication";
            this.cmbApplication.Size = new System.Drawing.Size(161, 21);
            this.cmbApplication.TabIndex = 62;
            this.cmbApplication.SelectedIndexChanged += new System.EventHandler(this.cmbApplication_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(17, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 61;
            this.label1.Text = "Application";
            // 
            // pnlWifiAppUnderbar
            // 
            this.pnlWifiAppUnderbar.BackColor = System.Drawing.Color.LightGray;
            this.pnlWifiAppUnderbar.Location = new System.Drawing.Point(20, 26);
            this.pnlWifiAppUnderbar.Name = "pnlWifiAppUnderbar";
            this.pnlWifiAppUnderbar.Size = new System.Drawing.Size(435, 1);
            this.pnlWifiAppUnderbar.TabIndex = 59;
            // 
            // pnlContain_ConnMode
            // 
            this.pnlContain_ConnMode.Controls.Add(this.radAccessPointMode);
            this.pnlContain_ConnMode.Controls.Add(this.radStationMode);
            this.pnlContain_ConnMode.Controls.Add(this.label2);
            this.pnlContain_ConnMode.Location = new System.Drawing.Point(0, 106);
            this.pnlContain_ConnMode.Name = "pnlContain_ConnMode";
            this.pnlContain_ConnMode.Size = new System.Drawing.Size(473, 26);
            this.pnlContain_ConnMode.TabIndex = 69;
            // 
            // radAccessPointMode
            // 
            this.radAccessPointMode.AutoSize = true;
            this.radAccessPointMode.Location = new System.Drawing.Point(245, 2);
            this.radAccessPointMode.Name = "radAccessPointMode";
            this.radAccessPointMode.Size = new System.Drawing.Size(87, 17);
            this.radAccessPointMode.TabIndex = 23;
            this.radAccessPointMode.Text = "Access Point";
            this.radAccessPointMode.UseVisualStyleBackColor = true;
            this.radAccessPointMode.CheckedChanged += new System.EventHandler(this.radWiFiMode_CheckedChanged);
            // 
            // radStationMode
            // 
            this.radStationMode.AutoSize = true;
            this.radStationMode.Location = new System.Drawing.Point(145, 2);
            this.radStationMode.Name = "radStationMode";
            this.radStationMode.Size = new System.Drawing.Size(93, 17);
            this.radStationMode.TabIndex = 22;
            this.radStationMode.Text = "Station (Client)";
            this.radStationMode.UseVisualStyleBackColor = true;
            this.radStationMode.CheckedChanged += new System.EventHandler(this.radWiFiMode_CheckedChanged);
            // 
            // pnlContainer_Channel
            // 
            this.pnlContainer_Channel.Controls.Add(this.numChannel);
            this.pnlContainer_Channel.Controls.Add(this.lblChannel);
            this.pnlContainer_Channel.Location = new System.Drawing.Point(489, 232);
            this.pnlContainer_Channel.Name = "pnlContainer_Channel";
            this.pnlContainer_Channel.Size = new System.Drawing.Size(473, 26);
            this.pnlContainer_Channel.TabIndex = 70;
            // 
            // numChannel
            // 
            this.numChannel.Location = new System.Drawing.Point(145, 2);
            this.numChannel.Maximum = new decimal(new int[] { 11, 0, 0, 0 });
            this.numChannel.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numChannel.Name = "numChannel";
            this.numChannel.Size = new System.Drawing.Size(161, 20);
            this.numChannel.TabIndex = 69;
            this.numChannel.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numChannel.ValueChanged += new System.EventHandler(this.GenEvent);
            this.numChannel.Click += new System.EventHandler(this.Channel_Click);
            this.numChannel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // lblChannel
            // 
            this.lblChannel.AutoSize = true;
            this.lblChannel.Location = new System.Drawing.Point(17, 4);
            this.lblChannel.Name = "lblChannel";
            this.lblChannel.Size = new System.Drawing.Size(46, 13);
            this.lblChannel.TabIndex = 20;
            this.lblChannel.Text = "Channel";
            this.lblChannel.Click += new System.EventHandler(this.Channel_Click);
            // 
            // pnlContainer_AppSelect
            // 
            this.pnlContainer_AppSelect.Controls.Add(this.panel3);
            this.pnlContainer_AppSelect.Controls.Add(this.pnlWifiAppUnderbar);
            this.pnlContainer_AppSelect.Controls.Add(this.label1);
            this.pnlContainer_AppSelect.Controls.Add(this.cmbApplication);
            this.pnlContainer_AppSelect.Location = new System.Drawing.Point(0, 0);
            this.pnlContainer_AppSelect.Name = "pnlContainer_AppSelect";
            this.pnlContainer_AppSelect.Size = new System.Drawing.Size(473, 60);
            this.pnlContainer_AppSelect.TabIndex = 71;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.Location = new System.Drawing.Point(20, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(114, 16);
            this.panel3.TabIndex = 58;
            // 
            // txtStaticSubnet
            // 
            this.txtStaticSubnet.Location = new System.Drawing.Point(145, 28);
            this.txtStaticSubnet.Name = "txtStaticSubnet";
            this.txtStaticSubnet.Size = new System.Drawing.Size(161, 20);
            this.txtStaticSubnet.TabIndex = 17;
            this.txtStaticSubnet.TextChanged += new System.EventHandler(this.GenEvent);
            this.txtStaticSubnet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Subnet Mask";
            // 
            // txtStaticGateway
            // 
            this.txtStaticGateway.Location = new System.Drawing.Point(145, 54);
            this.txtStaticGateway.Name = "txtStaticGateway";
            this.txtStaticGateway.Size = new System.Drawing.Size(161, 20);
            this.txtStaticGateway.TabIndex = 13;
            this.txtStaticGateway.TextChanged += new System.EventHandler(this.GenEvent);
            this.txtStaticGateway.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Default Gateway";
            // 
            // radDynamicIP
            // 
            this.radDynamicIP.AutoSize = true;
            this.radDynamicIP.Location = new System.Drawing.Point(20, 1);
            this.radDynamicIP.Name = "radDynamicIP";
            this.radDynamicIP.Size = new System.Drawing.Size(120, 17);
            this.radDynamicIP.TabIndex = 19;
            this.radDynamicIP.TabStop = true;
            this.radDynamicIP.Text = "Dynamic IP Address";
            this.radDynamicIP.UseVisualStyleBackColor = true;
            this.radDynamicIP.CheckedChanged += new System.EventHandler(this.IPMode_CheckedChanged);
            // 
            // pnlContainer_DyStatIP
            // 
            this.pnlContainer_DyStatIP.Controls.Add(this.radStaticIP);
            this.pnlContainer_DyStatIP.Controls.Add(this.radDynamicIP);
            this.pnlContainer_DyStatIP.Location = new System.Drawing.Point(0, 233);
            this.pnlContainer_DyStatIP.Name = "pnlContainer_DyStatIP";
            this.pnlContainer_DyStatIP.Size = new System.Drawing.Size(473, 22);
            this.pnlContainer_DyStatIP.TabIndex = 73;
            // 
            // radStaticIP
            // 
            this.radStaticIP.AutoSize = true;
            this.radStaticIP.Location = new System.Drawing.Point(145, 1);
            this.radStaticIP.Name = "radStaticIP";
            this.radStaticIP.Size = new System.Drawing.Size(106, 17);
            this.radStaticIP.TabIndex = 20;
            this.radStaticIP.TabStop = true;
            this.radStaticIP.Text = "Static IP Address";
            this.radStaticIP.UseVisualStyleBackColor = true;
            this.radStaticIP.CheckedChanged += new System.EventHandler(this.IPMode_CheckedChanged);
            // 
            // pnlContainer_StaticIPFields
            // 
            this.pnlContainer_StaticIPFields.Controls.Add(this.label6);
            this.pnlContainer_StaticIPFields.Controls.Add(this.txtStaticSubnet);
            this.pnlContainer_StaticIPFields.Controls.Add(this.txtStaticIP);
            this.pnlContainer_StaticIPFields.Controls.Add(this.label4);
            this.pnlContainer_StaticIPFields.Controls.Add(this.txtStaticGateway);
            this.pnlContainer_StaticIPFields.Controls.Add(this.label3);
            this.pnlContainer_StaticIPFields.Location = new System.Drawing.Point(0, 261);
            this.pnlContainer_StaticIPFields.Name = "pnlContainer_StaticIPFields";
            this.pnlContainer_StaticIPFields.Size = new System.Drawing.Size(473, 80);
            this.pnlContainer_StaticIPFields.TabIndex = 74;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "IP Address";
            // 
            // txtStaticIP
            // 
            this.txtStaticIP.Location = new System.Drawing.Point(145, 2);
            this.txtStaticIP.Name = "txtStaticIP";
            this.txtStaticIP.Size = new System.Drawing.Size(161, 20);
            this.txtStaticIP.TabIndex = 10;
            this.txtStaticIP.TextChanged += new System.EventHandler(this.GenEvent);
            this.txtStaticIP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // pnlFirmwareInfo
            // 
            this.pnlFirmwareInfo.Controls.Add(this.lblFirmware);
            this.pnlFirmwareInfo.Controls.Add(this.label11);
            this.pnlFirmwareInfo.Location = new System.Drawing.Point(489, 0);
            this.pnlFirmwareInfo.Name = "pnlFirmwareInfo";
            this.pnlFirmwareInfo.Size = new System.Drawing.Size(473, 27);
            this.pnlFirmwareInfo.TabIndex = 75;
            // 
            // lblFirmware
            // 
            this.lblFirmware.AutoSize = true;
            this.lblFirmware.Location = new System.Drawing.Point(142, 6);
            this.lblFirmware.Name = "lblFirmware";
            this.lblFirmware.Size = new System.Drawing.Size(10, 13);
            this.lblFirmware.TabIndex = 19;
            this.lblFirmware.Text = "-";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(17, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 13);
            this.label11.TabIndex = 18;
            this.label11.Text = "WiFi Firmware";
            // 
            // pnlContainer_DynamicIPFields
            // 
            this.pnlContainer_DynamicIPFields.Controls.Add(this.lblDynamicIP);
            this.pnlContainer_DynamicIPFields.Controls.Add(this.lblDynamicSubnet);
            this.pnlContainer_DynamicIPFields.Controls.Add(this.lblDynamicGateway);
            this.pnlContainer_DynamicIPFields.Controls.Add(this.label7);
            this.pnlContainer_DynamicIPFields.Controls.Add(this.label8);
            this.pnlContainer_DynamicIPFields.Controls.Add(this.label9);
            this.pnlContainer_DynamicIPFields.Location = new System.Drawing.Point(0, 347);
            this.pnlContainer_DynamicIPFields.Name = "pnlContainer_DynamicIPFields";
            this.pnlContainer_DynamicIPFields.Size = new System.Drawing.Size(473, 80);
            this.pnlContainer_DynamicIPFields.TabIndex = 76;
            // 
            // lblDynamicIP
            // 
            this.lblDynamicIP.AutoSize = true;
            this.lblDynamicIP.Location = new System.Drawing.Point(142, 5);
            this.lblDynamicIP.Name = "lblDynamicIP";
            this.lblDynamicIP.Size = new System.Drawing.Size(10, 13);
            this.lblDynamicIP.TabIndex = 21;
            this.lblDynamicIP.Text = "-";
            // 
            // lblDynamicSubnet
            // 
            this.lblDynamicSubnet.AutoSize = true;
            this.lblDynamicSubnet.Location = new System.Drawing.Point(142, 31);
            this.lblDynamicSubnet.Name = "lblDynamicSubnet";
            this.lblDynamicSubnet.Size = new System.Drawing.Size(10, 13);
            this.lblDynamicSubnet.TabIndex = 20;
            this.lblDynamicSubnet.Text = "-";
            // 
            // lblDynamicGateway
            // 
            this.lblDynamicGateway.AutoSize = true;
            this.lblDynamicGateway.Location = new System.Drawing.Point(142, 57);
            this.lblDynamicGateway.Name = "lblDynamicGateway";
            this.lblDynamicGateway.Size = new System.Drawing.Size(10, 13);
            this.lblDynamicGateway.TabIndex = 19;
            this.lblDynamicGateway.Text = "-";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "IP Address";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(17, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Subnet Mask";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(17, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Default Gateway";
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.panel1);
            this.pnlStatus.Controls.Add(this.lblStatusValue);
            this.pnlStatus.Controls.Add(this.label13);
            this.pnlStatus.Location = new System.Drawing.Point(0, 499);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(473, 22);
            this.pnlStatus.TabIndex = 77;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 56);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 44);
            this.panel1.TabIndex = 74;
            // 
            // lblStatusValue
            // 
            this.lblStatusValue.AutoSize = true;
            this.lblStatusValue.Location = new System.Drawing.Point(142, 2);
            this.lblStatusValue.Name = "lblStatusValue";
            this.lblStatusValue.Size = new System.Drawing.Size(10, 13);
            this.lblStatusValue.TabIndex = 73;
            this.lblStatusValue.Text = "-";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(17, 2);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 13);
            this.label13.TabIndex = 72;
            this.label13.Text = "Status";
            // 
            // pnlLastError
            // 
            this.pnlLastError.Controls.Add(this.lblLastErrorValue);
            this.pnlLastError.Controls.Add(this.label14);
            this.pnlLastError.Location = new System.Drawing.Point(0, 527);
            this.pnlLastError.Name = "pnlLastError";
            this.pnlLastError.Size = new System.Drawing.Size(473, 22);
            this.pnlLastError.TabIndex = 78;
            // 
            // lblLastErrorValue
            // 
            this.lblLastErrorValue.AutoSize = true;
            this.lblLastErrorValue.Location = new System.Drawing.Point(142, 2);
            this.lblLastErrorValue.Name = "lblLastErrorValue";
            this.lblLastErrorValue.Size = new System.Drawing.Size(10, 13);
            this.lblLastErrorValue.TabIndex = 74;
            this.lblLastErrorValue.Text = "-";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(17, 2);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(52, 13);
            this.label14.TabIndex = 73;
            this.label14.Text = "Last Error";
            // 
            // pnlMqttStatus
            // 
            this.pnlMqttStatus.Controls.Add(this.lblMqttStatus_Value);
            this.pnlMqttStatus.Controls.Add(this.lblMqttStatus_Label);
            this.pnlMqttStatus.Location = new System.Drawing.Point(0, 555);
            this.pnlMqttStatus.Name = "pnlMqttStatus";
            this.pnlMqttStatus.Size = new System.Drawing.Size(473, 28);
            this.pnlMqttStatus.TabIndex = 80;
            // 
            // lblMqttStatus_Value
            // 
            this.lblMqttStatus_Value.AutoSize = true;
            this.lblMqttStatus_Value.Location = new System.Drawing.Point(119, 6);
            this.lblMqttStatus_Value.Name = "lblMqttStatus_Value";
            this.lblMqttStatus_Value.Size = new System.Drawing.Size(16, 13);
            this.lblMqttStatus_Value.TabIndex = 62;
            this.lblMqttStatus_Value.Text = "...";
            // 
            // lblMqttStatus_Label
            // 
            this.lblMqttStatus_Label.AutoSize = true;
            this.lblMqttStatus_Label.Location = new System.Drawing.Point(19, 6);
            this.lblMqttStatus_Label.Name = "lblMqttStatus_Label";
            this.lblMqttStatus_Label.Size = new System.Drawing.Size(71, 13);
            this.lblMqttStatus_Label.TabIndex = 61;
            this.lblMqttStatus_Label.Text = "MQTT Status";
            // 
            // pnlMqttError
            // 
            this.pnlMqttError.BackColor = System.Drawing.Color.Transparent;
            this.pnlMqttError.Controls.Add(this.lblMqttError);
            this.pnlMqttError.Location = new System.Drawing.Point(3, 617);
            this.pnlMqttError.Name = "pnlMqttError";
            this.pnlMqttError.Size = new System.Drawing.Size(470, 34);
            this.pnlMqttError.TabIndex = 66;
            // 
            // lblMqttError
            // 
            this.lblMqttError.AutoSize = true;
            this.lblMqttError.ForeColor = System.Drawing.Color.Red;
            this.lblMqttError.Location = new System.Drawing.Point(102, 6);
            this.lblMqttError.MaximumSize = new System.Drawing.Size(343, 0);
            this.lblMqttError.Name = "lblMqttError";
            this.lblMqttError.Size = new System.Drawing.Size(10, 13);
            this.lblMqttError.TabIndex = 59;
            this.lblMqttError.Text = "-";
            // 
            // pnlLatAndLong
            // 
            this.pnlLatAndLong.Controls.Add(this.label16);
            this.pnlLatAndLong.Controls.Add(this.txtLongitude);
            this.pnlLatAndLong.Controls.Add(this.txtLatitude);
            this.pnlLatAndLong.Controls.Add(this.label17);
            this.pnlLatAndLong.Location = new System.Drawing.Point(0, 439);
            this.pnlLatAndLong.Name = "pnlLatAndLong";
            this.pnlLatAndLong.Size = new System.Drawing.Size(473, 54);
            this.pnlLatAndLong.TabIndex = 81;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(17, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(54, 13);
            this.label16.TabIndex = 71;
            this.label16.Text = "Longitude";
            // 
            // txtLongitude
            // 
            this.txtLongitude.Location = new System.Drawing.Point(145, 28);
            this.txtLongitude.Name = "txtLongitude";
            this.txtLongitude.Size = new System.Drawing.Size(161, 20);
            this.txtLongitude.TabIndex = 72;
            this.txtLongitude.TextChanged += new System.EventHandler(this.GenEvent);
            // 
            // txtLatitude
            // 
            this.txtLatitude.Location = new System.Drawing.Point(145, 2);
            this.txtLatitude.Name = "txtLatitude";
            this.txtLatitude.Size = new System.Drawing.Size(161, 20);
            this.txtLatitude.TabIndex = 74;
            this.txtLatitude.TextChanged += new System.EventHandler(this.GenEvent);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(17, 4);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(45, 13);
            this.label17.TabIndex = 73;
            this.label17.Text = "Latitude";
            // 
            // pnlMqttSubscribed
            // 
            this.pnlMqttSubscribed.Controls.Add(this.lblMqttSubscribed_Value);
            this.pnlMqttSubscribed.Controls.Add(this.label12);
            this.pnlMqttSubscribed.Location = new System.Drawing.Point(0, 589);
            this.pnlMqttSubscribed.Name = "pnlMqttSubscribed";
            this.pnlMqttSubscribed.Size = new System.Drawing.Size(473, 22);
            this.pnlMqttSubscribed.TabIndex = 82;
            // 
            // lblMqttSubscribed_Value
            // 
            this.lblMqttSubscribed_Value.AutoSize = true;
            this.lblMqttSubscribed_Value.Location = new System.Drawing.Point(119, 2);
            this.lblMqttSubscribed_Value.Name = "lblMqttSubscribed_Value";
            this.lblMqttSubscribed_Value.Size = new System.Drawing.Size(16, 13);
            this.lblMqttSubscribed_Value.TabIndex = 74;
            this.lblMqttSubscribed_Value.Text = "...";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(19, 2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 13);
            this.label12.TabIndex = 73;
            this.label12.Text = "MQTT Subscribed";
            // 
            // pnlContainerDNS
            // 
            this.pnlContainerDNS.Controls.Add(this.lblPrimaryDNS);
            this.pnlContainerDNS.Controls.Add(this.txtSecondaryDNS);
            this.pnlContainerDNS.Controls.Add(this.txtPrimaryDNS);
            this.pnlContainerDNS.Controls.Add(this.lblSecondaryDNS);
            this.pnlContainerDNS.Location = new System.Drawing.Point(0, 657);
            this.pnlContainerDNS.Name = "pnlContainerDNS";
            this.pnlContainerDNS.Size = new System.Drawing.Size(473, 55);
            this.pnlContainerDNS.TabIndex = 83;
            // 
            // lblPrimaryDNS
            // 
            this.lblPrimaryDNS.AutoSize = true;
            this.lblPrimaryDNS.Location = new System.Drawing.Point(17, 5);
            this.lblPrimaryDNS.Name = "lblPrimaryDNS";
            this.lblPrimaryDNS.Size = new System.Drawing.Size(67, 13);
            this.lblPrimaryDNS.TabIndex = 18;
            this.lblPrimaryDNS.Text = "Primary DNS";
            // 
            // txtSecondaryDNS
            // 
            this.txtSecondaryDNS.Location = new System.Drawing.Point(145, 28);
            this.txtSecondaryDNS.Name = "txtSecondaryDNS";
            this.txtSecondaryDNS.Size = new System.Drawing.Size(161, 20);
            this.txtSecondaryDNS.TabIndex = 17;
            this.txtSecondaryDNS.TextChanged += new System.EventHandler(this.GenEvent);
            this.txtSecondaryDNS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // txtPrimaryDNS
            // 
            this.txtPrimaryDNS.Location = new System.Drawing.Point(145, 2);
            this.txtPrimaryDNS.Name = "txtPrimaryDNS";
            this.txtPrimaryDNS.Size = new System.Drawing.Size(161, 20);
            this.txtPrimaryDNS.TabIndex = 10;
            this.txtPrimaryDNS.TextChanged += new System.EventHandler(this.GenEvent);
            this.txtPrimaryDNS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // lblSecondaryDNS
            // 
            this.lblSecondaryDNS.AutoSize = true;
            this.lblSecondaryDNS.Location = new System.Drawing.Point(17, 31);
            this.lblSecondaryDNS.Name = "lblSecondaryDNS";
            this.lblSecondaryDNS.Size = new System.Drawing.Size(84, 13);
            this.lblSecondaryDNS.TabIndex = 15;
            this.lblSecondaryDNS.Text = "Secondary DNS";
            // 
            // pnlSTAEnable
            // 
            this.pnlSTAEnable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlSTAEnable.Controls.Add(this.pnlSTAEnabledButton);
            this.pnlSTAEnable.Controls.Add(this.lblSTAEnable);
            this.pnlSTAEnable.Location = new System.Drawing.Point(0, 138);
            this.pnlSTAEnable.Name = "pnlSTAEnable";
            this.pnlSTAEnable.Size = new System.Drawing.Size(473, 28);
            this.pnlSTAEnable.TabIndex = 86;
            // 
            // pnlSTAEnabledButton
            // 
            this.pnlSTAEnabledButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlSTAEnabledButton.Location = new System.Drawing.Point(145, 2);
            this.pnlSTAEnabledButton.Name = "pnlSTAEnabledButton";
            this.pnlSTAEnabledButton.Size = new System.Drawing.Size(50, 23);
            this.pnlSTAEnabledButton.TabIndex = 65;
            this.pnlSTAEnabledButton.Click += new System.EventHandler(this.pnlSTAEnabledButton_Click);
            // 
            // lblSTAEnable
            // 
            this.lblSTAEnable.AutoSize = true;
            this.lblSTAEnable.Location = new System.Drawing.Point(19, 6);
            this.lblSTAEnable.Name = "lblSTAEnable";
            this.lblSTAEnable.Size = new System.Drawing.Size(70, 13);
            this.lblSTAEnable.TabIndex = 63;
            this.lblSTAEnable.Text = "Station Mode";
            // 
            // pnlAPEnable
            // 
            this.pnlAPEnable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlAPEnable.Controls.Add(this.lblTimer);
            this.pnlAPEnable.Controls.Add(this.pnlAPEnabledButton);
            this.pnlAPEnable.Controls.Add(this.lblAPEnable);
            this.pnlAPEnable.Location = new System.Drawing.Point(489, 138);
            this.pnlAPEnable.Name = "pnlAPEnable";
            this.pnlAPEnable.Size = new System.Drawing.Size(473, 28);
            this.pnlAPEnable.TabIndex = 87;
            // 
            // lblTimer
            // 
            this.lblTimer.AutoSize = true;
            this.lblTimer.Location = new System.Drawing.Point(201, 6);
            this.lblTimer.Name = "lblTimer";
            this.lblTimer.Size = new System.Drawing.Size(120, 13);
            this.lblTimer.TabIndex = 68;
            this.lblTimer.Text = "Time remaining  0:00:00";
            // 
            // pnlAPEnabledButton
            // 
            this.pnlAPEnabledButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlAPEnabledButton.Location = new System.Drawing.Point(145, 2);
            this.pnlAPEnabledButton.Name = "pnlAPEnabledButton";
            this.pnlAPEnabledButton.Size = new System.Drawing.Size(50, 23);
            this.pnlAPEnabledButton.TabIndex = 65;
            this.tTipLocked.SetToolTip(this.pnlAPEnabledButton, "\r\n");
            this.pnlAPEnabledButton.Click += new System.EventHandler(this.pnlAPEnabledButton_Click);
            // 
            // lblAPEnable
            // 
            this.lblAPEnable.AutoSize = true;
            this.lblAPEnable.Location = new System.Drawing.Point(19, 6);
            this.lblAPEnable.Name = "lblAPEnable";
            this.lblAPEnable.Size = new System.Drawing.Size(69, 13);
            this.lblAPEnable.TabIndex = 63;
            this.lblAPEnable.Text = "Access Point";
            // 
            // pnlContainer_CreateNetwork
            // 
            this.pnlContainer_CreateNetwork.Controls.Add(this.lblAPTitle);
            this.pnlContainer_CreateNetwork.Controls.Add(this.panel7);
            this.pnlContainer_CreateNetwork.Location = new System.Drawing.Point(489, 64);
            this.pnlContainer_CreateNetwork.Name = "pnlContainer_CreateNetwork";
            this.pnlContainer_CreateNetwork.Size = new System.Drawing.Size(473, 36);
            this.pnlContainer_CreateNetwork.TabIndex = 88;
            // 
            // lblAPTitle
            // 
            this.lblAPTitle.AutoSize = true;
            this.lblAPTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAPTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblAPTitle.Location = new System.Drawing.Point(20, 8);
            this.lblAPTitle.Name = "lblAPTitle";
            this.lblAPTitle.Size = new System.Drawing.Size(229, 17);
            this.lblAPTitle.TabIndex = 65;
            this.lblAPTitle.Text = "Create Network (Access Point)";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.LightGray;
            this.panel7.Location = new System.Drawing.Point(20, 30);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(435, 1);
            this.panel7.TabIndex = 64;
            // 
            // pnlUserID_AP
            // 
            this.pnlUserID_AP.Controls.Add(this.pnlShowHideAPPass);
            this.pnlUserID_AP.Controls.Add(this.txtPass_AP);
            this.pnlUserID_AP.Controls.Add(this.txtSSID_AP);
            this.pnlUserID_AP.Controls.Add(this.label10);
            this.pnlUserID_AP.Controls.Add(this.label15);
            this.pnlUserID_AP.Location = new System.Drawing.Point(489, 172);
            this.pnlUserID_AP.Name = "pnlUserID_AP";
            this.pnlUserID_AP.Size = new System.Drawing.Size(473, 54);
            this.pnlUserID_AP.TabIndex = 89;
            // 
            // pnlShowHideAPPass
            // 
            this.pnlShowHideAPPass.BackColor = System.Drawing.Color.Transparent;
            this.pnlShowHideAPPass.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlShowHideAPPass.BackgroundImage")));
            this.pnlShowHideAPPass.Location = new System.Drawing.Point(312, 28);
            this.pnlShowHideAPPass.Name = "pnlShowHideAPPass";
            this.pnlShowHideAPPass.Size = new System.Drawing.Size(23, 20);
            this.pnlShowHideAPPass.TabIndex = 10;
            this.pnlShowHideAPPass.Visible = false;
            this.pnlShowHideAPPass.Click += new System.EventHandler(this.pnlViewPass_Click);
            // 
            // txtPass_AP
            // 
            this.txtPass_AP.Location = new System.Drawing.Point(145, 28);
            this.txtPass_AP.MaxLength = 63;
            this.txtPass_AP.Name = "txtPass_AP";
            this.txtPass_AP.Size = new System.Drawing.Size(161, 20);
            this.txtPass_AP.TabIndex = 3;
            this.txtPass_AP.UseSystemPasswordChar = true;
            this.txtPass_AP.Click += new System.EventHandler(this.Pass_Click);
            this.txtPass_AP.TextChanged += new System.EventHandler(this.txtPass_TextChanged);
            this.txtPass_AP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPass_KeyPress);
            // 
            // txtSSID_AP
            // 
            this.txtSSID_AP.Location = new System.Drawing.Point(145, 2);
            this.txtSSID_AP.MaxLength = 32;
            this.txtSSID_AP.Name = "txtSSID_AP";
            this.txtSSID_AP.Size = new System.Drawing.Size(161, 20);
            this.txtSSID_AP.TabIndex = 2;
            this.txtSSID_AP.Click += new System.EventHandler(this.SSID_Click);
            this.txtSSID_AP.TextChanged += new System.EventHandler(this.GenEvent);
            this.txtSSID_AP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSSID_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Passphrase";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(17, 5);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "SSID";
            // 
            // pnlMACAddressSTA
            // 
            this.pnlMACAddressSTA.Controls.Add(this.lblMACAddressSTA);
            this.pnlMACAddressSTA.Controls.Add(this.label21);
            this.pnlMACAddressSTA.Location = new System.Drawing.Point(489, 266);
            this.pnlMACAddressSTA.Name = "pnlMACAddressSTA";
            this.pnlMACAddressSTA.Size = new System.Drawing.Size(473, 25);
            this.pnlMACAddressSTA.TabIndex = 90;
            // 
            // lblMACAddressSTA
            // 
            this.lblMACAddressSTA.AutoSize = true;
            this.lblMACAddressSTA.Location = new System.Drawing.Point(142, 4);
            this.lblMACAddressSTA.Name = "lblMACAddressSTA";
            this.lblMACAddressSTA.Size = new System.Drawing.Size(10, 13);
            this.lblMACAddressSTA.TabIndex = 18;
            this.lblMACAddressSTA.Text = "-";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(17, 4);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(71, 13);
            this.label21.TabIndex = 16;
            this.label21.Text = "MAC Address";
            // 
            // pnlMACAddressAP
            // 
            this.pnlMACAddressAP.Controls.Add(this.lblMACAddressAP);
            this.pnlMACAddressAP.Controls.Add(this.label18);
            this.pnlMACAddressAP.Location = new System.Drawing.Point(489, 297);
            this.pnlMACAddressAP.Name = "pnlMACAddressAP";
            this.pnlMACAddressAP.Size = new System.Drawing.Size(473, 25);
            this.pnlMACAddressAP.TabIndex = 91;
            // 
            // lblMACAddressAP
            // 
            this.lblMACAddressAP.AutoSize = true;
            this.lblMACAddressAP.Location = new System.Drawing.Point(142, 4);
            this.lblMACAddressAP.Name = "lblMACAddressAP";
            this.lblMACAddressAP.Size = new System.Drawing.Size(10, 13);
            this.lblMACAddressAP.TabIndex = 18;
            this.lblMACAddressAP.Text = "-";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(17, 4);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(71, 13);
            this.label18.TabIndex = 16;
            this.label18.Text = "MAC Address";
            // 
            // WiFi_SetupUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlMACAddressAP);
            this.Controls.Add(this.pnlMACAddressSTA);
            this.Controls.Add(this.pnlUserID_Station);
            this.Controls.Add(this.pnlUserID_AP);
            this.Controls.Add(this.pnlContainer_CreateNetwork);
            this.Controls.Add(this.pnlAPEnable);
            this.Controls.Add(this.pnlSTAEnable);
            this.Controls.Add(this.pnlContainerDNS);
            this.Controls.Add(this.pnlMqttSubscribed);
            this.Controls.Add(this.pnlLatAndLong);
            this.Controls.Add(this.pnlMqttError);
            this.Controls.Add(this.pnlMqttStatus);
            this.Controls.Add(this.pnlLastError);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.pnlContainer_DynamicIPFields);
            this.Controls.Add(this.pnlFirmwareInfo);
            this.Controls.Add(this.pnlContainer_StaticIPFields);
            this.Controls.Add(this.pnlContainer_DyStatIP);
            this.Controls.Add(this.pnlContainer_AppSelect);
            this.Controls.Add(this.pnlContainer_Channel);
            this.Controls.Add(this.pnlContain_ConnMode);
            this.Controls.Add(this.pnlContainer_WiFiSetup_Title);
            this.Name = "WiFi_SetupUC";
            this.Size = new System.Drawing.Size(976, 792);
            this.pnlUserID_Station.ResumeLayout(false);
            this.pnlUserID_Station.PerformLayout();
            this.pnlContainer_WiFiSetup_Title.ResumeLayout(false);
            this.pnlContainer_WiFiSetup_Title.PerformLayout();
            this.pnlContain_ConnMode.ResumeLayout(false);
            this.pnlContain_ConnMode.PerformLayout();
            this.pnlContainer_Channel.ResumeLayout(false);
            this.pnlContainer_Channel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel)).EndInit();
            this.pnlContainer_AppSelect.ResumeLayout(false);
            this.pnlContainer_AppSelect.PerformLayout();
            this.pnlContainer_DyStatIP.ResumeLayout(false);
            this.pnlContainer_DyStatIP.PerformLayout();
            this.pnlContainer_StaticIPFields.ResumeLayout(false);
            this.pnlContainer_StaticIPFields.PerformLayout();
            this.pnlFirmwareInfo.ResumeLayout(false);
            this.pnlFirmwareInfo.PerformLayout();
            this.pnlContainer_DynamicIPFields.ResumeLayout(false);
            this.pnlContainer_DynamicIPFields.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.pnlLastError.ResumeLayout(false);
            this.pnlLastError.PerformLayout();
            this.pnlMqttStatus.ResumeLayout(false);
            this.pnlMqttStatus.PerformLayout();
            this.pnlMqttError.ResumeLayout(false);
            this.pnlMqttError.PerformLayout();
            this.pnlLatAndLong.ResumeLayout(false);
            this.pnlLatAndLong.PerformLayout();
            this.pnlMqttSubscribed.ResumeLayout(false);
            this.pnlMqttSubscribed.PerformLayout();
            this.pnlContainerDNS.ResumeLayout(false);
            this.pnlContainerDNS.PerformLayout();
            this.pnlSTAEnable.ResumeLayout(false);
            this.pnlSTAEnable.PerformLayout();
            this.pnlAPEnable.ResumeLayout(false);
            this.pnlAPEnable.PerformLayout();
            this.pnlContainer_CreateNetwork.ResumeLayout(false);
            this.pnlContainer_CreateNetwork.PerformLayout();
            this.pnlUserID_AP.ResumeLayout(false);
            this.pnlUserID_AP.PerformLayout();
            this.pnlMACAddressSTA.ResumeLayout(false);
            this.pnlMACAddressSTA.PerformLayout();
            this.pnlMACAddressAP.ResumeLayout(false);
            this.pnlMACAddressAP.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Panel pnlWifiAppUnderbar;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox cmbApplication;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Panel pnlWifiSetupUnderbar;
        private System.Windows.Forms.Panel pnlContainer_WiFiSetup_Title;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlUserID_Station;
        private System.Windows.Forms.TextBox txtPass_STA;
        private System.Windows.Forms.TextBox txtSSID_STA;
        private System.Windows.Forms.Label lblPass;
        private System.Windows.Forms.Label lblSSID;
        private System.Windows.Forms.Panel pnlContain_ConnMode;
        private System.Windows.Forms.Panel pnlContainer_Channel;
        private System.Windows.Forms.Label lblChannel;
        private System.Windows.Forms.NumericUpDown numChannel;
        private System.Windows.Forms.Panel pnlContainer_AppSelect;
        private System.Windows.Forms.RadioButton radAccessPointMode;
        private System.Windows.Forms.RadioButton radStationMode;
        private System.Windows.Forms.TextBox txtStaticSubnet;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtStaticGateway;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton radDynamicIP;
        private System.Windows.Forms.Panel pnlContainer_DyStatIP;
        private System.Windows.Forms.Panel pnlContainer_StaticIPFields;
        private System.Windows.Forms.RadioButton radStaticIP;
        private System.Windows.Forms.TextBox txtStaticIP;
        private System.Windows.Forms.Panel pnlFirmwareInfo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pnlContainer_DynamicIPFields;
        private System.Windows.Forms.Label lblFirmware;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pnlShowHideSTAPass;
        private System.Windows.Forms.Label lblDynamicIP;
        private System.Windows.Forms.Label lblDynamicSubnet;
        private System.Windows.Forms.Label lblDynamicGateway;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblStatusValue;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel pnlLastError;
        private System.Windows.Forms.Label lblLastErrorValue;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlMqttStatus;
        private System.Windows.Forms.Label lblMqttStatus_Value;
        private System.Windows.Forms.Label lblMqttStatus_Label;
        private System.Windows.Forms.Panel pnlMqttError;
        private System.Windows.Forms.Label lblMqttError;
        private System.Windows.Forms.Panel pnlLatAndLong;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtLongitude;
        private System.Windows.Forms.TextBox txtLatitude;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel pnlMqttSubscribed;
        private System.Windows.Forms.Label lblMqttSubscribed_Value;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel pnlContainerDNS;
        private System.Windows.Forms.Label lblPrimaryDNS;
        private System.Windows.Forms.TextBox txtSecondaryDNS;
        private System.Windows.Forms.TextBox txtPrimaryDNS;
        private System.Windows.Forms.Label lblSecondaryDNS;
        private System.Windows.Forms.Panel pnlSTAEnable;
        private System.Windows.Forms.Panel pnlSTAEnabledButton;
        private System.Windows.Forms.Label lblSTAEnable;
        private System.Windows.Forms.Panel pnlAPEnable;
        private System.Windows.Forms.Panel pnlAPEnabledButton;
        private System.Windows.Forms.Label lblAPEnable;
        private System.Windows.Forms.Panel pnlContainer_CreateNetwork;
        public System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblWiFiContainerTitle;
        private System.Windows.Forms.Label lblAPTitle;
        private System.Windows.Forms.Panel pnlUserID_AP;
        private System.Windows.Forms.Panel pnlShowHideAPPass;
        private System.Windows.Forms.TextBox txtPass_AP;
        private System.Windows.Forms.TextBox txtSSID_AP;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblTimer;
        private System.Windows.Forms.Panel pnlWiFiScan;
        private System.Windows.Forms.ComboBox cmbSSID_STA;
        private System.Windows.Forms.Panel pnlMACAddressSTA;
        private System.Windows.Forms.Label lblMACAddressSTA;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel pnlMACAddressAP;
        private System.Windows.Forms.Label lblMACAddressAP;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ToolTip tTipLocked;
    }
}
