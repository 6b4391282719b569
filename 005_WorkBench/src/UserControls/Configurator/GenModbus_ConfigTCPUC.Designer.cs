namespace WorkBench.UserControls.Configurator
{
    partial class GenModbus_ConfigTCPUC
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
            this.pnlSeperator = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pnlModbusTCPTitle = new System.Windows.Forms.Panel();
            this.lblModbusModeTitle = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pnlIPAddress = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tblStationIPAddress = new System.Windows.Forms.TableLayoutPanel();
            this.pnlModbusTCPMode = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlTCPTimeout = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.numTCPTimeout = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.pnlSeperator.SuspendLayout();
            this.pnlModbusTCPTitle.SuspendLayout();
            this.pnlIPAddress.SuspendLayout();
            this.pnlModbusTCPMode.SuspendLayout();
            this.pnlTCPTimeout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTCPTimeout)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSeperator
            // 
            this.pnlSeperator.Controls.Add(this.panel8);
            this.pnlSeperator.Location = new System.Drawing.Point(3, 3);
            this.pnlSeperator.Name = "pnlSeperator";
            this.pnlSeperator.Size = new System.Drawing.Size(458, 24);
            this.pnlSeperator.TabIndex = 144;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.DarkGray;
            this.panel8.Location = new System.Drawing.Point(15, 17);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(435, 1);
            this.panel8.TabIndex = 17;
            // 
            // pnlModbusTCPTitle
            // 
            this.pnlModbusTCPTitle.Controls.Add(this.lblModbusModeTitle);
            this.pnlModbusTCPTitle.Controls.Add(this.panel10);
            this.pnlModbusTCPTitle.Location = new System.Drawing.Point(3, 33);
            this.pnlModbusTCPTitle.Name = "pnlModbusTCPTitle";
            this.pnlModbusTCPTitle.Size = new System.Drawing.Size(458, 35);
            this.pnlModbusTCPTitle.TabIndex = 149;
            // 
            // lblModbusModeTitle
            // 
            this.lblModbusModeTitle.AutoSize = true;
            this.lblModbusModeTitle.Font = new System.Drawing.Font("Franklin Gothic Book", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModbusModeTitle.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblModbusModeTitle.Location = new System.Drawing.Point(11, 2);
            this.lblModbusModeTitle.Name = "lblModbusModeTitle";
            this.lblModbusModeTitle.Size = new System.Drawing.Size(162, 21);
            this.lblModbusModeTitle.TabIndex = 28;
            this.lblModbusModeTitle.Text = "Modbus Mode - TCP";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.DarkGray;
            this.panel10.Location = new System.Drawing.Point(15, 27);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(435, 1);
            this.panel10.TabIndex = 17;
            // 
            // pnlIPAddress
            // 
            this.pnlIPAddress.Controls.Add(this.label2);
            this.pnlIPAddress.Controls.Add(this.label5);
            this.pnlIPAddress.Controls.Add(this.label6);
            this.pnlIPAddress.Controls.Add(this.tblStationIPAddress);
            this.pnlIPAddress.Location = new System.Drawing.Point(3, 141);
            this.pnlIPAddress.Name = "pnlIPAddress";
            this.pnlIPAddress.Size = new System.Drawing.Size(458, 193);
            this.pnlIPAddress.TabIndex = 150;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(217, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Port";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(108, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "IPAddress";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Station ID";
            // 
            // tblStationIPAddress
            // 
            this.tblStationIPAddress.AutoSize = true;
            this.tblStationIPAddress.ColumnCount = 3;
            this.tblStationIPAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblStationIPAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblStationIPAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblStationIPAddress.Location = new System.Drawing.Point(0, 29);
            this.tblStationIPAddress.Name = "tblStationIPAddress";
            this.tblStationIPAddress.RowCount = 7;
            this.tblStationIPAddress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblStationIPAddress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblStationIPAddress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblStationIPAddress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblStationIPAddress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblStationIPAddress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblStationIPAddress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblStationIPAddress.Size = new System.Drawing.Size(458, 140);
            this.tblStationIPAddress.TabIndex = 0;
            // 
            // pnlModbusTCPMode
            // 
            this.pnlModbusTCPMode.Controls.Add(this.radioButton1);
            this.pnlModbusTCPMode.Controls.Add(this.radioButton2);
            this.pnlModbusTCPMode.Controls.Add(this.label10);
            this.pnlModbusTCPMode.Location = new System.Drawing.Point(3, 74);
            this.pnlModbusTCPMode.Name = "pnlModbusTCPMode";
            this.pnlModbusTCPMode.Size = new System.Drawing.Size(458, 26);
            this.pnlModbusTCPMode.TabIndex = 151;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(130, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(78, 17);
            this.radioButton1.TabIndex = 3;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "RTU Slave";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(220, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(83, 17);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "RTU Master";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Mode";
            // 
            // pnlTCPTimeout
            // 
            this.pnlTCPTimeout.Controls.Add(this.label18);
            this.pnlTCPTimeout.Controls.Add(this.numTCPTimeout);
            this.pnlTCPTimeout.Controls.Add(this.label19);
            this.pnlTCPTimeout.Location = new System.Drawing.Point(3, 106);
            this.pnlTCPTimeout.Name = "pnlTCPTimeout";
            this.pnlTCPTimeout.Size = new System.Drawing.Size(458, 23);
            this.pnlTCPTimeout.TabIndex = 152;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(180, 6);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 13);
            this.label18.TabIndex = 133;
            this.label18.Text = "second(s)";
            // 
            // numTCPTimeout
            // 
            this.numTCPTimeout.DecimalPlaces = 1;
            this.numTCPTimeout.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numTCPTimeout.Location = new System.Drawing.Point(130, 3);
            this.numTCPTimeout.Maximum = new decimal(new int[] { 255, 0, 0, 65536 });
            this.numTCPTimeout.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numTCPTimeout.Name = "numTCPTimeout";
            this.numTCPTimeout.Size = new System.Drawing.Size(144, 20);
            this.numTCPTimeout.TabIndex = 132;
            this.numTCPTimeout.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numTCPTimeout.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.numTCPTimeout.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValueChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 6);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(96, 13);
            this.label19.TabIndex = 131;
            this.label19.Text = "Message Time Out";
            // 
            // GenModbus_ConfigTCPUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTCPTimeout);
            this.Controls.Add(this.pnlModbusTCPMode);
            this.Controls.Add(this.pnlIPAddress);
            this.Controls.Add(this.pnlModbusTCPTitle);
            this.Controls.Add(this.pnlSeperator);
            this.Name = "GenModbus_ConfigTCPUC";
            this.Size = new System.Drawing.Size(484, 382);
            this.Load += new System.EventHandler(this.GenModbus_ConfigUC_Load);
            this.pnlSeperator.ResumeLayout(false);
            this.pnlModbusTCPTitle.ResumeLayout(false);
            this.pnlModbusTCPTitle.PerformLayout();
            this.pnlIPAddress.ResumeLayout(false);
            this.pnlIPAddress.PerformLayout();
            this.pnlModbusTCPMode.ResumeLayout(false);
            this.pnlModbusTCPMode.PerformLayout();
            this.pnlTCPTimeout.ResumeLayout(false);
            this.pnlTCPTimeout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTCPTimeout)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlSeperator;
        public System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel pnlModbusTCPTitle;
        private System.Windows.Forms.Label lblModbusModeTitle;
        public System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel pnlIPAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TableLayoutPanel tblStationIPAddress;
        private System.Windows.Forms.Panel pnlModbusTCPMode;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel pnlTCPTimeout;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown numTCPTimeout;
        private System.Windows.Forms.Label label19;
    }
}
