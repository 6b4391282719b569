namespace WorkBench.UserControls.Configurator
{
    partial class PortsUC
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
            this.pnlPort = new System.Windows.Forms.Panel();
            this.lblPort = new System.Windows.Forms.Label();
            this.cmbPort = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.lblTypeValue = new System.Windows.Forms.Label();
            this.lblMode = new System.Windows.Forms.Label();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.lblBaud = new System.Windows.Forms.Label();
            this.cmbBaud = new System.Windows.Forms.ComboBox();
            this.lblDataBits = new System.Windows.Forms.Label();
            this.cmbDataBits = new System.Windows.Forms.ComboBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.lblTxDelay = new System.Windows.Forms.Label();
            this.cmbTxDelay = new System.Windows.Forms.ComboBox();
            this.lblStationID = new System.Windows.Forms.Label();
            this.numStationID = new System.Windows.Forms.NumericUpDown();
            this.pnlLink = new System.Windows.Forms.Panel();
            this.btnConfigureLink = new System.Windows.Forms.Button();
            this.pnlTitleContainer.SuspendLayout();
            this.pnlPort.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.pnlLink.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStationID)).BeginInit();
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
            this.lblTitle.Text = "Serial Ports";
            this.lblTitle.Name = "lblTitle";
            // 
            // pnlPort
            // 
            this.pnlPort.Controls.Add(this.lblPort);
            this.pnlPort.Controls.Add(this.cmbPort);
            this.pnlPort.Controls.Add(this.lblType);
            this.pnlPort.Controls.Add(this.lblTypeValue);
            this.pnlPort.Controls.Add(this.lblMode);
            this.pnlPort.Controls.Add(this.cmbMode);
            this.pnlPort.Location = new System.Drawing.Point(3, 44);
            this.pnlPort.Size = new System.Drawing.Size(458, 80);
            this.pnlPort.Name = "pnlPort";
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(12, 6);
            this.lblPort.AutoSize = true;
            this.lblPort.Text = "Port";
            this.lblPort.Name = "lblPort";
            // 
            // cmbPort
            // 
            this.cmbPort.Location = new System.Drawing.Point(130, 3);
            this.cmbPort.Size = new System.Drawing.Size(200, 21);
            this.cmbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPort.FormattingEnabled = true;
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.SelectedIndexChanged += new System.EventHandler(this.cmbPort_SelectedIndexChanged);
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(12, 33);
            this.lblType.AutoSize = true;
            this.lblType.Text = "Type";
            this.lblType.Name = "lblType";
            // 
            // lblTypeValue
            // 
            this.lblTypeValue.Location = new System.Drawing.Point(130, 33);
            this.lblTypeValue.AutoSize = true;
            this.lblTypeValue.Text = "-";
            this.lblTypeValue.Name = "lblTypeValue";
            // 
            // lblMode
            // 
            this.lblMode.Location = new System.Drawing.Point(12, 59);
            this.lblMode.AutoSize = true;
            this.lblMode.Text = "Mode";
            this.lblMode.Name = "lblMode";
            this.lblMode.Click += new System.EventHandler(this.Mode_Click);
            // 
            // cmbMode
            // 
            this.cmbMode.Location = new System.Drawing.Point(130, 56);
            this.cmbMode.Size = new System.Drawing.Size(200, 21);
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.GenEvent);
            // 
            // pnlSettings
            // 
            this.pnlSettings.Controls.Add(this.lblBaud);
            this.pnlSettings.Controls.Add(this.cmbBaud);
            this.pnlSettings.Controls.Add(this.lblDataBits);
            this.pnlSettings.Controls.Add(this.cmbDataBits);
            this.pnlSettings.Controls.Add(this.lblParity);
            this.pnlSettings.Controls.Add(this.cmbParity);
            this.pnlSettings.Controls.Add(this.lblTxDelay);
            this.pnlSettings.Controls.Add(this.cmbTxDelay);
            this.pnlSettings.Controls.Add(this.lblStationID);
            this.pnlSettings.Controls.Add(this.numStationID);
            this.pnlSettings.Location = new System.Drawing.Point(3, 126);
            this.pnlSettings.Size = new System.Drawing.Size(458, 136);
            this.pnlSettings.Name = "pnlSettings";
            // 
            // lblBaud
            // 
            this.lblBaud.Location = new System.Drawing.Point(12, 6);
            this.lblBaud.AutoSize = true;
            this.lblBaud.Text = "Baud Rate";
            this.lblBaud.Name = "lblBaud";
            this.lblBaud.Click += new System.EventHandler(this.Settings_Click);
            // 
            // cmbBaud
            // 
            this.cmbBaud.Location = new System.Drawing.Point(130, 3);
            this.cmbBaud.Size = new System.Drawing.Size(144, 21);
            this.cmbBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaud.FormattingEnabled = true;
            this.cmbBaud.Name = "cmbBaud";
            this.cmbBaud.SelectedIndexChanged += new System.EventHandler(this.GenEvent);
            // 
            // lblDataBits
            // 
            this.lblDataBits.Location = new System.Drawing.Point(12, 33);
            this.lblDataBits.AutoSize = true;
            this.lblDataBits.Text = "Data Bits";
            this.lblDataBits.Name = "lblDataBits";
            this.lblDataBits.Click += new System.EventHandler(this.Settings_Click);
            // 
            // cmbDataBits
            // 
            this.cmbDataBits.Location = new System.Drawing.Point(130, 30);
            this.cmbDataBits.Size = new System.Drawing.Size(144, 21);
            this.cmbDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBits.FormattingEnabled = true;
            this.cmbDataBits.Name = "cmbDataBits";
            this.cmbDataBits.SelectedIndexChanged += new System.EventHandler(this.GenEvent);
            // 
            // lblParity
            // 
            this.lblParity.Location = new System.Drawing.Point(12, 60);
            this.lblParity.AutoSize = true;
            this.lblParity.Text = "Parity";
            this.lblParity.Name = "lblParity";
            this.lblParity.Click += new System.EventHandler(this.Settings_Click);
            // 
            // cmbParity
            // 
            this.cmbParity.Location = new System.Drawing.Point(130, 57);
            this.cmbParity.Size = new System.Drawing.Size(144, 21);
            this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.SelectedIndexChanged += new System.EventHandler(this.GenEvent);
            // 
            // lblTxDelay
            // 
            this.lblTxDelay.Location = new System.Drawing.Point(12, 87);
            this.lblTxDelay.AutoSize = true;
            this.lblTxDelay.Text = "Transmit Delay";
            this.lblTxDelay.Name = "lblTxDelay";
            this.lblTxDelay.Click += new System.EventHandler(this.Settings_Click);
            // 
            // cmbTxDelay
            // 
            this.cmbTxDelay.Location = new System.Drawing.Point(130, 84);
            this.cmbTxDelay.Size = new System.Drawing.Size(144, 21);
            this.cmbTxDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTxDelay.FormattingEnabled = true;
            this.cmbTxDelay.Name = "cmbTxDelay";
            this.cmbTxDelay.SelectedIndexChanged += new System.EventHandler(this.GenEvent);
            // 
            // lblStationID
            // 
            this.lblStationID.Location = new System.Drawing.Point(12, 114);
            this.lblStationID.AutoSize = true;
            this.lblStationID.Text = "Station ID";
            this.lblStationID.Name = "lblStationID";
            this.lblStationID.Click += new System.EventHandler(this.StationID_Click);
            // 
            // numStationID
            // 
            this.numStationID.Location = new System.Drawing.Point(130, 111);
            this.numStationID.Size = new System.Drawing.Size(144, 20);
            this.numStationID.Maximum = new decimal(new int[] { 247, 0, 0, 0 });
            this.numStationID.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numStationID.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numStationID.Name = "numStationID";
            this.numStationID.ValueChanged += new System.EventHandler(this.GenEvent);
            // 
            // pnlLink
            // 
            this.pnlLink.Controls.Add(this.btnConfigureLink);
            this.pnlLink.Location = new System.Drawing.Point(3, 264);
            this.pnlLink.Size = new System.Drawing.Size(458, 32);
            this.pnlLink.Name = "pnlLink";
            // 
            // btnConfigureLink
            // 
            this.btnConfigureLink.Location = new System.Drawing.Point(130, 4);
            this.btnConfigureLink.Size = new System.Drawing.Size(144, 23);
            this.btnConfigureLink.Text = "Configure Link";
            this.btnConfigureLink.UseVisualStyleBackColor = true;
            this.btnConfigureLink.Name = "btnConfigureLink";
            this.btnConfigureLink.Click += new System.EventHandler(this.btnConfigureLink_Click);
            // 
            // PortsUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTitleContainer);
            this.Controls.Add(this.pnlPort);
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.pnlLink);
            this.Name = "PortsUC";
            this.Size = new System.Drawing.Size(484, 382);
            this.pnlTitleContainer.ResumeLayout(false);
            this.pnlTitleContainer.PerformLayout();
            this.pnlPort.ResumeLayout(false);
            this.pnlPort.PerformLayout();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.pnlLink.ResumeLayout(false);
            this.pnlLink.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStationID)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTitleContainer;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlPort;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ComboBox cmbPort;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblTypeValue;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.ComboBox cmbMode;
        private System.Windows.Forms.Panel pnlSettings;
        private System.Windows.Forms.Label lblBaud;
        private System.Windows.Forms.ComboBox cmbBaud;
        private System.Windows.Forms.Label lblDataBits;
        private System.Windows.Forms.ComboBox cmbDataBits;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.ComboBox cmbParity;
        private System.Windows.Forms.Label lblTxDelay;
        private System.Windows.Forms.ComboBox cmbTxDelay;
        private System.Windows.Forms.Label lblStationID;
        private System.Windows.Forms.NumericUpDown numStationID;
        private System.Windows.Forms.Panel pnlLink;
        private System.Windows.Forms.Button btnConfigureLink;
    }
}
