namespace WorkBench.UI.Connection {
    partial class Connect_TCP {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                CancelScan();
            }
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.lblDevice = new System.Windows.Forms.Label();
            this.listDevices = new System.Windows.Forms.ComboBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.numPort = new System.Windows.Forms.NumericUpDown();
            this.lblStationId = new System.Windows.Forms.Label();
            this.numStationId = new System.Windows.Forms.NumericUpDown();
            this.lblTimeout = new System.Windows.Forms.Label();
            this.numTimeout = new System.Windows.Forms.NumericUpDown();
            this.btnScan = new System.Windows.Forms.Button();
            this.lblScanStatus = new System.Windows.Forms.Label();
            this.pnlDiscovered = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStationId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeout)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Location = new System.Drawing.Point(20, 23);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(61, 13);
            this.lblDevice.TabIndex = 0;
            this.lblDevice.Text = "IP Address:";
            // 
            // listDevices
            // 
            this.listDevices.FormattingEnabled = true;
            this.listDevices.Location = new System.Drawing.Point(132, 20);
            this.listDevices.Name = "listDevices";
            this.listDevices.Size = new System.Drawing.Size(304, 21);
            this.listDevices.TabIndex = 1;
            this.listDevices.SelectedIndexChanged += new System.EventHandler(this.listDevices_SelectedIndexChanged);
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(20, 56);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(29, 13);
            this.lblPort.TabIndex = 2;
            this.lblPort.Text = "Port:";
            // 
            // numPort
            // 
            this.numPort.Location = new System.Drawing.Point(132, 54);
            this.numPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPort.Name = "numPort";
            this.numPort.Size = new System.Drawing.Size(70, 20);
            this.numPort.TabIndex = 3;
            this.numPort.Value = new decimal(new int[] { 502, 0, 0, 0 });
            // 
            // lblStationId
            // 
            this.lblStationId.AutoSize = true;
            this.lblStationId.Location = new System.Drawing.Point(20, 89);
            this.lblStationId.Name = "lblStationId";
            this.lblStationId.Size = new System.Drawing.Size(57, 13);
            this.lblStationId.TabIndex = 4;
            this.lblStationId.Text = "Station ID:";
            // 
            // numStationId
            // 
            this.numStationId.Location = new System.Drawing.Point(132, 87);
            this.numStationId.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numStationId.Name = "numStationId";
            this.numStationId.Size = new System.Drawing.Size(70, 20);
            this.numStationId.TabIndex = 5;
            this.numStationId.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblTimeout
            // 
            this.lblTimeout.AutoSize = true;
            this.lblTimeout.Location = new System.Drawing.Point(20, 122);
            this.lblTimeout.Name = "lblTimeout";
            this.lblTimeout.Size = new System.Drawing.Size(70, 13);
            this.lblTimeout.TabIndex = 6;
            this.lblTimeout.Text = "Timeout (ms):";
            // 
            // numTimeout
            // 
            this.numTimeout.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.numTimeout.Location = new System.Drawing.Point(132, 120);
            this.numTimeout.Maximum = new decimal(new int[] { 60000, 0, 0, 0 });
            this.numTimeout.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numTimeout.Name = "numTimeout";
            this.numTimeout.Size = new System.Drawing.Size(70, 20);
            this.numTimeout.TabIndex = 7;
            this.numTimeout.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // btnScan
            // 
            this.btnScan.Location = new System.Drawing.Point(132, 153);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(90, 23);
            this.btnScan.TabIndex = 8;
            this.btnScan.Text = "Scan";
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // lblScanStatus
            // 
            this.lblScanStatus.AutoEllipsis = true;
            this.lblScanStatus.ForeColor = System.Drawing.Color.DimGray;
            this.lblScanStatus.Location = new System.Drawing.Point(230, 158);
            this.lblScanStatus.Name = "lblScanStatus";
            this.lblScanStatus.Size = new System.Drawing.Size(206, 13);
            this.lblScanStatus.TabIndex = 9;
            // 
            // pnlDiscovered
            // 
            this.pnlDiscovered.Location = new System.Drawing.Point(0, 186);
            this.pnlDiscovered.Name = "pnlDiscovered";
            this.pnlDiscovered.Size = new System.Drawing.Size(444, 0);
            this.pnlDiscovered.TabIndex = 10;
            // 
            // Connect_TCP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlDiscovered);
            this.Controls.Add(this.lblScanStatus);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.numTimeout);
            this.Controls.Add(this.lblTimeout);
            this.Controls.Add(this.numStationId);
            this.Controls.Add(this.lblStationId);
            this.Controls.Add(this.numPort);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.listDevices);
            this.Controls.Add(this.lblDevice);
            this.Name = "Connect_TCP";
            this.Size = new System.Drawing.Size(476, 196);
            ((System.ComponentModel.ISupportInitialize)(this.numPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStationId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblDevice;
        public System.Windows.Forms.ComboBox listDevices;
        private System.Windows.Forms.Label lblPort;
        public System.Windows.Forms.NumericUpDown numPort;
        private System.Windows.Forms.Label lblStationId;
        public System.Windows.Forms.NumericUpDown numStationId;
        private System.Windows.Forms.Label lblTimeout;
        public System.Windows.Forms.NumericUpDown numTimeout;
        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.Label lblScanStatus;
        private System.Windows.Forms.Panel pnlDiscovered;
    }
}
