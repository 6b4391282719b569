namespace WorkBench.UI.Configurator.ModemWiFi
{
    partial class Modem_SetupUC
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Modem_SetupUC));
            this.cmbApplication = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlModemAppUnderbar = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnlModemSetupUnderbar = new System.Windows.Forms.Panel();
            this.pnlSetupControls = new System.Windows.Forms.Panel();
            this.pnlContainer_AppSelect = new System.Windows.Forms.Panel();
            this.pnlContainer_DeviceID = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlDeviceID_Underbar = new System.Windows.Forms.Panel();
            this.pnlLastError = new System.Windows.Forms.Panel();
            this.lblLastErrorValue = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblStatusValue = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.pnlMqttStatus = new System.Windows.Forms.Panel();
            this.lblMqttStatus_Value = new System.Windows.Forms.Label();
            this.lblMqttStatus_Label = new System.Windows.Forms.Label();
            this.pnlMqttError = new System.Windows.Forms.Panel();
            this.lblMqttError = new System.Windows.Forms.Label();
            this.pnlMqttSubscribe = new System.Windows.Forms.Panel();
            this.lblMqttSubscribed_Value = new System.Windows.Forms.Label();
            this.lblMqttSub2 = new System.Windows.Forms.Label();
            this.pnlLatAndLong = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblLongitude = new System.Windows.Forms.Label();
            this.lblLatitude = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pnlXbeeEnable = new System.Windows.Forms.Panel();
            this.pnlXbeeEnabledButton = new System.Windows.Forms.Panel();
            this.lbl_enableXbee = new System.Windows.Forms.Label();
            this.pnlModemInfo_Title = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.lblModem_Model = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblModem_Firmware = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblModem_IMEI = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblModem_ICCID = new System.Windows.Forms.Label();
            this.pnlModem_Info = new System.Windows.Forms.Panel();
            this.pnlModemType = new System.Windows.Forms.Panel();
            this.lblModem_Type = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlModemNetwork = new System.Windows.Forms.Panel();
            this.lblModemNetworktype = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblModemNetwork = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlSignalQuality = new System.Windows.Forms.Panel();
            this.lblSignalQuality = new System.Windows.Forms.Label();
            this.tooltipModemSetup = new System.Windows.Forms.ToolTip(this.components);
            this.pnlSetupControls.SuspendLayout();
            this.pnlContainer_AppSelect.SuspendLayout();
            this.pnlContainer_DeviceID.SuspendLayout();
            this.pnlLastError.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.pnlMqttStatus.SuspendLayout();
            this.pnlMqttError.SuspendLayout();
            this.pnlMqttSubscribe.SuspendLayout();
            this.pnlLatAndLong.SuspendLayout();
            this.pnlXbeeEnable.SuspendLayout();
            this.pnlModemInfo_Title.SuspendLayout();
            this.pnlModem_Info.SuspendLayout();
            this.pnlModemType.SuspendLayout();
            this.pnlModemNetwork.SuspendLayout();
            this.pnlSignalQuality.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbApplication
            // 
            this.cmbApplication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApplication.FormattingEnabled = true;
            this.cmbApplication.Items.AddRange(new object[] {
            "Remote Access",
            "SMS Alerts",
            "SMS/Email Alerts + Data Log",
            "Cloud/Server Updates",
            "Custom"});
            this.cmbApplication.Location = new System.Drawing.Point(145, 41);
            this.cmbApplication.Name = "cmbApplication";
            this.cmbApplication.Size = new System.Drawing.Size(161, 21);
            this.cmbApplication.TabIndex = 53;
            this.cmbApplication.SelectedIndexChanged += new System.EventHandler(this.cmbApplication_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(17, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 52;
            this.label1.Text = "Application";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.Location = new System.Drawing.Point(20, 7);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(137, 16);
            this.panel3.TabIndex = 56;
            // 
            // pnlModemAppUnderbar
            // 
            this.pnlModemAppUnderbar.BackColor = System.Drawing.Color.LightGray;
            this.pnlModemAppUnderbar.Location = new System.Drawing.Point(20, 30);
            this.pnlModemAppUnderbar.Name = "pnlModemAppUnderbar";
            this.pnlModemAppUnderbar.Size = new System.Drawing.Size(435, 1);
            this.pnlModemAppUnderbar.TabIndex = 57;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Location = new System.Drawing.Point(20, 5);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(98, 16);
            this.panel5.TabIndex = 58;
            // 
            // pnlModemSetupUnderbar
            // 
            this.pnlModemSetupUnderbar.BackColor = System.Drawing.Color.LightGray;
            this.pnlModemSetupUnderbar.Location = new System.Drawing.Point(20, 27);
            this.pnlModemSetupUnderbar.Name = "pnlModemSetupUnderbar";
            this.pnlModemSetupUnderbar.Size = new System.Drawing.Size(435, 1);
            this.pnlModemSetupUnderbar.TabIndex = 59;
            // 
            // pnlSetupControls
            // 
            this.pnlSetupControls.Controls.Add(this.panel5);
            this.pnlSetupControls.Controls.Add(this.pnlModemSetupUnderbar);
            this.pnlSetupControls.Location = new System.Drawing.Point(0, 125);
            this.pnlSetupControls.Name = "pnlSetupControls";
            this.pnlSetupControls.Size = new System.Drawing.Size(476, 35);
            this.pnlSetupControls.TabIndex = 60;
            // 
            // pnlContainer_AppSelect
            // 
            this.pnlContainer_AppSelect.Controls.Add(this.panel3);
            this.pnlContainer_AppSelect.Controls.Add(this.label1);
            this.pnlContainer_AppSelect.Controls.Add(this.pnlModemAppUnderbar);
            this.pnlContainer_AppSelect.Controls.Add(this.cmbApplication);
            this.pnlContainer_AppSelect.Location = new System.Drawing.Point(0, 25);
            this.pnlContainer_AppSelect.Name = "pnlContainer_AppSelect";
            this.pnlContainer_AppSelect.Size = new System.Drawing.Size(476, 69);
            this.pnlContainer_AppSelect.TabIndex = 61;
            // 
            // pnlContainer_DeviceID
            // 
            this.pnlContainer_DeviceID.Controls.Add(this.panel2);
            this.pnlContainer_DeviceID.Controls.Add(this.pnlDeviceID_Underbar);
            this.pnlContainer_DeviceID.Location = new System.Drawing.Point(0, 172);
            this.pnlContainer_DeviceID.Name = "pnlContainer_DeviceID";
            this.pnlContainer_DeviceID.Size = new System.Drawing.Size(476, 41);
            this.pnlContainer_DeviceID.TabIndex = 69;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Location = new System.Drawing.Point(20, 9);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(141, 16);
            this.panel2.TabIndex = 65;
            // 
            // pnlDeviceID_Underbar
            // 
            this.pnlDeviceID_Underbar.BackColor = System.Drawing.Color.LightGray;
            this.pnlDeviceID_Underbar.Location = new System.Drawing.Point(20, 31);
            this.pnlDeviceID_Underbar.Name = "pnlDeviceID_Underbar";
            this.pnlDeviceID_Underbar.Size = new System.Drawing.Size(435, 1);
            this.pnlDeviceID_Underbar.TabIndex = 66;
            // 
            // pnlLastError
            // 
            this.pnlLastError.Controls.Add(this.lblLastErrorValue);
            this.pnlLastError.Controls.Add(this.label14);
            this.pnlLastError.Location = new System.Drawing.Point(0, 348);
            this.pnlLastError.Name = "pnlLastError";
            this.pnlLastError.Size = new System.Drawing.Size(473, 22);
            this.pnlLastError.TabIndex = 80;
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
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.lblStatusValue);
            this.pnlStatus.Controls.Add(this.label13);
            this.pnlStatus.Location = new System.Drawing.Point(0, 320);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(473, 22);
            this.pnlStatus.TabIndex = 79;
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
            // pnlMqttStatus
            // 
            this.pnlMqttStatus.Controls.Add(this.lblMqttStatus_Value);
            this.pnlMqttStatus.Controls.Add(this.lblMqttStatus_Label);
            this.pnlMqttStatus.Location = new System.Drawing.Point(0, 376);
            this.pnlMqttStatus.Name = "pnlMqttStatus";
            this.pnlMqttStatus.Size = new System.Drawing.Size(473, 25);
            this.pnlMqttStatus.TabIndex = 81;
            // 
            // lblMqttStatus_Value
            // 
            this.lblMqttStatus_Value.AutoSize = true;
            this.lblMqttStatus_Value.Location = new System.Drawing.Point(142, 6);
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
            this.pnlMqttError.Location = new System.Drawing.Point(0, 436);
            this.pnlMqttError.Name = "pnlMqttError";
            this.pnlMqttError.Size = new System.Drawing.Size(470, 34);
            this.pnlMqttError.TabIndex = 82;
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
            // pnlMqttSubscribe
            // 
            this.pnlMqttSubscribe.Controls.Add(this.lblMqttSubscribed_Value);
            this.pnlMqttSubscribe.Controls.Add(this.lblMqttSub2);
            this.pnlMqttSubscribe.Location = new System.Drawing.Point(0, 405);
            this.pnlMqttSubscribe.Name = "pnlMqttSubscribe";
            this.pnlMqttSubscribe.Size = new System.Drawing.Size(473, 25);
            this.pnlMqttSubscribe.TabIndex = 83;
            // 
            // lblMqttSubscribed_Value
            // 
            this.lblMqttSubscribed_Value.AutoSize = true;
            this.lblMqttSubscribed_Value.Location = new System.Drawing.Point(142, 6);
            this.lblMqttSubscribed_Value.Name = "lblMqttSubscribed_Value";
            this.lblMqttSubscribed_Value.Size = new System.Drawing.Size(16, 13);
            this.lblMqttSubscribed_Value.TabIndex = 64;
            this.lblMqttSubscribed_Value.Text = "...";
            // 
            // lblMqttSub2
            // 
            this.lblMqttSub2.AutoSize = true;
            this.lblMqttSub2.Location = new System.Drawing.Point(19, 6);
            this.lblMqttSub2.Name = "lblMqttSub2";
            this.lblMqttSub2.Size = new System.Drawing.Size(94, 13);
            this.lblMqttSub2.TabIndex = 63;
            this.lblMqttSub2.Text = "MQTT Subscribed";
            // 
            // pnlLatAndLong
            // 
            this.pnlLatAndLong.Controls.Add(this.panel1);
            this.pnlLatAndLong.Controls.Add(this.lblLongitude);
            this.pnlLatAndLong.Controls.Add(this.lblLatitude);
            this.pnlLatAndLong.Controls.Add(this.label9);
            this.pnlLatAndLong.Controls.Add(this.label11);
            this.pnlLatAndLong.Location = new System.Drawing.Point(0, 269);
            this.pnlLatAndLong.Name = "pnlLatAndLong";
            this.pnlLatAndLong.Size = new System.Drawing.Size(473, 50);
            this.pnlLatAndLong.TabIndex = 84;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 574);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(473, 60);
            this.panel1.TabIndex = 89;
            // 
            // lblLongitude
            // 
            this.lblLongitude.AutoSize = true;
            this.lblLongitude.Location = new System.Drawing.Point(144, 26);
            this.lblLongitude.Name = "lblLongitude";
            this.lblLongitude.Size = new System.Drawing.Size(10, 13);
            this.lblLongitude.TabIndex = 87;
            this.lblLongitude.Text = "-";
            // 
            // lblLatitude
            // 
            this.lblLatitude.AutoSize = true;
            this.lblLatitude.Location = new System.Drawing.Point(144, 3);
            this.lblLatitude.Name = "lblLatitude";
            this.lblLatitude.Size = new System.Drawing.Size(10, 13);
            this.lblLatitude.TabIndex = 88;
            this.lblLatitude.Text = "-";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(17, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 85;
            this.label9.Text = "Longitude";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(17, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 86;
            this.label11.Text = "Latitude";
            // 
            // pnlXbeeEnable
            // 
            this.pnlXbeeEnable.Controls.Add(this.pnlXbeeEnabledButton);
            this.pnlXbeeEnable.Controls.Add(this.lbl_enableXbee);
            this.pnlXbeeEnable.Location = new System.Drawing.Point(0, 773);
            this.pnlXbeeEnable.Name = "pnlXbeeEnable";
            this.pnlXbeeEnable.Size = new System.Drawing.Size(473, 28);
            this.pnlXbeeEnable.TabIndex = 85;
            // 
            // pnlXbeeEnabledButton
            // 
            this.pnlXbeeEnabledButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlXbeeEnabledButton.Location = new System.Drawing.Point(145, 2);
            this.pnlXbeeEnabledButton.Name = "pnlXbeeEnabledButton";
            this.pnlXbeeEnabledButton.Size = new System.Drawing.Size(50, 23);
            this.pnlXbeeEnabledButton.TabIndex = 65;
            this.pnlXbeeEnabledButton.Click += new System.EventHandler(this.pnlXbeeEnabledButton_Clicked);
            // 
            // lbl_enableXbee
            // 
            this.lbl_enableXbee.AutoSize = true;
            this.lbl_enableXbee.Location = new System.Drawing.Point(19, 6);
            this.lbl_enableXbee.Name = "lbl_enableXbee";
            this.lbl_enableXbee.Size = new System.Drawing.Size(46, 13);
            this.lbl_enableXbee.TabIndex = 63;
            this.lbl_enableXbee.Text = "Enabled";
            // 
            // pnlModemInfo_Title
            // 
            this.pnlModemInfo_Title.Controls.Add(this.panel4);
            this.pnlModemInfo_Title.Controls.Add(this.panel6);
            this.pnlModemInfo_Title.Location = new System.Drawing.Point(0, 473);
            this.pnlModemInfo_Title.Name = "pnlModemInfo_Title";
            this.pnlModemInfo_Title.Size = new System.Drawing.Size(473, 44);
            this.pnlModemInfo_Title.TabIndex = 86;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.Location = new System.Drawing.Point(20, 15);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(128, 16);
            this.panel4.TabIndex = 69;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.LightGray;
            this.panel6.Location = new System.Drawing.Point(20, 37);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(435, 1);
            this.panel6.TabIndex = 70;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 81);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.TabIndex = 82;
            this.label6.Text = "ICCID Number";
            // 
            // lblModem_Model
            // 
            this.lblModem_Model.AutoSize = true;
            this.lblModem_Model.Location = new System.Drawing.Point(144, 6);
            this.lblModem_Model.Name = "lblModem_Model";
            this.lblModem_Model.Size = new System.Drawing.Size(10, 13);
            this.lblModem_Model.TabIndex = 83;
            this.lblModem_Model.Text = "-";
            this.tooltipModemSetup.SetToolTip(this.lblModem_Model, "Double Click to copy text to Clipboard");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 81;
            this.label5.Text = "IMEI Number";
            // 
            // lblModem_Firmware
            // 
            this.lblModem_Firmware.AutoSize = true;
            this.lblModem_Firmware.Location = new System.Drawing.Point(144, 31);
            this.lblModem_Firmware.Name = "lblModem_Firmware";
            this.lblModem_Firmware.Size = new System.Drawing.Size(10, 13);
            this.lblModem_Firmware.TabIndex = 84;
            this.lblModem_Firmware.Text = "-";
            this.tooltipModemSetup.SetToolTip(this.lblModem_Firmware, "Double Click to copy text to Clipboard");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 13);
            this.label4.TabIndex = 80;
            this.label4.Text = "Firmware Version";
            // 
            // lblModem_IMEI
            // 
            this.lblModem_IMEI.AutoSize = true;
            this.lblModem_IMEI.Location = new System.Drawing.Point(144, 56);
            this.lblModem_IMEI.Name = "lblModem_IMEI";
            this.lblModem_IMEI.Size = new System.Drawing.Size(10, 13);
            this.lblModem_IMEI.TabIndex = 85;
            this.lblModem_IMEI.Text = "-";
            this.tooltipModemSetup.SetToolTip(this.lblModem_IMEI, "Double click to copy text to Clipboard");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 79;
            this.label3.Text = "Model";
            // 
            // lblModem_ICCID
            // 
            this.lblModem_ICCID.AutoSize = true;
            this.lblModem_ICCID.Location = new System.Drawing.Point(144, 81);
            this.lblModem_ICCID.Name = "lblModem_ICCID";
            this.lblModem_ICCID.Size = new System.Drawing.Size(10, 13);
            this.lblModem_ICCID.TabIndex = 86;
            this.lblModem_ICCID.Text = "-";
            this.tooltipModemSetup.SetToolTip(this.lblModem_ICCID, "Double Click to copy text to Clipboard");
            // 
            // pnlModem_Info
            // 
            this.pnlModem_Info.Controls.Add(this.lblModem_ICCID);
            this.pnlModem_Info.Controls.Add(this.label3);
            this.pnlModem_Info.Controls.Add(this.lblModem_IMEI);
            this.pnlModem_Info.Controls.Add(this.label4);
            this.pnlModem_Info.Controls.Add(this.lblModem_Firmware);
            this.pnlModem_Info.Controls.Add(this.label5);
            this.pnlModem_Info.Controls.Add(this.lblModem_Model);
            this.pnlModem_Info.Controls.Add(this.label6);
            this.pnlModem_Info.Location = new System.Drawing.Point(0, 632);
            this.pnlModem_Info.Name = "pnlModem_Info";
            this.pnlModem_Info.Size = new System.Drawing.Size(473, 100);
            this.pnlModem_Info.TabIndex = 81;
            // 
            // pnlModemType
            // 
            this.pnlModemType.Controls.Add(this.lblModem_Type);
            this.pnlModemType.Controls.Add(this.label7);
            this.pnlModemType.Location = new System.Drawing.Point(0, 517);
            this.pnlModemType.Name = "pnlModemType";
            this.pnlModemType.Size = new System.Drawing.Size(473, 25);
            this.pnlModemType.TabIndex = 87;
            // 
            // lblModem_Type
            // 
            this.lblModem_Type.AutoSize = true;
            this.lblModem_Type.Location = new System.Drawing.Point(144, 6);
            this.lblModem_Type.Name = "lblModem_Type";
            this.lblModem_Type.Size = new System.Drawing.Size(10, 13);
            this.lblModem_Type.TabIndex = 75;
            this.lblModem_Type.Text = "-";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(19, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 63;
            this.label7.Text = "Type";
            // 
            // pnlModemNetwork
            // 
            this.pnlModemNetwork.Controls.Add(this.lblModemNetworktype);
            this.pnlModemNetwork.Controls.Add(this.label12);
            this.pnlModemNetwork.Controls.Add(this.lblModemNetwork);
            this.pnlModemNetwork.Controls.Add(this.label8);
            this.pnlModemNetwork.Location = new System.Drawing.Point(0, 548);
            this.pnlModemNetwork.Name = "pnlModemNetwork";
            this.pnlModemNetwork.Size = new System.Drawing.Size(473, 50);
            this.pnlModemNetwork.TabIndex = 88;
            // 
            // lblModemNetworktype
            // 
            this.lblModemNetworktype.AutoSize = true;
            this.lblModemNetworktype.Location = new System.Drawing.Point(144, 31);
            this.lblModemNetworktype.Name = "lblModemNetworktype";
            this.lblModemNetworktype.Size = new System.Drawing.Size(10, 13);
            this.lblModemNetworktype.TabIndex = 77;
            this.lblModemNetworktype.Text = "-";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(19, 31);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 13);
            this.label12.TabIndex = 76;
            this.label12.Text = "Network Type";
            // 
            // lblModemNetwork
            // 
            this.lblModemNetwork.AutoSize = true;
            this.lblModemNetwork.Location = new System.Drawing.Point(144, 6);
            this.lblModemNetwork.Name = "lblModemNetwork";
            this.lblModemNetwork.Size = new System.Drawing.Size(10, 13);
            this.lblModemNetwork.TabIndex = 75;
            this.lblModemNetwork.Text = "-";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 63;
            this.label8.Text = "Network";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 13);
            this.label10.TabIndex = 73;
            this.label10.Text = "Signal Quality";
            // 
            // pnlSignalQuality
            // 
            this.pnlSignalQuality.Controls.Add(this.lblSignalQuality);
            this.pnlSignalQuality.Controls.Add(this.label10);
            this.pnlSignalQuality.Location = new System.Drawing.Point(0, 604);
            this.pnlSignalQuality.Name = "pnlSignalQuality";
            this.pnlSignalQuality.Size = new System.Drawing.Size(473, 22);
            this.pnlSignalQuality.TabIndex = 83;
            // 
            // lblSignalQuality
            // 
            this.lblSignalQuality.AutoSize = true;
            this.lblSignalQuality.Location = new System.Drawing.Point(142, 2);
            this.lblSignalQuality.Name = "lblSignalQuality";
            this.lblSignalQuality.Size = new System.Drawing.Size(10, 13);
            this.lblSignalQuality.TabIndex = 74;
            this.lblSignalQuality.Text = "-";
            // 
            // tooltipModemSetup
            // 
            this.tooltipModemSetup.AutoPopDelay = 5000;
            this.tooltipModemSetup.InitialDelay = 250;
            this.tooltipModemSetup.ReshowDelay = 100;
            // 
            // Modem_SetupUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlModemNetwork);
            this.Controls.Add(this.pnlModemType);
            this.Controls.Add(this.pnlModemInfo_Title);
            this.Controls.Add(this.pnlXbeeEnable);
            this.Controls.Add(this.pnlLatAndLong);
            this.Controls.Add(this.pnlMqttSubscribe);
            this.Controls.Add(this.pnlSignalQuality);
            this.Controls.Add(this.pnlModem_Info);
            this.Controls.Add(this.pnlMqttError);
            this.Controls.Add(this.pnlMqttStatus);
            this.Controls.Add(this.pnlLastError);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.pnlContainer_DeviceID);
            this.Controls.Add(this.pnlContainer_AppSelect);
            this.Controls.Add(this.pnlSetupControls);
            this.Name = "Modem_SetupUC";
            this.Size = new System.Drawing.Size(476, 815);
            this.pnlSetupControls.ResumeLayout(false);
            this.pnlContainer_AppSelect.ResumeLayout(false);
            this.pnlContainer_AppSelect.PerformLayout();
            this.pnlContainer_DeviceID.ResumeLayout(false);
            this.pnlLastError.ResumeLayout(false);
            this.pnlLastError.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.pnlMqttStatus.ResumeLayout(false);
            this.pnlMqttStatus.PerformLayout();
            this.pnlMqttError.ResumeLayout(false);
            this.pnlMqttError.PerformLayout();
            this.pnlMqttSubscribe.ResumeLayout(false);
            this.pnlMqttSubscribe.PerformLayout();
            this.pnlLatAndLong.ResumeLayout(false);
            this.pnlLatAndLong.PerformLayout();
            this.pnlXbeeEnable.ResumeLayout(false);
            this.pnlXbeeEnable.PerformLayout();
            this.pnlModemInfo_Title.ResumeLayout(false);
            this.pnlModem_Info.ResumeLayout(false);
            this.pnlModem_Info.PerformLayout();
            this.pnlModemType.ResumeLayout(false);
            this.pnlModemType.PerformLayout();
            this.pnlModemNetwork.ResumeLayout(false);
            this.pnlModemNetwork.PerformLayout();
            this.pnlSignalQuality.ResumeLayout(false);
            this.pnlSignalQuality.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbApplication;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel pnlSetupControls;
        public System.Windows.Forms.Panel pnlModemAppUnderbar;
        public System.Windows.Forms.Panel pnlModemSetupUnderbar;
        private System.Windows.Forms.Panel pnlContainer_AppSelect;
        private System.Windows.Forms.Panel pnlContainer_DeviceID;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Panel pnlDeviceID_Underbar;
        private System.Windows.Forms.Panel pnlLastError;
        private System.Windows.Forms.Label lblLastErrorValue;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblStatusValue;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel pnlMqttStatus;
        private System.Windows.Forms.Label lblMqttStatus_Value;
        private System.Windows.Forms.Label lblMqttStatus_Label;
        private System.Windows.Forms.Panel pnlMqttError;
        private System.Windows.Forms.Label lblMqttError;
        private System.Windows.Forms.Panel pnlMqttSubscribe;
        private System.Windows.Forms.Label lblMqttSubscribed_Value;
        private System.Windows.Forms.Label lblMqttSub2;
        private System.Windows.Forms.Panel pnlLatAndLong;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblLongitude;
        private System.Windows.Forms.Label lblLatitude;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pnlXbeeEnable;
        private System.Windows.Forms.Label lbl_enableXbee;
        private System.Windows.Forms.Panel pnlXbeeEnabledButton;
        private System.Windows.Forms.Panel pnlModemInfo_Title;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblModem_Model;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblModem_Firmware;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblModem_IMEI;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblModem_ICCID;
        private System.Windows.Forms.Panel pnlModem_Info;
        private System.Windows.Forms.Panel pnlModemType;
        private System.Windows.Forms.Label lblModem_Type;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlModemNetwork;
        private System.Windows.Forms.Label lblModemNetworktype;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblModemNetwork;
        private System.Windows.Forms.Panel pnlSignalQuality;
        private System.Windows.Forms.Label lblSignalQuality;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ToolTip tooltipModemSetup;
    }
}
