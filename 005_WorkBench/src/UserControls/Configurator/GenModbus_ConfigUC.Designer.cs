namespace WorkBench.UserControls.Configurator
{
    partial class GenModbus_ConfigUC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenModbus_ConfigUC));
            this.pnlModbusTitleContainer = new System.Windows.Forms.Panel();
            this.pnlModbusTitle = new System.Windows.Forms.Panel();
            this.pnlPort1Underbar = new System.Windows.Forms.Panel();
            this.pnlPortSetting = new System.Windows.Forms.Panel();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlModbusMode = new System.Windows.Forms.Panel();
            this.rBtnMbSlave = new System.Windows.Forms.RadioButton();
            this.rBtnMbMaster = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlMbModeTitleContainer = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlMasterContents = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.numPollingRate = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numPollingTimeOut = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlSlaveAddress = new System.Windows.Forms.Panel();
            this.numSlaveAddress = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.pnlDataBits = new System.Windows.Forms.Panel();
            this.cmbDataBits = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pnlRestoreMode = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.btnRestore = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlModbusTitleContainer.SuspendLayout();
            this.pnlPortSetting.SuspendLayout();
            this.pnlModbusMode.SuspendLayout();
            this.pnlMbModeTitleContainer.SuspendLayout();
            this.pnlMasterContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPollingRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPollingTimeOut)).BeginInit();
            this.pnlSlaveAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSlaveAddress)).BeginInit();
            this.pnlDataBits.SuspendLayout();
            this.pnlRestoreMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlModbusTitleContainer
            // 
            this.pnlModbusTitleContainer.Controls.Add(this.pnlModbusTitle);
            this.pnlModbusTitleContainer.Controls.Add(this.pnlPort1Underbar);
            this.pnlModbusTitleContainer.Location = new System.Drawing.Point(15, 137);
            this.pnlModbusTitleContainer.Name = "pnlModbusTitleContainer";
            this.pnlModbusTitleContainer.Size = new System.Drawing.Size(458, 40);
            this.pnlModbusTitleContainer.TabIndex = 121;
            // 
            // pnlModbusTitle
            // 
            this.pnlModbusTitle.BackColor = System.Drawing.Color.Transparent;
            this.pnlModbusTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlModbusTitle.BackgroundImage")));
            this.pnlModbusTitle.Location = new System.Drawing.Point(15, 10);
            this.pnlModbusTitle.Name = "pnlModbusTitle";
            this.pnlModbusTitle.Size = new System.Drawing.Size(125, 16);
            this.pnlModbusTitle.TabIndex = 25;
            // 
            // pnlPort1Underbar
            // 
            this.pnlPort1Underbar.BackColor = System.Drawing.Color.DarkGray;
            this.pnlPort1Underbar.Location = new System.Drawing.Point(15, 32);
            this.pnlPort1Underbar.Name = "pnlPort1Underbar";
            this.pnlPort1Underbar.Size = new System.Drawing.Size(435, 1);
            this.pnlPort1Underbar.TabIndex = 17;
            // 
            // pnlPortSetting
            // 
            this.pnlPortSetting.Controls.Add(this.cmbParity);
            this.pnlPortSetting.Controls.Add(this.label9);
            this.pnlPortSetting.Controls.Add(this.cmbBaudRate);
            this.pnlPortSetting.Controls.Add(this.label1);
            this.pnlPortSetting.Location = new System.Drawing.Point(15, 183);
            this.pnlPortSetting.Name = "pnlPortSetting";
            this.pnlPortSetting.Size = new System.Drawing.Size(458, 52);
            this.pnlPortSetting.TabIndex = 131;
            // 
            // cmbParity
            // 
            this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.cmbParity.Location = new System.Drawing.Point(130, 28);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Size = new System.Drawing.Size(144, 21);
            this.cmbParity.TabIndex = 112;
            this.cmbParity.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            this.cmbParity.Click += new System.EventHandler(this.modbusSetting_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 13);
            this.label9.TabIndex = 111;
            this.label9.Text = "Parity";
            this.label9.Click += new System.EventHandler(this.modbusSetting_Click);
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400"});
            this.cmbBaudRate.Location = new System.Drawing.Point(130, 3);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(144, 21);
            this.cmbBaudRate.TabIndex = 110;
            this.cmbBaudRate.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            this.cmbBaudRate.Click += new System.EventHandler(this.modbusSetting_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 109;
            this.label1.Text = "Baud Rate";
            this.label1.Click += new System.EventHandler(this.modbusSetting_Click);
            // 
            // pnlModbusMode
            // 
            this.pnlModbusMode.Controls.Add(this.rBtnMbSlave);
            this.pnlModbusMode.Controls.Add(this.rBtnMbMaster);
            this.pnlModbusMode.Controls.Add(this.label3);
            this.pnlModbusMode.Location = new System.Drawing.Point(15, 105);
            this.pnlModbusMode.Name = "pnlModbusMode";
            this.pnlModbusMode.Size = new System.Drawing.Size(458, 26);
            this.pnlModbusMode.TabIndex = 132;
            // 
            // rBtnMbSlave
            // 
            this.rBtnMbSlave.AutoSize = true;
            this.rBtnMbSlave.Location = new System.Drawing.Point(130, 4);
            this.rBtnMbSlave.Name = "rBtnMbSlave";
            this.rBtnMbSlave.Size = new System.Drawing.Size(78, 17);
            this.rBtnMbSlave.TabIndex = 3;
            this.rBtnMbSlave.TabStop = true;
            this.rBtnMbSlave.Text = "RTU Slave";
            this.rBtnMbSlave.UseVisualStyleBackColor = true;
            this.rBtnMbSlave.CheckedChanged += new System.EventHandler(this.ModbusModeChanged);
            this.rBtnMbSlave.Click += new System.EventHandler(this.modbusMode_Click);
            // 
            // rBtnMbMaster
            // 
            this.rBtnMbMaster.AutoSize = true;
            this.rBtnMbMaster.Location = new System.Drawing.Point(220, 4);
            this.rBtnMbMaster.Name = "rBtnMbMaster";
            this.rBtnMbMaster.Size = new System.Drawing.Size(83, 17);
            this.rBtnMbMaster.TabIndex = 2;
            this.rBtnMbMaster.TabStop = true;
            this.rBtnMbMaster.Text = "RTU Master";
            this.rBtnMbMaster.UseVisualStyleBackColor = true;
            this.rBtnMbMaster.CheckedChanged += new System.EventHandler(this.ModbusModeChanged);
            this.rBtnMbMaster.Click += new System.EventHandler(this.modbusMode_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Mode";
            this.label3.Click += new System.EventHandler(this.modbusMode_Click);
            // 
            // pnlMbModeTitleContainer
            // 
            this.pnlMbModeTitleContainer.Controls.Add(this.panel2);
            this.pnlMbModeTitleContainer.Controls.Add(this.panel3);
            this.pnlMbModeTitleContainer.Location = new System.Drawing.Point(15, 64);
            this.pnlMbModeTitleContainer.Name = "pnlMbModeTitleContainer";
            this.pnlMbModeTitleContainer.Size = new System.Drawing.Size(458, 35);
            this.pnlMbModeTitleContainer.TabIndex = 133;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Location = new System.Drawing.Point(15, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(100, 16);
            this.panel2.TabIndex = 25;
            this.panel2.Click += new System.EventHandler(this.modbusMode_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DarkGray;
            this.panel3.Location = new System.Drawing.Point(15, 27);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(435, 1);
            this.panel3.TabIndex = 17;
            // 
            // pnlMasterContents
            // 
            this.pnlMasterContents.Controls.Add(this.label6);
            this.pnlMasterContents.Controls.Add(this.numPollingRate);
            this.pnlMasterContents.Controls.Add(this.label2);
            this.pnlMasterContents.Controls.Add(this.label5);
            this.pnlMasterContents.Controls.Add(this.numPollingTimeOut);
            this.pnlMasterContents.Controls.Add(this.label10);
            this.pnlMasterContents.Location = new System.Drawing.Point(15, 243);
            this.pnlMasterContents.Name = "pnlMasterContents";
            this.pnlMasterContents.Size = new System.Drawing.Size(458, 51);
            this.pnlMasterContents.TabIndex = 134;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(180, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 136;
            this.label6.Text = "second(s)";
            // 
            // numPollingRate
            // 
            this.numPollingRate.DecimalPlaces = 2;
            this.numPollingRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numPollingRate.Location = new System.Drawing.Point(130, 27);
            this.numPollingRate.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            131072});
            this.numPollingRate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numPollingRate.Name = "numPollingRate";
            this.numPollingRate.Size = new System.Drawing.Size(144, 20);
            this.numPollingRate.TabIndex = 135;
            this.numPollingRate.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numPollingRate.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.numPollingRate.Click += new System.EventHandler(this.pollingRate_Click);
            this.numPollingRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 134;
            this.label2.Text = "Polling Rate";
            this.label2.Click += new System.EventHandler(this.pollingRate_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(180, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 133;
            this.label5.Text = "second(s)";
            // 
            // numPollingTimeOut
            // 
            this.numPollingTimeOut.DecimalPlaces = 1;
            this.numPollingTimeOut.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPollingTimeOut.Location = new System.Drawing.Point(130, 3);
            this.numPollingTimeOut.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.numPollingTimeOut.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPollingTimeOut.Name = "numPollingTimeOut";
            this.numPollingTimeOut.Size = new System.Drawing.Size(144, 20);
            this.numPollingTimeOut.TabIndex = 132;
            this.numPollingTimeOut.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPollingTimeOut.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.numPollingTimeOut.Click += new System.EventHandler(this.msgTimeOut_Click);
            this.numPollingTimeOut.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 13);
            this.label10.TabIndex = 131;
            this.label10.Text = "Message Time Out";
            this.label10.Click += new System.EventHandler(this.msgTimeOut_Click);
            // 
            // pnlSlaveAddress
            // 
            this.pnlSlaveAddress.Controls.Add(this.numSlaveAddress);
            this.pnlSlaveAddress.Controls.Add(this.label12);
            this.pnlSlaveAddress.Location = new System.Drawing.Point(15, 300);
            this.pnlSlaveAddress.Name = "pnlSlaveAddress";
            this.pnlSlaveAddress.Size = new System.Drawing.Size(458, 27);
            this.pnlSlaveAddress.TabIndex = 135;
            // 
            // numSlaveAddress
            // 
            this.numSlaveAddress.Location = new System.Drawing.Point(130, 3);
            this.numSlaveAddress.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.numSlaveAddress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSlaveAddress.Name = "numSlaveAddress";
            this.numSlaveAddress.Size = new System.Drawing.Size(144, 20);
            this.numSlaveAddress.TabIndex = 132;
            this.numSlaveAddress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSlaveAddress.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.numSlaveAddress.Click += new System.EventHandler(this.slaveAddress_Click);
            this.numSlaveAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 13);
            this.label12.TabIndex = 131;
            this.label12.Text = "Slave Address";
            this.label12.Click += new System.EventHandler(this.slaveAddress_Click);
            // 
            // pnlDataBits
            // 
            this.pnlDataBits.Controls.Add(this.cmbDataBits);
            this.pnlDataBits.Controls.Add(this.label11);
            this.pnlDataBits.Location = new System.Drawing.Point(15, 333);
            this.pnlDataBits.Name = "pnlDataBits";
            this.pnlDataBits.Size = new System.Drawing.Size(458, 27);
            this.pnlDataBits.TabIndex = 136;
            // 
            // cmbDataBits
            // 
            this.cmbDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBits.FormattingEnabled = true;
            this.cmbDataBits.Items.AddRange(new object[] {
            "8 Data bits",
            "7 Data bits"});
            this.cmbDataBits.Location = new System.Drawing.Point(130, 3);
            this.cmbDataBits.Name = "cmbDataBits";
            this.cmbDataBits.Size = new System.Drawing.Size(144, 21);
            this.cmbDataBits.TabIndex = 116;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 13);
            this.label11.TabIndex = 115;
            this.label11.Text = "Data bits";
            // 
            // pnlRestoreMode
            // 
            this.pnlRestoreMode.Controls.Add(this.label15);
            this.pnlRestoreMode.Controls.Add(this.label17);
            this.pnlRestoreMode.Controls.Add(this.btnRestore);
            this.pnlRestoreMode.Controls.Add(this.panel4);
            this.pnlRestoreMode.Location = new System.Drawing.Point(15, 377);
            this.pnlRestoreMode.Name = "pnlRestoreMode";
            this.pnlRestoreMode.Size = new System.Drawing.Size(458, 39);
            this.pnlRestoreMode.TabIndex = 137;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(30, 19);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(315, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "Unless you are running a custom macro, click restore to correct it.";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(30, 5);
            this.label17.MaximumSize = new System.Drawing.Size(328, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(269, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "This port is in an incompatible mode for standard usage.";
            // 
            // btnRestore
            // 
            this.btnRestore.BackColor = System.Drawing.Color.Transparent;
            this.btnRestore.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRestore.BackgroundImage")));
            this.btnRestore.Location = new System.Drawing.Point(360, 6);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(78, 23);
            this.btnRestore.TabIndex = 3;
            this.btnRestore.Click += new System.EventHandler(this.btnRestoreClicked);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.Location = new System.Drawing.Point(8, 6);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(17, 14);
            this.panel4.TabIndex = 0;
            // 
            // GenModbus_ConfigUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlRestoreMode);
            this.Controls.Add(this.pnlDataBits);
            this.Controls.Add(this.pnlSlaveAddress);
            this.Controls.Add(this.pnlMasterContents);
            this.Controls.Add(this.pnlMbModeTitleContainer);
            this.Controls.Add(this.pnlModbusMode);
            this.Controls.Add(this.pnlPortSetting);
            this.Controls.Add(this.pnlModbusTitleContainer);
            this.Name = "GenModbus_ConfigUC";
            this.Size = new System.Drawing.Size(473, 563);
            this.pnlModbusTitleContainer.ResumeLayout(false);
            this.pnlPortSetting.ResumeLayout(false);
            this.pnlPortSetting.PerformLayout();
            this.pnlModbusMode.ResumeLayout(false);
            this.pnlModbusMode.PerformLayout();
            this.pnlMbModeTitleContainer.ResumeLayout(false);
            this.pnlMasterContents.ResumeLayout(false);
            this.pnlMasterContents.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPollingRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPollingTimeOut)).EndInit();
            this.pnlSlaveAddress.ResumeLayout(false);
            this.pnlSlaveAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSlaveAddress)).EndInit();
            this.pnlDataBits.ResumeLayout(false);
            this.pnlDataBits.PerformLayout();
            this.pnlRestoreMode.ResumeLayout(false);
            this.pnlRestoreMode.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlModbusTitleContainer;
        private System.Windows.Forms.Panel pnlModbusTitle;
        public System.Windows.Forms.Panel pnlPort1Underbar;
        private System.Windows.Forms.Panel pnlPortSetting;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbParity;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlModbusMode;
        private System.Windows.Forms.RadioButton rBtnMbSlave;
        private System.Windows.Forms.RadioButton rBtnMbMaster;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlMbModeTitleContainer;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlMasterContents;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numPollingRate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numPollingTimeOut;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel pnlSlaveAddress;
        private System.Windows.Forms.NumericUpDown numSlaveAddress;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel pnlDataBits;
        private System.Windows.Forms.ComboBox cmbDataBits;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pnlRestoreMode;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel btnRestore;
        private System.Windows.Forms.Panel panel4;
    }
}
