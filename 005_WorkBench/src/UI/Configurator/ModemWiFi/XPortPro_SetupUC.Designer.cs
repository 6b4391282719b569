namespace WorkBench.UI.Configurator.ModemWiFi
{
    partial class XPortPro_SetupUC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTitleContainer = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlApplication = new System.Windows.Forms.Panel();
            this.lblApplication = new System.Windows.Forms.Label();
            this.cmbApplication = new System.Windows.Forms.ComboBox();
            this.pnlDeviceIdentification = new System.Windows.Forms.Panel();
            this.lblSiteName = new System.Windows.Forms.Label();
            this.txtSiteName = new System.Windows.Forms.TextBox();
            this.lblDevID = new System.Windows.Forms.Label();
            this.numDevID = new System.Windows.Forms.NumericUpDown();
            this.pnlLatAndLong = new System.Windows.Forms.Panel();
            this.lblLatitude = new System.Windows.Forms.Label();
            this.txtLatitude = new System.Windows.Forms.TextBox();
            this.lblLongitude = new System.Windows.Forms.Label();
            this.txtLongitude = new System.Windows.Forms.TextBox();
            this.pnlIPMode = new System.Windows.Forms.Panel();
            this.lblIPMode = new System.Windows.Forms.Label();
            this.radDynamicIP = new System.Windows.Forms.RadioButton();
            this.radStaticIP = new System.Windows.Forms.RadioButton();
            this.pnlStaticIP = new System.Windows.Forms.Panel();
            this.lblStaticIP = new System.Windows.Forms.Label();
            this.txtStaticIP = new System.Windows.Forms.TextBox();
            this.lblStaticSubnet = new System.Windows.Forms.Label();
            this.txtStaticSubnet = new System.Windows.Forms.TextBox();
            this.lblStaticGateway = new System.Windows.Forms.Label();
            this.txtStaticGateway = new System.Windows.Forms.TextBox();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblStatusValue = new System.Windows.Forms.Label();
            this.lblLastError = new System.Windows.Forms.Label();
            this.lblLastErrorValue = new System.Windows.Forms.Label();
            this.lblMACAddress = new System.Windows.Forms.Label();
            this.lblMACAddressValue = new System.Windows.Forms.Label();
            this.lblDynamicIP = new System.Windows.Forms.Label();
            this.lblDynamicIPValue = new System.Windows.Forms.Label();
            this.lblDynamicSubnet = new System.Windows.Forms.Label();
            this.lblDynamicSubnetValue = new System.Windows.Forms.Label();
            this.lblDynamicGateway = new System.Windows.Forms.Label();
            this.lblDynamicGatewayValue = new System.Windows.Forms.Label();
            this.pnlTitleContainer.SuspendLayout();
            this.pnlApplication.SuspendLayout();
            this.pnlDeviceIdentification.SuspendLayout();
            this.pnlLatAndLong.SuspendLayout();
            this.pnlIPMode.SuspendLayout();
            this.pnlStaticIP.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDevID)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitleContainer
            // 
            this.pnlTitleContainer.Controls.Add(this.lblTitle);
            this.pnlTitleContainer.Location = new System.Drawing.Point(3, 3);
            this.pnlTitleContainer.Size = new System.Drawing.Size(458, 35);
            this.pnlTitleContainer.Name = "pnlTitleContainer";
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(11, 5);
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Franklin Gothic Book", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblTitle.Text = "XPort Pro Setup";
            this.lblTitle.Name = "lblTitle";
            // 
            // pnlApplication
            // 
            this.pnlApplication.Controls.Add(this.lblApplication);
            this.pnlApplication.Controls.Add(this.cmbApplication);
            this.pnlApplication.Location = new System.Drawing.Point(3, 44);
            this.pnlApplication.Size = new System.Drawing.Size(458, 26);
            this.pnlApplication.Name = "pnlApplication";
            // 
            // lblApplication
            // 
            this.lblApplication.Location = new System.Drawing.Point(12, 6);
            this.lblApplication.AutoSize = true;
            this.lblApplication.Text = "Application";
            this.lblApplication.Name = "lblApplication";
            this.lblApplication.Click += new System.EventHandler(this.Application_Click);
            // 
            // cmbApplication
            // 
            this.cmbApplication.Location = new System.Drawing.Point(130, 3);
            this.cmbApplication.Size = new System.Drawing.Size(200, 21);
            this.cmbApplication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApplication.FormattingEnabled = true;
            this.cmbApplication.Name = "cmbApplication";
            this.cmbApplication.SelectedIndexChanged += new System.EventHandler(this.PluginSettings_Changed);
            // 
            // pnlDeviceIdentification
            // 
            this.pnlDeviceIdentification.Controls.Add(this.lblSiteName);
            this.pnlDeviceIdentification.Controls.Add(this.txtSiteName);
            this.pnlDeviceIdentification.Controls.Add(this.lblDevID);
            this.pnlDeviceIdentification.Controls.Add(this.numDevID);
            this.pnlDeviceIdentification.Location = new System.Drawing.Point(3, 72);
            this.pnlDeviceIdentification.Size = new System.Drawing.Size(458, 54);
            this.pnlDeviceIdentification.Name = "pnlDeviceIdentification";
            // 
            // lblSiteName
            // 
            this.lblSiteName.Location = new System.Drawing.Point(12, 6);
            this.lblSiteName.AutoSize = true;
            this.lblSiteName.Text = "Site Name";
            this.lblSiteName.Name = "lblSiteName";
            this.lblSiteName.Click += new System.EventHandler(this.DeviceIdentification_Click);
            // 
            // txtSiteName
            // 
            this.txtSiteName.Location = new System.Drawing.Point(130, 3);
            this.txtSiteName.Size = new System.Drawing.Size(200, 20);
            this.txtSiteName.Name = "txtSiteName";
            this.txtSiteName.TextChanged += new System.EventHandler(this.PluginSettings_Changed);
            // 
            // lblDevID
            // 
            this.lblDevID.Location = new System.Drawing.Point(12, 33);
            this.lblDevID.AutoSize = true;
            this.lblDevID.Text = "Device ID";
            this.lblDevID.Name = "lblDevID";
            this.lblDevID.Click += new System.EventHandler(this.DeviceIdentification_Click);
            // 
            // numDevID
            // 
            this.numDevID.Location = new System.Drawing.Point(130, 30);
            this.numDevID.Size = new System.Drawing.Size(144, 20);
            this.numDevID.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numDevID.Name = "numDevID";
            this.numDevID.ValueChanged += new System.EventHandler(this.PluginSettings_Changed);
            // 
            // pnlLatAndLong
            // 
            this.pnlLatAndLong.Controls.Add(this.lblLatitude);
            this.pnlLatAndLong.Controls.Add(this.txtLatitude);
            this.pnlLatAndLong.Controls.Add(this.lblLongitude);
            this.pnlLatAndLong.Controls.Add(this.txtLongitude);
            this.pnlLatAndLong.Location = new System.Drawing.Point(3, 128);
            this.pnlLatAndLong.Size = new System.Drawing.Size(458, 54);
            this.pnlLatAndLong.Name = "pnlLatAndLong";
            // 
            // lblLatitude
            // 
            this.lblLatitude.Location = new System.Drawing.Point(12, 6);
            this.lblLatitude.AutoSize = true;
            this.lblLatitude.Text = "Latitude";
            this.lblLatitude.Name = "lblLatitude";
            this.lblLatitude.Click += new System.EventHandler(this.Coordinates_Click);
            // 
            // txtLatitude
            // 
            this.txtLatitude.Location = new System.Drawing.Point(130, 3);
            this.txtLatitude.Size = new System.Drawing.Size(144, 20);
            this.txtLatitude.Name = "txtLatitude";
            this.txtLatitude.TextChanged += new System.EventHandler(this.PluginSettings_Changed);
            // 
            // lblLongitude
            // 
            this.lblLongitude.Location = new System.Drawing.Point(12, 33);
            this.lblLongitude.AutoSize = true;
            this.lblLongitude.Text = "Longitude";
            this.lblLongitude.Name = "lblLongitude";
            this.lblLongitude.Click += new System.EventHandler(this.Coordinates_Click);
            // 
            // txtLongitude
            // 
            this.txtLongitude.Location = new System.Drawing.Point(130, 30);
            this.txtLongitude.Size = new System.Drawing.Size(144, 20);
            this.txtLongitude.Name = "txtLongitude";
            this.txtLongitude.TextChanged += new System.EventHandler(this.PluginSettings_Changed);
            // 
            // pnlIPMode
            // 
            this.pnlIPMode.Controls.Add(this.lblIPMode);
            this.pnlIPMode.Controls.Add(this.radDynamicIP);
            this.pnlIPMode.Controls.Add(this.radStaticIP);
            this.pnlIPMode.Location = new System.Drawing.Point(3, 184);
            this.pnlIPMode.Size = new System.Drawing.Size(458, 26);
            this.pnlIPMode.Name = "pnlIPMode";
            // 
            // lblIPMode
            // 
            this.lblIPMode.Location = new System.Drawing.Point(12, 6);
            this.lblIPMode.AutoSize = true;
            this.lblIPMode.Text = "IP Address";
            this.lblIPMode.Name = "lblIPMode";
            this.lblIPMode.Click += new System.EventHandler(this.IPSettings_Click);
            // 
            // radDynamicIP
            // 
            this.radDynamicIP.Location = new System.Drawing.Point(130, 4);
            this.radDynamicIP.AutoSize = true;
            this.radDynamicIP.Text = "Dynamic";
            this.radDynamicIP.UseVisualStyleBackColor = true;
            this.radDynamicIP.Name = "radDynamicIP";
            this.radDynamicIP.CheckedChanged += new System.EventHandler(this.IPSettings_Changed);
            // 
            // radStaticIP
            // 
            this.radStaticIP.Location = new System.Drawing.Point(220, 4);
            this.radStaticIP.AutoSize = true;
            this.radStaticIP.Text = "Static";
            this.radStaticIP.UseVisualStyleBackColor = true;
            this.radStaticIP.Name = "radStaticIP";
            this.radStaticIP.CheckedChanged += new System.EventHandler(this.IPSettings_Changed);
            // 
            // pnlStaticIP
            // 
            this.pnlStaticIP.Controls.Add(this.lblStaticIP);
            this.pnlStaticIP.Controls.Add(this.txtStaticIP);
            this.pnlStaticIP.Controls.Add(this.lblStaticSubnet);
            this.pnlStaticIP.Controls.Add(this.txtStaticSubnet);
            this.pnlStaticIP.Controls.Add(this.lblStaticGateway);
            this.pnlStaticIP.Controls.Add(this.txtStaticGateway);
            this.pnlStaticIP.Location = new System.Drawing.Point(3, 212);
            this.pnlStaticIP.Size = new System.Drawing.Size(458, 80);
            this.pnlStaticIP.Name = "pnlStaticIP";
            // 
            // lblStaticIP
            // 
            this.lblStaticIP.Location = new System.Drawing.Point(12, 6);
            this.lblStaticIP.AutoSize = true;
            this.lblStaticIP.Text = "IP Address";
            this.lblStaticIP.Name = "lblStaticIP";
            this.lblStaticIP.Click += new System.EventHandler(this.IPSettings_Click);
            // 
            // txtStaticIP
            // 
            this.txtStaticIP.Location = new System.Drawing.Point(130, 3);
            this.txtStaticIP.Size = new System.Drawing.Size(144, 20);
            this.txtStaticIP.Name = "txtStaticIP";
            this.txtStaticIP.TextChanged += new System.EventHandler(this.IPSettings_Changed);
            // 
            // lblStaticSubnet
            // 
            this.lblStaticSubnet.Location = new System.Drawing.Point(12, 33);
            this.lblStaticSubnet.AutoSize = true;
            this.lblStaticSubnet.Text = "Subnet Mask";
            this.lblStaticSubnet.Name = "lblStaticSubnet";
            this.lblStaticSubnet.Click += new System.EventHandler(this.IPSettings_Click);
            // 
            // txtStaticSubnet
            // 
            this.txtStaticSubnet.Location = new System.Drawing.Point(130, 30);
            this.txtStaticSubnet.Size = new System.Drawing.Size(144, 20);
            this.txtStaticSubnet.Name = "txtStaticSubnet";
            this.txtStaticSubnet.TextChanged += new System.EventHandler(this.IPSettings_Changed);
            // 
            // lblStaticGateway
            // 
            this.lblStaticGateway.Location = new System.Drawing.Point(12, 60);
            this.lblStaticGateway.AutoSize = true;
            this.lblStaticGateway.Text = "Default Gateway";
            this.lblStaticGateway.Name = "lblStaticGateway";
            this.lblStaticGateway.Click += new System.EventHandler(this.IPSettings_Click);
            // 
            // txtStaticGateway
            // 
            this.txtStaticGateway.Location = new System.Drawing.Point(130, 57);
            this.txtStaticGateway.Size = new System.Drawing.Size(144, 20);
            this.txtStaticGateway.Name = "txtStaticGateway";
            this.txtStaticGateway.TextChanged += new System.EventHandler(this.IPSettings_Changed);
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.lblStatus);
            this.pnlStatus.Controls.Add(this.lblStatusValue);
            this.pnlStatus.Controls.Add(this.lblLastError);
            this.pnlStatus.Controls.Add(this.lblLastErrorValue);
            this.pnlStatus.Controls.Add(this.lblMACAddress);
            this.pnlStatus.Controls.Add(this.lblMACAddressValue);
            this.pnlStatus.Controls.Add(this.lblDynamicIP);
            this.pnlStatus.Controls.Add(this.lblDynamicIPValue);
            this.pnlStatus.Controls.Add(this.lblDynamicSubnet);
            this.pnlStatus.Controls.Add(this.lblDynamicSubnetValue);
            this.pnlStatus.Controls.Add(this.lblDynamicGateway);
            this.pnlStatus.Controls.Add(this.lblDynamicGatewayValue);
            this.pnlStatus.Location = new System.Drawing.Point(3, 294);
            this.pnlStatus.Size = new System.Drawing.Size(458, 140);
            this.pnlStatus.Name = "pnlStatus";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 6);
            this.lblStatus.AutoSize = true;
            this.lblStatus.Text = "Status";
            this.lblStatus.Name = "lblStatus";
            // 
            // lblStatusValue
            // 
            this.lblStatusValue.Location = new System.Drawing.Point(130, 6);
            this.lblStatusValue.AutoSize = true;
            this.lblStatusValue.Text = "-";
            this.lblStatusValue.Name = "lblStatusValue";
            // 
            // lblLastError
            // 
            this.lblLastError.Location = new System.Drawing.Point(12, 28);
            this.lblLastError.AutoSize = true;
            this.lblLastError.Text = "Last Error";
            this.lblLastError.Name = "lblLastError";
            // 
            // lblLastErrorValue
            // 
            this.lblLastErrorValue.Location = new System.Drawing.Point(130, 28);
            this.lblLastErrorValue.AutoSize = true;
            this.lblLastErrorValue.Text = "-";
            this.lblLastErrorValue.Name = "lblLastErrorValue";
            // 
            // lblMACAddress
            // 
            this.lblMACAddress.Location = new System.Drawing.Point(12, 50);
            this.lblMACAddress.AutoSize = true;
            this.lblMACAddress.Text = "MAC Address";
            this.lblMACAddress.Name = "lblMACAddress";
            // 
            // lblMACAddressValue
            // 
            this.lblMACAddressValue.Location = new System.Drawing.Point(130, 50);
            this.lblMACAddressValue.AutoSize = true;
            this.lblMACAddressValue.Text = "-";
            this.lblMACAddressValue.Name = "lblMACAddressValue";
            // 
            // lblDynamicIP
            // 
            this.lblDynamicIP.Location = new System.Drawing.Point(12, 72);
            this.lblDynamicIP.AutoSize = true;
            this.lblDynamicIP.Text = "IP Address";
            this.lblDynamicIP.Name = "lblDynamicIP";
            // 
            // lblDynamicIPValue
            // 
            this.lblDynamicIPValue.Location = new System.Drawing.Point(130, 72);
            this.lblDynamicIPValue.AutoSize = true;
            this.lblDynamicIPValue.Text = "-";
            this.lblDynamicIPValue.Name = "lblDynamicIPValue";
            // 
            // lblDynamicSubnet
            // 
            this.lblDynamicSubnet.Location = new System.Drawing.Point(12, 94);
            this.lblDynamicSubnet.AutoSize = true;
            this.lblDynamicSubnet.Text = "Subnet Mask";
            this.lblDynamicSubnet.Name = "lblDynamicSubnet";
            // 
            // lblDynamicSubnetValue
            // 
            this.lblDynamicSubnetValue.Location = new System.Drawing.Point(130, 94);
            this.lblDynamicSubnetValue.AutoSize = true;
            this.lblDynamicSubnetValue.Text = "-";
            this.lblDynamicSubnetValue.Name = "lblDynamicSubnetValue";
            // 
            // lblDynamicGateway
            // 
            this.lblDynamicGateway.Location = new System.Drawing.Point(12, 116);
            this.lblDynamicGateway.AutoSize = true;
            this.lblDynamicGateway.Text = "Default Gateway";
            this.lblDynamicGateway.Name = "lblDynamicGateway";
            // 
            // lblDynamicGatewayValue
            // 
            this.lblDynamicGatewayValue.Location = new System.Drawing.Point(130, 116);
            this.lblDynamicGatewayValue.AutoSize = true;
            this.lblDynamicGatewayValue.Text = "-";
            this.lblDynamicGatewayValue.Name = "lblDynamicGatewayValue";
            // 
            // XPortPro_SetupUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTitleContainer);
            this.Controls.Add(this.pnlApplication);
            this.Controls.Add(this.pnlDeviceIdentification);
            this.Controls.Add(this.pnlLatAndLong);
            this.Controls.Add(this.pnlIPMode);
            this.Controls.Add(this.pnlStaticIP);
            this.Controls.Add(this.pnlStatus);
            this.Name = "XPortPro_SetupUC";
            this.Size = new System.Drawing.Size(484, 440);
            this.pnlTitleContainer.ResumeLayout(false);
            this.pnlTitleContainer.PerformLayout();
            this.pnlApplication.ResumeLayout(false);
            this.pnlApplication.PerformLayout();
            this.pnlDeviceIdentification.ResumeLayout(false);
            this.pnlDeviceIdentification.PerformLayout();
            this.pnlLatAndLong.ResumeLayout(false);
            this.pnlLatAndLong.PerformLayout();
            this.pnlIPMode.ResumeLayout(false);
            this.pnlIPMode.PerformLayout();
            this.pnlStaticIP.ResumeLayout(false);
            this.pnlStaticIP.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDevID)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTitleContainer;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlApplication;
        private System.Windows.Forms.Label lblApplication;
        private System.Windows.Forms.ComboBox cmbApplication;
        private System.Windows.Forms.Panel pnlDeviceIdentification;
        private System.Windows.Forms.Label lblSiteName;
        private System.Windows.Forms.TextBox txtSiteName;
        private System.Windows.Forms.Label lblDevID;
        private System.Windows.Forms.NumericUpDown numDevID;
        private System.Windows.Forms.Panel pnlLatAndLong;
        private System.Windows.Forms.Label lblLatitude;
        private System.Windows.Forms.TextBox txtLatitude;
        private System.Windows.Forms.Label lblLongitude;
        private System.Windows.Forms.TextBox txtLongitude;
        private System.Windows.Forms.Panel pnlIPMode;
        private System.Windows.Forms.Label lblIPMode;
        private System.Windows.Forms.RadioButton radDynamicIP;
        private System.Windows.Forms.RadioButton radStaticIP;
        private System.Windows.Forms.Panel pnlStaticIP;
        private System.Windows.Forms.Label lblStaticIP;
        private System.Windows.Forms.TextBox txtStaticIP;
        private System.Windows.Forms.Label lblStaticSubnet;
        private System.Windows.Forms.TextBox txtStaticSubnet;
        private System.Windows.Forms.Label lblStaticGateway;
        private System.Windows.Forms.TextBox txtStaticGateway;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblStatusValue;
        private System.Windows.Forms.Label lblLastError;
        private System.Windows.Forms.Label lblLastErrorValue;
        private System.Windows.Forms.Label lblMACAddress;
        private System.Windows.Forms.Label lblMACAddressValue;
        private System.Windows.Forms.Label lblDynamicIP;
        private System.Windows.Forms.Label lblDynamicIPValue;
        private System.Windows.Forms.Label lblDynamicSubnet;
        private System.Windows.Forms.Label lblDynamicSubnetValue;
        private System.Windows.Forms.Label lblDynamicGateway;
        private System.Windows.Forms.Label lblDynamicGatewayValue;
    }
}
