namespace WorkBench.UserControls.Configurator.ModemWiFi
{
    partial class ModemWiFi_UpdatesUC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModemWiFi_UpdatesUC));
            this.pnlContainer_PrivateKey = new System.Windows.Forms.Panel();
            this.btnBrowse_PrivateKey = new System.Windows.Forms.Button();
            this.txtPrivateKey = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlContainer_DeviceCert = new System.Windows.Forms.Panel();
            this.btnBrowse_DeviceCert = new System.Windows.Forms.Button();
            this.txtDeviceCert = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlContainer_CaRoot = new System.Windows.Forms.Panel();
            this.btnBrowse_CaRoot = new System.Windows.Forms.Button();
            this.txtCaRoot = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlOld = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.numSampleLimit_FTP = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radFileUpdate = new System.Windows.Forms.RadioButton();
            this.radFileNew = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.txtFTP_Pass = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.radFTP_RootDir = new System.Windows.Forms.RadioButton();
            this.txtFTP_Username = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.radFTP_CustomDir = new System.Windows.Forms.RadioButton();
            this.txtFTP_Directory = new System.Windows.Forms.TextBox();
            this.pnlContainer_Top = new System.Windows.Forms.Panel();
            this.numPort = new System.Windows.Forms.NumericUpDown();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpUpdateTime = new System.Windows.Forms.DateTimePicker();
            this.cmbUpdateInterval = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSecurity = new System.Windows.Forms.ComboBox();
            this.lblSecurity = new System.Windows.Forms.Label();
            this.pnlContainer_AppId = new System.Windows.Forms.Panel();
            this.txtAppId = new System.Windows.Forms.TextBox();
            this.lblAppId = new System.Windows.Forms.Label();
            this.pnlContainer_AppToken = new System.Windows.Forms.Panel();
            this.txtAppToken = new System.Windows.Forms.TextBox();
            this.lblAppToken = new System.Windows.Forms.Label();
            this.pnlContain_DeviceId = new System.Windows.Forms.Panel();
            this.txtDeviceId = new System.Windows.Forms.TextBox();
            this.lblDeviceId = new System.Windows.Forms.Label();
            this.pnlUnderbar_ServerUpdates = new System.Windows.Forms.Panel();
            this.pnlTitle_ServerUpdates = new System.Windows.Forms.Panel();
            this.pnlContainer_PrivateKey.SuspendLayout();
            this.pnlContainer_DeviceCert.SuspendLayout();
            this.pnlContainer_CaRoot.SuspendLayout();
            this.pnlOld.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSampleLimit_FTP)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlContainer_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPort)).BeginInit();
            this.pnlContainer_AppId.SuspendLayout();
            this.pnlContainer_AppToken.SuspendLayout();
            this.pnlContain_DeviceId.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer_PrivateKey
            // 
            this.pnlContainer_PrivateKey.Controls.Add(this.btnBrowse_PrivateKey);
            this.pnlContainer_PrivateKey.Controls.Add(this.txtPrivateKey);
            this.pnlContainer_PrivateKey.Controls.Add(this.label6);
            this.pnlContainer_PrivateKey.Location = new System.Drawing.Point(0, 345);
            this.pnlContainer_PrivateKey.Name = "pnlContainer_PrivateKey";
            this.pnlContainer_PrivateKey.Size = new System.Drawing.Size(445, 26);
            this.pnlContainer_PrivateKey.TabIndex = 60;
            // 
            // btnBrowse_PrivateKey
            // 
            this.btnBrowse_PrivateKey.Location = new System.Drawing.Point(333, 0);
            this.btnBrowse_PrivateKey.Name = "btnBrowse_PrivateKey";
            this.btnBrowse_PrivateKey.Size = new System.Drawing.Size(74, 23);
            this.btnBrowse_PrivateKey.TabIndex = 47;
            this.btnBrowse_PrivateKey.Text = "Browse";
            this.btnBrowse_PrivateKey.UseVisualStyleBackColor = true;
            this.btnBrowse_PrivateKey.Click += new System.EventHandler(this.btnBrowse_CertGen_Click);
            // 
            // txtPrivateKey
            // 
            this.txtPrivateKey.Location = new System.Drawing.Point(122, 1);
            this.txtPrivateKey.Name = "txtPrivateKey";
            this.txtPrivateKey.Size = new System.Drawing.Size(205, 20);
            this.txtPrivateKey.TabIndex = 46;
            this.txtPrivateKey.TextChanged += new System.EventHandler(this.GenEvent);
            this.txtPrivateKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 13);
            this.label6.TabIndex = 44;
            this.label6.Text = "Private Key";
            // 
            // pnlContainer_DeviceCert
            // 
            this.pnlContainer_DeviceCert.Controls.Add(this.btnBrowse_DeviceCert);
            this.pnlContainer_DeviceCert.Controls.Add(this.txtDeviceCert);
            this.pnlContainer_DeviceCert.Controls.Add(this.label3);
            this.pnlContainer_DeviceCert.Location = new System.Drawing.Point(0, 313);
            this.pnlContainer_DeviceCert.Name = "pnlContainer_DeviceCert";
            this.pnlContainer_DeviceCert.Size = new System.Drawing.Size(445, 26);
            this.pnlContainer_DeviceCert.TabIndex = 59;
            // 
            // btnBrowse_DeviceCert
            // 
            this.btnBrowse_DeviceCert.Location = new System.Drawing.Point(333, 0);
            this.btnBrowse_DeviceCert.Name = "btnBrowse_DeviceCert";
            this.btnBrowse_DeviceCert.Size = new System.Drawing.Size(74, 23);
            this.btnBrowse_DeviceCert.TabIndex = 47;
            this.btnBrowse_DeviceCert.Text = "Browse";
            this.btnBrowse_DeviceCert.UseVisualStyleBackColor = true;
            this.btnBrowse_DeviceCert.Click += new System.EventHandler(this.btnBrowse_CertGen_Click);
            // 
            // txtDeviceCert
            // 
            this.txtDeviceCert.Location = new System.Drawing.Point(122, 1);
            this.txtDeviceCert.Name = "txtDeviceCert";
            this.txtDeviceCert.Size = new System.Drawing.Size(205, 20);
            this.txtDeviceCert.TabIndex = 46;
            this.txtDeviceCert.TextChanged += new System.EventHandler(this.GenEvent);
            this.txtDeviceCert.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 44;
            this.label3.Text = "Device Certificate";
            // 
            // pnlContainer_CaRoot
            // 
            this.pnlContainer_CaRoot.Controls.Add(this.btnBrowse_CaRoot);
            this.pnlContainer_CaRoot.Controls.Add(this.txtCaRoot);
            this.pnlContainer_CaRoot.Controls.Add(this.label2);
            this.pnlContainer_CaRoot.Location = new System.Drawing.Point(0, 281);
            this.pnlContainer_CaRoot.Name = "pnlContainer_CaRoot";
            this.pnlContainer_CaRoot.Size = new System.Drawing.Size(445, 26);
            this.pnlContainer_CaRoot.TabIndex = 58;
            // 
            // btnBrowse_CaRoot
            // 
            this.btnBrowse_CaRoot.Location = new System.Drawing.Point(333, 0);
            this.btnBrowse_CaRoot.Name = "btnBrowse_CaRoot";
            this.btnBrowse_CaRoot.Size = new System.Drawing.Size(74, 23);
            this.btnBrowse_CaRoot.TabIndex = 47;
            this.btnBrowse_CaRoot.Text = "Browse";
            this.btnBrowse_CaRoot.UseVisualStyleBackColor = true;
            this.btnBrowse_CaRoot.Click += new System.EventHandler(this.btnBrowse_CertGen_Click);
            // 
            // txtCaRoot
            // 
            this.txtCaRoot.Location = new System.Drawing.Point(122, 1);
            this.txtCaRoot.Name = "txtCaRoot";
            this.txtCaRoot.Size = new System.Drawing.Size(205, 20);
            this.txtCaRoot.TabIndex = 46;
            this.txtCaRoot.TextChanged += new System.EventHandler(this.GenEvent);
            this.txtCaRoot.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "CA Root Certificate";
            // 
            // pnlOld
            // 
            this.pnlOld.Controls.Add(this.label10);
            this.pnlOld.Controls.Add(this.numSampleLimit_FTP);
            this.pnlOld.Controls.Add(this.panel1);
            this.pnlOld.Controls.Add(this.label15);
            this.pnlOld.Controls.Add(this.txtFTP_Pass);
            this.pnlOld.Controls.Add(this.label11);
            this.pnlOld.Controls.Add(this.label13);
            this.pnlOld.Controls.Add(this.radFTP_RootDir);
            this.pnlOld.Controls.Add(this.txtFTP_Username);
            this.pnlOld.Controls.Add(this.label12);
            this.pnlOld.Controls.Add(this.radFTP_CustomDir);
            this.pnlOld.Controls.Add(this.txtFTP_Directory);
            this.pnlOld.Location = new System.Drawing.Point(0, 380);
            this.pnlOld.Name = "pnlOld";
            this.pnlOld.Size = new System.Drawing.Size(484, 184);
            this.pnlOld.TabIndex = 57;
            this.pnlOld.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 102);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(138, 13);
            this.label10.TabIndex = 64;
            this.label10.Text = "Server Update Sample Limit";
            // 
            // numSampleLimit_FTP
            // 
            this.numSampleLimit_FTP.Location = new System.Drawing.Point(177, 100);
            this.numSampleLimit_FTP.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numSampleLimit_FTP.Name = "numSampleLimit_FTP";
            this.numSampleLimit_FTP.Size = new System.Drawing.Size(62, 20);
            this.numSampleLimit_FTP.TabIndex = 65;
            this.numSampleLimit_FTP.ValueChanged += new System.EventHandler(this.GenEvent);
            this.numSampleLimit_FTP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radFileUpdate);
            this.panel1.Controls.Add(this.radFileNew);
            this.panel1.Location = new System.Drawing.Point(166, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(234, 42);
            this.panel1.TabIndex = 67;
            // 
            // radFileUpdate
            // 
            this.radFileUpdate.AutoSize = true;
            this.radFileUpdate.Location = new System.Drawing.Point(11, 23);
            this.radFileUpdate.Name = "radFileUpdate";
            this.radFileUpdate.Size = new System.Drawing.Size(197, 17);
            this.radFileUpdate.TabIndex = 1;
            this.radFileUpdate.TabStop = true;
            this.radFileUpdate.Text = "Update existing (no column headers)";
            this.radFileUpdate.UseVisualStyleBackColor = true;
            this.radFileUpdate.CheckedChanged += new System.EventHandler(this.GenEvent);
            // 
            // radFileNew
            // 
            this.radFileNew.AutoSize = true;
            this.radFileNew.Location = new System.Drawing.Point(11, 1);
            this.radFileNew.Name = "radFileNew";
            this.radFileNew.Size = new System.Drawing.Size(153, 17);
            this.radFileNew.TabIndex = 0;
            this.radFileNew.TabStop = true;
            this.radFileNew.Text = "New (with column headers)";
            this.radFileNew.UseVisualStyleBackColor = true;
            this.radFileNew.CheckedChanged += new System.EventHandler(this.GenEvent);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(17, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 13);
            this.label15.TabIndex = 66;
            this.label15.Text = "File Mode";
            // 
            // txtFTP_Pass
            // 
            this.txtFTP_Pass.Location = new System.Drawing.Point(177, 152);
            this.txtFTP_Pass.Name = "txtFTP_Pass";
            this.txtFTP_Pass.PasswordChar = '*';
            this.txtFTP_Pass.Size = new System.Drawing.Size(206, 20);
            this.txtFTP_Pass.TabIndex = 59;
            this.txtFTP_Pass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            this.txtFTP_Pass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GenKeyPress_BlockSpaces);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(17, 57);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 13);
            this.label11.TabIndex = 52;
            this.label11.Text = "Directory";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(17, 155);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 13);
            this.label13.TabIndex = 58;
            this.label13.Text = "Password";
            // 
            // radFTP_RootDir
            // 
            this.radFTP_RootDir.AutoSize = true;
            this.radFTP_RootDir.Location = new System.Drawing.Point(177, 55);
            this.radFTP_RootDir.Name = "radFTP_RootDir";
            this.radFTP_RootDir.Size = new System.Drawing.Size(83, 17);
            this.radFTP_RootDir.TabIndex = 53;
            this.radFTP_RootDir.TabStop = true;
            this.radFTP_RootDir.Text = "None (Root)";
            this.radFTP_RootDir.UseVisualStyleBackColor = true;
            this.radFTP_RootDir.CheckedChanged += new System.EventHandler(this.GenEvent);
            // 
            // txtFTP_Username
            // 
            this.txtFTP_Username.Location = new System.Drawing.Point(177, 126);
            this.txtFTP_Username.Name = "txtFTP_Username";
            this.txtFTP_Username.Size = new System.Drawing.Size(206, 20);
            this.txtFTP_Username.TabIndex = 57;
            this.txtFTP_Username.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            this.txtFTP_Username.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GenKeyPress_BlockSpaces);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(17, 129);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 13);
            this.label12.TabIndex = 56;
            this.label12.Text = "User Name";
            // 
            // radFTP_CustomDir
            // 
            this.radFTP_CustomDir.AutoSize = true;
            this.radFTP_CustomDir.Location = new System.Drawing.Point(177, 78);
            this.radFTP_CustomDir.Name = "radFTP_CustomDir";
            this.radFTP_CustomDir.Size = new System.Drawing.Size(14, 13);
            this.radFTP_CustomDir.TabIndex = 54;
            this.radFTP_CustomDir.TabStop = true;
            this.radFTP_CustomDir.UseVisualStyleBackColor = true;
            this.radFTP_CustomDir.CheckedChanged += new System.EventHandler(this.GenEvent);
            // 
            // txtFTP_Directory
            // 
            this.txtFTP_Directory.Location = new System.Drawing.Point(197, 75);
            this.txtFTP_Directory.Name = "txtFTP_Directory";
            this.txtFTP_Directory.Size = new System.Drawing.Size(186, 20);
            this.txtFTP_Directory.TabIndex = 55;
            this.txtFTP_Directory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // pnlContainer_Top
            // 
            this.pnlContainer_Top.Controls.Add(this.numPort);
            this.pnlContainer_Top.Controls.Add(this.txtURL);
            this.pnlContainer_Top.Controls.Add(this.label4);
            this.pnlContainer_Top.Controls.Add(this.label5);
            this.pnlContainer_Top.Controls.Add(this.dtpUpdateTime);
            this.pnlContainer_Top.Controls.Add(this.cmbUpdateInterval);
            this.pnlContainer_Top.Controls.Add(this.label1);
            this.pnlContainer_Top.Controls.Add(this.cmbSecurity);
            this.pnlContainer_Top.Controls.Add(this.lblSecurity);
            this.pnlContainer_Top.Location = new System.Drawing.Point(0, 80);
            this.pnlContainer_Top.Name = "pnlContainer_Top";
            this.pnlContainer_Top.Size = new System.Drawing.Size(455, 107);
            this.pnlContainer_Top.TabIndex = 56;
            // 
            // numPort
            // 
            this.numPort.Location = new System.Drawing.Point(122, 82);
            this.numPort.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numPort.Name = "numPort";
            this.numPort.Size = new System.Drawing.Size(205, 20);
            this.numPort.TabIndex = 67;
            this.numPort.ValueChanged += new System.EventHandler(this.GenEvent);
            this.numPort.Click += new System.EventHandler(this.GenEvent);
            this.numPort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // txtURL
            // 
            this.txtURL.Location = new System.Drawing.Point(122, 56);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(205, 20);
            this.txtURL.TabIndex = 66;
            this.txtURL.TextChanged += new System.EventHandler(this.GenEvent);
            this.txtURL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 65;
            this.label4.Text = "Port";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 64;
            this.label5.Text = "URL / IP";
            // 
            // dtpUpdateTime
            // 
            this.dtpUpdateTime.CustomFormat = "hh:mm tt";
            this.dtpUpdateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpUpdateTime.Location = new System.Drawing.Point(333, 3);
            this.dtpUpdateTime.Name = "dtpUpdateTime";
            this.dtpUpdateTime.ShowUpDown = true;
            this.dtpUpdateTime.Size = new System.Drawing.Size(74, 20);
            this.dtpUpdateTime.TabIndex = 50;
            this.dtpUpdateTime.Value = new System.DateTime(2016, 11, 16, 13, 25, 0, 0);
            this.dtpUpdateTime.Visible = false;
            this.dtpUpdateTime.ValueChanged += new System.EventHandler(this.GenEvent);
            this.dtpUpdateTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // cmbUpdateInterval
            // 
            this.cmbUpdateInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUpdateInterval.FormattingEnabled = true;
            this.cmbUpdateInterval.Items.AddRange(new object[] {
            "Never",
            "1 minute",
            "2 minutes",
            "5 minutes",
            "10 minutes",
            "15 minutes",
            "20 minutes",
            "30 minutes",
            "1 hour",
            "2 hours",
            "3 hours",
            "4 hours",
            "6 hours",
            "8 hours",
            "12 hours",
            "Once a day at ..."});
            this.cmbUpdateInterval.Location = new System.Drawing.Point(122, 2);
            this.cmbUpdateInterval.Name = "cmbUpdateInterval";
            this.cmbUpdateInterval.Size = new System.Drawing.Size(205, 21);
            this.cmbUpdateInterval.TabIndex = 49;
            this.cmbUpdateInterval.SelectedIndexChanged += new System.EventHandler(this.cmbUpdateInterval_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 48;
            this.label1.Text = "Update Interval";
            // 
            // cmbSecurity
            // 
            this.cmbSecurity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSecurity.FormattingEnabled = true;
            this.cmbSecurity.Items.AddRange(new object[] {
            "Unsecured",
            "Secured - No auth",
            "Secured - CA certificate auth optional",
            "Secured - CA certificate auth mandatory",
            "Secured - CA certificate and client auth"});
            this.cmbSecurity.Location = new System.Drawing.Point(122, 29);
            this.cmbSecurity.Name = "cmbSecurity";
            this.cmbSecurity.Size = new System.Drawing.Size(205, 21);
            this.cmbSecurity.TabIndex = 1;
            this.cmbSecurity.SelectedIndexChanged += new System.EventHandler(this.GenEvent);
            // 
            // lblSecurity
            // 
            this.lblSecurity.AutoSize = true;
            this.lblSecurity.Location = new System.Drawing.Point(17, 32);
            this.lblSecurity.Name = "lblSecurity";
            this.lblSecurity.Size = new System.Drawing.Size(74, 13);
            this.lblSecurity.TabIndex = 0;
            this.lblSecurity.Text = "Security (TLS)";
            // 
            // pnlContainer_AppId
            // 
            this.pnlContainer_AppId.Controls.Add(this.txtAppId);
            this.pnlContainer_AppId.Controls.Add(this.lblAppId);
            this.pnlContainer_AppId.Location = new System.Drawing.Point(0, 219);
            this.pnlContainer_AppId.Name = "pnlContainer_AppId";
            this.pnlContainer_AppId.Size = new System.Drawing.Size(445, 26);
            this.pnlContainer_AppId.TabIndex = 55;
            // 
            // txtAppId
            // 
            this.txtAppId.Location = new System.Drawing.Point(122, 1);
            this.txtAppId.Name = "txtAppId";
            this.txtAppId.Size = new System.Drawing.Size(205, 20);
            this.txtAppId.TabIndex = 69;
            this.txtAppId.TextChanged += new System.EventHandler(this.GenEvent);
            this.txtAppId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // lblAppId
            // 
            this.lblAppId.AutoSize = true;
            this.lblAppId.Location = new System.Drawing.Point(17, 4);
            this.lblAppId.Name = "lblAppId";
            this.lblAppId.Size = new System.Drawing.Size(40, 13);
            this.lblAppId.TabIndex = 68;
            this.lblAppId.Text = "App ID";
            // 
            // pnlContainer_AppToken
            // 
            this.pnlContainer_AppToken.Controls.Add(this.txtAppToken);
            this.pnlContainer_AppToken.Controls.Add(this.lblAppToken);
            this.pnlContainer_AppToken.Location = new System.Drawing.Point(0, 249);
            this.pnlContainer_AppToken.Name = "pnlContainer_AppToken";
            this.pnlContainer_AppToken.Size = new System.Drawing.Size(445, 26);
            this.pnlContainer_AppToken.TabIndex = 54;
            // 
            // txtAppToken
            // 
            this.txtAppToken.Location = new System.Drawing.Point(122, 1);
            this.txtAppToken.Name = "txtAppToken";
            this.txtAppToken.Size = new System.Drawing.Size(205, 20);
            this.txtAppToken.TabIndex = 46;
            this.txtAppToken.TextChanged += new System.EventHandler(this.GenEvent);
            this.txtAppToken.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // lblAppToken
            // 
            this.lblAppToken.AutoSize = true;
            this.lblAppToken.Location = new System.Drawing.Point(17, 4);
            this.lblAppToken.Name = "lblAppToken";
            this.lblAppToken.Size = new System.Drawing.Size(60, 13);
            this.lblAppToken.TabIndex = 44;
            this.lblAppToken.Text = "App Token";
            // 
            // pnlContain_DeviceId
            // 
            this.pnlContain_DeviceId.Controls.Add(this.txtDeviceId);
            this.pnlContain_DeviceId.Controls.Add(this.lblDeviceId);
            this.pnlContain_DeviceId.Location = new System.Drawing.Point(0, 191);
            this.pnlContain_DeviceId.Name = "pnlContain_DeviceId";
            this.pnlContain_DeviceId.Size = new System.Drawing.Size(445, 26);
            this.pnlContain_DeviceId.TabIndex = 50;
            // 
            // txtDeviceId
            // 
            this.txtDeviceId.Location = new System.Drawing.Point(122, 1);
            this.txtDeviceId.Name = "txtDeviceId";
            this.txtDeviceId.Size = new System.Drawing.Size(205, 20);
            this.txtDeviceId.TabIndex = 29;
            this.txtDeviceId.TextChanged += new System.EventHandler(this.GenEvent);
            this.txtDeviceId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            this.txtDeviceId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GenKeyPress_BlockSpaces);
            // 
            // lblDeviceId
            // 
            this.lblDeviceId.AutoSize = true;
            this.lblDeviceId.Location = new System.Drawing.Point(17, 4);
            this.lblDeviceId.Name = "lblDeviceId";
            this.lblDeviceId.Size = new System.Drawing.Size(53, 13);
            this.lblDeviceId.TabIndex = 7;
            this.lblDeviceId.Text = "Device Id";
            // 
            // pnlUnderbar_ServerUpdates
            // 
            this.pnlUnderbar_ServerUpdates.BackColor = System.Drawing.Color.Gray;
            this.pnlUnderbar_ServerUpdates.Location = new System.Drawing.Point(20, 73);
            this.pnlUnderbar_ServerUpdates.Name = "pnlUnderbar_ServerUpdates";
            this.pnlUnderbar_ServerUpdates.Size = new System.Drawing.Size(436, 1);
            this.pnlUnderbar_ServerUpdates.TabIndex = 6;
            // 
            // pnlTitle_ServerUpdates
            // 
            this.pnlTitle_ServerUpdates.BackColor = System.Drawing.Color.Transparent;
            this.pnlTitle_ServerUpdates.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTitle_ServerUpdates.BackgroundImage")));
            this.pnlTitle_ServerUpdates.Location = new System.Drawing.Point(20, 55);
            this.pnlTitle_ServerUpdates.Name = "pnlTitle_ServerUpdates";
            this.pnlTitle_ServerUpdates.Size = new System.Drawing.Size(104, 16);
            this.pnlTitle_ServerUpdates.TabIndex = 5;
            // 
            // ModemWiFi_UpdatesUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlContainer_PrivateKey);
            this.Controls.Add(this.pnlContainer_DeviceCert);
            this.Controls.Add(this.pnlContainer_CaRoot);
            this.Controls.Add(this.pnlOld);
            this.Controls.Add(this.pnlContainer_Top);
            this.Controls.Add(this.pnlContainer_AppId);
            this.Controls.Add(this.pnlContainer_AppToken);
            this.Controls.Add(this.pnlContain_DeviceId);
            this.Controls.Add(this.pnlUnderbar_ServerUpdates);
            this.Controls.Add(this.pnlTitle_ServerUpdates);
            this.Name = "ModemWiFi_UpdatesUC";
            this.Size = new System.Drawing.Size(501, 652);
            this.pnlContainer_PrivateKey.ResumeLayout(false);
            this.pnlContainer_PrivateKey.PerformLayout();
            this.pnlContainer_DeviceCert.ResumeLayout(false);
            this.pnlContainer_DeviceCert.PerformLayout();
            this.pnlContainer_CaRoot.ResumeLayout(false);
            this.pnlContainer_CaRoot.PerformLayout();
            this.pnlOld.ResumeLayout(false);
            this.pnlOld.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSampleLimit_FTP)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlContainer_Top.ResumeLayout(false);
            this.pnlContainer_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPort)).EndInit();
            this.pnlContainer_AppId.ResumeLayout(false);
            this.pnlContainer_AppId.PerformLayout();
            this.pnlContainer_AppToken.ResumeLayout(false);
            this.pnlContainer_AppToken.PerformLayout();
            this.pnlContain_DeviceId.ResumeLayout(false);
            this.pnlContain_DeviceId.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
