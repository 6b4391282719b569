namespace WorkBench.UserControls.Configurator
{
    partial class GenModbus_MessagesUC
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenModbus_MessagesUC));
            this.pnlLastError = new System.Windows.Forms.Panel();
            this.lblLastErrorValue = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.pnlConfigModbus = new System.Windows.Forms.Panel();
            this.cmbRegisterType = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.numRegisterCount = new System.Windows.Forms.NumericUpDown();
            this.cmbAddressMode = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbParameterSize = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pnlModbusConfigTitle = new System.Windows.Forms.Panel();
            this.pnlDelete = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.lblConfiguredRegs = new System.Windows.Forms.Label();
            this.lblConfigRegCapacity = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pbSlotNum = new System.Windows.Forms.PictureBox();
            this.pnlConfigTitle = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.modbusMessagesPanel = new System.Windows.Forms.Panel();
            this.pnlRegisterStartAddress = new System.Windows.Forms.Panel();
            this.numRegStartAddress = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlPortSelection = new System.Windows.Forms.Panel();
            this.pnlStationAddress = new System.Windows.Forms.Panel();
            this.numStationAddress = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbStationIPAddress = new System.Windows.Forms.ComboBox();
            this.cmbPort = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlStandardTitle = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pnlBitTitle = new System.Windows.Forms.Panel();
            this.lblSendToCloud = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.pnlLastError.SuspendLayout();
            this.pnlConfigModbus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRegisterCount)).BeginInit();
            this.pnlModbusConfigTitle.SuspendLayout();
            this.pnlDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSlotNum)).BeginInit();
            this.pnlRegisterStartAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRegStartAddress)).BeginInit();
            this.pnlPortSelection.SuspendLayout();
            this.pnlStationAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStationAddress)).BeginInit();
            this.pnlStandardTitle.SuspendLayout();
            this.pnlBitTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLastError
            // 
            this.pnlLastError.Controls.Add(this.lblLastErrorValue);
            this.pnlLastError.Controls.Add(this.label14);
            this.pnlLastError.Location = new System.Drawing.Point(4, 172);
            this.pnlLastError.Name = "pnlLastError";
            this.pnlLastError.Size = new System.Drawing.Size(395, 26);
            this.pnlLastError.TabIndex = 136;
            // 
            // lblLastErrorValue
            // 
            this.lblLastErrorValue.AutoSize = true;
            this.lblLastErrorValue.Location = new System.Drawing.Point(126, 5);
            this.lblLastErrorValue.Name = "lblLastErrorValue";
            this.lblLastErrorValue.Size = new System.Drawing.Size(10, 13);
            this.lblLastErrorValue.TabIndex = 74;
            this.lblLastErrorValue.Text = "-";
            this.lblLastErrorValue.Click += new System.EventHandler(this.lblLastErrorValue_Clicked);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 5);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(83, 13);
            this.label14.TabIndex = 73;
            this.label14.Text = "Message Status";
            this.label14.Click += new System.EventHandler(this.lblLastErrorValue_Clicked);
            // 
            // pnlConfigModbus
            // 
            this.pnlConfigModbus.Controls.Add(this.cmbRegisterType);
            this.pnlConfigModbus.Controls.Add(this.label9);
            this.pnlConfigModbus.Controls.Add(this.numRegisterCount);
            this.pnlConfigModbus.Controls.Add(this.cmbAddressMode);
            this.pnlConfigModbus.Controls.Add(this.label12);
            this.pnlConfigModbus.Controls.Add(this.label13);
            this.pnlConfigModbus.Controls.Add(this.cmbParameterSize);
            this.pnlConfigModbus.Controls.Add(this.label8);
            this.pnlConfigModbus.Location = new System.Drawing.Point(4, 79);
            this.pnlConfigModbus.Name = "pnlConfigModbus";
            this.pnlConfigModbus.Size = new System.Drawing.Size(395, 55);
            this.pnlConfigModbus.TabIndex = 133;
            // 
            // cmbRegisterType
            // 
            this.cmbRegisterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegisterType.FormattingEnabled = true;
            this.cmbRegisterType.Items.AddRange(new object[] {
            "Coil Register",
            "Status Register",
            "Input Register",
            "Holding Register"});
            this.cmbRegisterType.Location = new System.Drawing.Point(273, 2);
            this.cmbRegisterType.Name = "cmbRegisterType";
            this.cmbRegisterType.Size = new System.Drawing.Size(111, 21);
            this.cmbRegisterType.TabIndex = 143;
            this.cmbRegisterType.SelectedIndexChanged += new System.EventHandler(this.cmbRegisterType_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(224, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 13);
            this.label9.TabIndex = 142;
            this.label9.Text = "Type";
            // 
            // numRegisterCount
            // 
            this.numRegisterCount.Location = new System.Drawing.Point(344, 28);
            this.numRegisterCount.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numRegisterCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRegisterCount.Name = "numRegisterCount";
            this.numRegisterCount.Size = new System.Drawing.Size(40, 20);
            this.numRegisterCount.TabIndex = 141;
            this.numRegisterCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRegisterCount.ValueChanged += new System.EventHandler(this.numRegisterCount_ValueChanged);
            this.numRegisterCount.Click += new System.EventHandler(this.numRegisterCount_Clicked);
            this.numRegisterCount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numRegisterCount_ValueChanged);
            // 
            // cmbAddressMode
            // 
            this.cmbAddressMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddressMode.FormattingEnabled = true;
            this.cmbAddressMode.Items.AddRange(new object[] {
            "5-digit addressing",
            "6-digit addressing",
            "One based index",
            "Zero based index"});
            this.cmbAddressMode.Location = new System.Drawing.Point(84, 2);
            this.cmbAddressMode.Name = "cmbAddressMode";
            this.cmbAddressMode.Size = new System.Drawing.Size(134, 21);
            this.cmbAddressMode.TabIndex = 139;
            this.cmbAddressMode.SelectedIndexChanged += new System.EventHandler(this.cmbAddressType_Changed);
            this.cmbAddressMode.Click += new System.EventHandler(this.cmbRegisterType_Clicked);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(224, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(114, 13);
            this.label12.TabIndex = 140;
            this.label12.Text = "Number Of Parameters";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(1, 5);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 13);
            this.label13.TabIndex = 138;
            this.label13.Text = "Address Mode";
            // 
            // cmbParameterSize
            // 
            this.cmbParameterSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParameterSize.FormattingEnabled = true;
            this.cmbParameterSize.Items.AddRange(new object[] {
            "16 bit Integer",
            "32 bit Integer (MSW  LSW )",
            "32 bit Integer (LSW  MSW )",
            "32 bit Float",
            "32 bit Swapped Float"});
            this.cmbParameterSize.Location = new System.Drawing.Point(84, 27);
            this.cmbParameterSize.Name = "cmbParameterSize";
            this.cmbParameterSize.Size = new System.Drawing.Size(134, 21);
            this.cmbParameterSize.TabIndex = 137;
            this.cmbParameterSize.SelectedIndexChanged += new System.EventHandler(this.cmbParameterSize_ValueChanged);
            this.cmbParameterSize.Click += new System.EventHandler(this.cmbParameterSize_Clicked);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(1, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 13);
            this.label8.TabIndex = 136;
            this.label8.Text = "Parameter Size";
            // 
            // pnlModbusConfigTitle
            // 
            this.pnlModbusConfigTitle.Controls.Add(this.pnlDelete);
            this.pnlModbusConfigTitle.Controls.Add(this.lblConfiguredRegs);
            this.pnlModbusConfigTitle.Controls.Add(this.lblConfigRegCapacity);
            this.pnlModbusConfigTitle.Controls.Add(this.label2);
            this.pnlModbusConfigTitle.Controls.Add(this.pbSlotNum);
            this.pnlModbusConfigTitle.Controls.Add(this.pnlConfigTitle);
            this.pnlModbusConfigTitle.Controls.Add(this.panel3);
            this.pnlModbusConfigTitle.Location = new System.Drawing.Point(4, 3);
            this.pnlModbusConfigTitle.Name = "pnlModbusConfigTitle";
            this.pnlModbusConfigTitle.Size = new System.Drawing.Size(395, 38);
            this.pnlModbusConfigTitle.TabIndex = 135;
            // 
            // pnlDelete
            // 
            this.pnlDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlDelete.BackgroundImage")));
            this.pnlDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlDelete.Controls.Add(this.label20);
            this.pnlDelete.Location = new System.Drawing.Point(129, 6);
            this.pnlDelete.Name = "pnlDelete";
            this.pnlDelete.Size = new System.Drawing.Size(62, 18);
            this.pnlDelete.TabIndex = 146;
            this.pnlDelete.Click += new System.EventHandler(this.DeleteChannel);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(18, 1);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(38, 13);
            this.label20.TabIndex = 147;
            this.label20.Text = "Delete";
            this.label20.Click += new System.EventHandler(this.DeleteChannel);
            // 
            // lblConfiguredRegs
            // 
            this.lblConfiguredRegs.AutoSize = true;
            this.lblConfiguredRegs.Location = new System.Drawing.Point(350, 8);
            this.lblConfiguredRegs.Name = "lblConfiguredRegs";
            this.lblConfiguredRegs.Size = new System.Drawing.Size(19, 13);
            this.lblConfiguredRegs.TabIndex = 104;
            this.lblConfiguredRegs.Text = "20";
            // 
            // lblConfigRegCapacity
            // 
            this.lblConfigRegCapacity.AutoSize = true;
            this.lblConfigRegCapacity.Location = new System.Drawing.Point(368, 8);
            this.lblConfigRegCapacity.Name = "lblConfigRegCapacity";
            this.lblConfigRegCapacity.Size = new System.Drawing.Size(27, 13);
            this.lblConfigRegCapacity.TabIndex = 103;
            this.lblConfigRegCapacity.Text = "/ 30";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(198, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(155, 15);
            this.label2.TabIndex = 102;
            this.label2.Text = "Configured Parameters";
            // 
            // pbSlotNum
            // 
            this.pbSlotNum.BackColor = System.Drawing.Color.Transparent;
            this.pbSlotNum.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSlotNum.BackgroundImage")));
            this.pbSlotNum.Location = new System.Drawing.Point(105, 6);
            this.pbSlotNum.Name = "pbSlotNum";
            this.pbSlotNum.Size = new System.Drawing.Size(20, 16);
            this.pbSlotNum.TabIndex = 101;
            this.pbSlotNum.TabStop = false;
            // 
            // pnlConfigTitle
            // 
            this.pnlConfigTitle.BackColor = System.Drawing.Color.Transparent;
            this.pnlConfigTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlConfigTitle.BackgroundImage")));
            this.pnlConfigTitle.Location = new System.Drawing.Point(5, 5);
            this.pnlConfigTitle.Name = "pnlConfigTitle";
            this.pnlConfigTitle.Size = new System.Drawing.Size(97, 16);
            this.pnlConfigTitle.TabIndex = 25;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DarkGray;
            this.panel3.Location = new System.Drawing.Point(5, 27);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(390, 1);
            this.panel3.TabIndex = 17;
            // 
            // modbusMessagesPanel
            // 
            this.modbusMessagesPanel.BackColor = System.Drawing.SystemColors.Control;
            this.modbusMessagesPanel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.modbusMessagesPanel.Location = new System.Drawing.Point(4, 282);
            this.modbusMessagesPanel.MaximumSize = new System.Drawing.Size(395, 460);
            this.modbusMessagesPanel.MinimumSize = new System.Drawing.Size(395, 60);
            this.modbusMessagesPanel.Name = "modbusMessagesPanel";
            this.modbusMessagesPanel.Size = new System.Drawing.Size(395, 406);
            this.modbusMessagesPanel.TabIndex = 137;
            this.modbusMessagesPanel.Click += new System.EventHandler(this.pnlConfigTable_Clicked);
            // 
            // pnlRegisterStartAddress
            // 
            this.pnlRegisterStartAddress.Controls.Add(this.numRegStartAddress);
            this.pnlRegisterStartAddress.Controls.Add(this.label7);
            this.pnlRegisterStartAddress.Location = new System.Drawing.Point(4, 140);
            this.pnlRegisterStartAddress.Name = "pnlRegisterStartAddress";
            this.pnlRegisterStartAddress.Size = new System.Drawing.Size(395, 26);
            this.pnlRegisterStartAddress.TabIndex = 138;
            // 
            // numRegStartAddress
            // 
            this.numRegStartAddress.Location = new System.Drawing.Point(84, 4);
            this.numRegStartAddress.Maximum = new decimal(new int[] {
            49999,
            0,
            0,
            0});
            this.numRegStartAddress.Name = "numRegStartAddress";
            this.numRegStartAddress.Size = new System.Drawing.Size(134, 20);
            this.numRegStartAddress.TabIndex = 137;
            this.numRegStartAddress.ValueChanged += new System.EventHandler(this.numRegStartAddress_ValueChanged);
            this.numRegStartAddress.Click += new System.EventHandler(this.numRegStartAddress_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 136;
            this.label7.Text = "Start Address";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // pnlPortSelection
            // 
            this.pnlPortSelection.Controls.Add(this.pnlStationAddress);
            this.pnlPortSelection.Controls.Add(this.cmbPort);
            this.pnlPortSelection.Controls.Add(this.label5);
            this.pnlPortSelection.Location = new System.Drawing.Point(3, 47);
            this.pnlPortSelection.Name = "pnlPortSelection";
            this.pnlPortSelection.Size = new System.Drawing.Size(396, 26);
            this.pnlPortSelection.TabIndex = 140;
            // 
            // pnlStationAddress
            // 
            this.pnlStationAddress.Controls.Add(this.numStationAddress);
            this.pnlStationAddress.Controls.Add(this.label6);
            this.pnlStationAddress.Controls.Add(this.cmbStationIPAddress);
            this.pnlStationAddress.Location = new System.Drawing.Point(180, 0);
            this.pnlStationAddress.Name = "pnlStationAddress";
            this.pnlStationAddress.Size = new System.Drawing.Size(216, 25);
            this.pnlStationAddress.TabIndex = 146;
            // 
            // numStationAddress
            // 
            this.numStationAddress.Location = new System.Drawing.Point(94, 3);
            this.numStationAddress.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numStationAddress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numStationAddress.Name = "numStationAddress";
            this.numStationAddress.Size = new System.Drawing.Size(111, 20);
            this.numStationAddress.TabIndex = 126;
            this.numStationAddress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numStationAddress.ValueChanged += new System.EventHandler(this.ValueChangedMouse);
            this.numStationAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValueChangedKey);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(45, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 142;
            this.label6.Text = "Station";
            // 
            // cmbStationIPAddress
            // 
            this.cmbStationIPAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStationIPAddress.FormattingEnabled = true;
            this.cmbStationIPAddress.Items.AddRange(new object[] {
            "10.0.4.24",
            "10.0.4.89",
            "10.0.4.123"});
            this.cmbStationIPAddress.Location = new System.Drawing.Point(94, 2);
            this.cmbStationIPAddress.Name = "cmbStationIPAddress";
            this.cmbStationIPAddress.Size = new System.Drawing.Size(111, 21);
            this.cmbStationIPAddress.TabIndex = 143;
            // 
            // cmbPort
            // 
            this.cmbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPort.FormattingEnabled = true;
            this.cmbPort.Items.AddRange(new object[] {
            "Port 2",
            "Port 3"});
            this.cmbPort.Location = new System.Drawing.Point(85, 4);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Size = new System.Drawing.Size(93, 21);
            this.cmbPort.TabIndex = 140;
            this.cmbPort.SelectedIndexChanged += new System.EventHandler(this.cmbPort_SelectedIndexChanged);
            this.cmbPort.Click += new System.EventHandler(this.cmbPort_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 13);
            this.label5.TabIndex = 107;
            this.label5.Text = "Port";
            // 
            // pnlStandardTitle
            // 
            this.pnlStandardTitle.BackColor = System.Drawing.SystemColors.Control;
            this.pnlStandardTitle.Controls.Add(this.label3);
            this.pnlStandardTitle.Controls.Add(this.label10);
            this.pnlStandardTitle.Controls.Add(this.label11);
            this.pnlStandardTitle.Controls.Add(this.label15);
            this.pnlStandardTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pnlStandardTitle.Location = new System.Drawing.Point(3, 243);
            this.pnlStandardTitle.MaximumSize = new System.Drawing.Size(395, 460);
            this.pnlStandardTitle.MinimumSize = new System.Drawing.Size(395, 0);
            this.pnlStandardTitle.Name = "pnlStandardTitle";
            this.pnlStandardTitle.Size = new System.Drawing.Size(395, 33);
            this.pnlStandardTitle.TabIndex = 143;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(176, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 144;
            this.label3.Text = "Decimal Places";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(285, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 13);
            this.label10.TabIndex = 143;
            this.label10.Text = "Engineering Unit";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 141;
            this.label11.Text = "Address";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(60, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(91, 13);
            this.label15.TabIndex = 137;
            this.label15.Text = "Destination Name";
            // 
            // pnlBitTitle
            // 
            this.pnlBitTitle.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBitTitle.Controls.Add(this.lblSendToCloud);
            this.pnlBitTitle.Controls.Add(this.label18);
            this.pnlBitTitle.Controls.Add(this.label19);
            this.pnlBitTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pnlBitTitle.Location = new System.Drawing.Point(4, 204);
            this.pnlBitTitle.MaximumSize = new System.Drawing.Size(395, 460);
            this.pnlBitTitle.MinimumSize = new System.Drawing.Size(395, 0);
            this.pnlBitTitle.Name = "pnlBitTitle";
            this.pnlBitTitle.Size = new System.Drawing.Size(395, 33);
            this.pnlBitTitle.TabIndex = 144;
            // 
            // lblSendToCloud
            // 
            this.lblSendToCloud.AutoSize = true;
            this.lblSendToCloud.Location = new System.Drawing.Point(306, 9);
            this.lblSendToCloud.Name = "lblSendToCloud";
            this.lblSendToCloud.Size = new System.Drawing.Size(78, 13);
            this.lblSendToCloud.TabIndex = 145;
            this.lblSendToCloud.Text = "Send To Cloud";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(45, 13);
            this.label18.TabIndex = 141;
            this.label18.Text = "Address";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(82, 9);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 13);
            this.label19.TabIndex = 137;
            this.label19.Text = "Destination";
            // 
            // GenModbus_MessagesUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBitTitle);
            this.Controls.Add(this.pnlStandardTitle);
            this.Controls.Add(this.pnlPortSelection);
            this.Controls.Add(this.pnlRegisterStartAddress);
            this.Controls.Add(this.modbusMessagesPanel);
            this.Controls.Add(this.pnlLastError);
            this.Controls.Add(this.pnlConfigModbus);
            this.Controls.Add(this.pnlModbusConfigTitle);
            this.Name = "GenModbus_MessagesUC";
            this.Size = new System.Drawing.Size(934, 806);
            this.Load += new System.EventHandler(this.GenModbus_MessagesUC_Load);
            this.pnlLastError.ResumeLayout(false);
            this.pnlLastError.PerformLayout();
            this.pnlConfigModbus.ResumeLayout(false);
            this.pnlConfigModbus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRegisterCount)).EndInit();
            this.pnlModbusConfigTitle.ResumeLayout(false);
            this.pnlModbusConfigTitle.PerformLayout();
            this.pnlDelete.ResumeLayout(false);
            this.pnlDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSlotNum)).EndInit();
            this.pnlRegisterStartAddress.ResumeLayout(false);
            this.pnlRegisterStartAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRegStartAddress)).EndInit();
            this.pnlPortSelection.ResumeLayout(false);
            this.pnlPortSelection.PerformLayout();
            this.pnlStationAddress.ResumeLayout(false);
            this.pnlStationAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStationAddress)).EndInit();
            this.pnlStandardTitle.ResumeLayout(false);
            this.pnlStandardTitle.PerformLayout();
            this.pnlBitTitle.ResumeLayout(false);
            this.pnlBitTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlLastError;
        private System.Windows.Forms.Label lblLastErrorValue;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel pnlConfigModbus;
        private System.Windows.Forms.NumericUpDown numRegisterCount;
        private System.Windows.Forms.ComboBox cmbAddressMode;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbParameterSize;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel pnlModbusConfigTitle;
        private System.Windows.Forms.PictureBox pbSlotNum;
        private System.Windows.Forms.Panel pnlConfigTitle;
        public System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblConfiguredRegs;
        private System.Windows.Forms.Label lblConfigRegCapacity;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel modbusMessagesPanel;
        private System.Windows.Forms.Panel pnlRegisterStartAddress;
        private System.Windows.Forms.NumericUpDown numRegStartAddress;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Panel pnlPortSelection;
        private System.Windows.Forms.ComboBox cmbPort;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbRegisterType;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlStandardTitle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel pnlBitTitle;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel pnlStationAddress;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numStationAddress;
        private System.Windows.Forms.ComboBox cmbStationIPAddress;
        private System.Windows.Forms.Panel pnlDelete;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblSendToCloud;
    }
}
