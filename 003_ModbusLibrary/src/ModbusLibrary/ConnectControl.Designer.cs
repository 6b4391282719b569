namespace ModbusLibrary
{
    partial class ConnectControl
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
            this.connectButton = new System.Windows.Forms.Button();
            this.rtuLabel = new System.Windows.Forms.Label();
            this.comPortBox = new System.Windows.Forms.ComboBox();
            this.rtuCheckBox = new System.Windows.Forms.CheckBox();
            this.ipAddr = new System.Windows.Forms.TextBox();
            this.tcpLabel = new System.Windows.Forms.Label();
            this.slaveIdBox = new System.Windows.Forms.NumericUpDown();
            this.slaveIdLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.slaveIdBox)).BeginInit();
            this.SuspendLayout();
            // 
            // connectButton
            // 
            this.connectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.connectButton.Location = new System.Drawing.Point(322, 0);
            this.connectButton.Name = "connectButton";
            this.connectButton.Size = new System.Drawing.Size(75, 21);
            this.connectButton.TabIndex = 0;
            this.connectButton.Text = "Connect";
            this.connectButton.UseVisualStyleBackColor = true;
            this.connectButton.Click += new System.EventHandler(this.connectButton_Click);
            // 
            // rtuLabel
            // 
            this.rtuLabel.AutoSize = true;
            this.rtuLabel.Location = new System.Drawing.Point(3, 4);
            this.rtuLabel.Name = "rtuLabel";
            this.rtuLabel.Size = new System.Drawing.Size(56, 13);
            this.rtuLabel.TabIndex = 1;
            this.rtuLabel.Text = "COM Port:";
            // 
            // comPortBox
            // 
            this.comPortBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comPortBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPortBox.FormattingEnabled = true;
            this.comPortBox.Location = new System.Drawing.Point(62, 0);
            this.comPortBox.Name = "comPortBox";
            this.comPortBox.Size = new System.Drawing.Size(75, 21);
            this.comPortBox.TabIndex = 2;
            this.comPortBox.DropDown += new System.EventHandler(this.comboBox1_DropDown);
            // 
            // rtuCheckBox
            // 
            this.rtuCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rtuCheckBox.AutoSize = true;
            this.rtuCheckBox.Checked = true;
            this.rtuCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rtuCheckBox.Location = new System.Drawing.Point(143, 2);
            this.rtuCheckBox.Name = "rtuCheckBox";
            this.rtuCheckBox.Size = new System.Drawing.Size(49, 17);
            this.rtuCheckBox.TabIndex = 3;
            this.rtuCheckBox.Text = "RTU";
            this.rtuCheckBox.UseVisualStyleBackColor = true;
            this.rtuCheckBox.CheckedChanged += new System.EventHandler(this.rtuCheckBox_CheckedChanged);
            // 
            // ipAddr
            // 
            this.ipAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ipAddr.Location = new System.Drawing.Point(62, 0);
            this.ipAddr.Name = "ipAddr";
            this.ipAddr.Size = new System.Drawing.Size(75, 20);
            this.ipAddr.TabIndex = 4;
            this.ipAddr.Visible = false;
            this.ipAddr.TextChanged += new System.EventHandler(this.ipAddr_TextChanged);
            // 
            // tcpLabel
            // 
            this.tcpLabel.AutoSize = true;
            this.tcpLabel.Location = new System.Drawing.Point(3, 4);
            this.tcpLabel.Name = "tcpLabel";
            this.tcpLabel.Size = new System.Drawing.Size(53, 13);
            this.tcpLabel.TabIndex = 5;
            this.tcpLabel.Text = "TCP Port:";
            this.tcpLabel.Visible = false;
            // 
            // slaveIdBox
            // 
            this.slaveIdBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.slaveIdBox.Location = new System.Drawing.Point(248, 0);
            this.slaveIdBox.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.slaveIdBox.Name = "slaveIdBox";
            this.slaveIdBox.Size = new System.Drawing.Size(64, 20);
            this.slaveIdBox.TabIndex = 6;
            this.slaveIdBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.slaveIdBox.Visible = false;
            this.slaveIdBox.ValueChanged += new System.EventHandler(this.slaveIdBox_ValueChanged);
            // 
            // slaveIdLabel
            // 
            this.slaveIdLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.slaveIdLabel.AutoSize = true;
            this.slaveIdLabel.Location = new System.Drawing.Point(198, 3);
            this.slaveIdLabel.Name = "slaveIdLabel";
            this.slaveIdLabel.Size = new System.Drawing.Size(48, 13);
            this.slaveIdLabel.TabIndex = 7;
            this.slaveIdLabel.Text = "Slave ID";
            this.slaveIdLabel.Visible = false;
            // 
            // ConnectControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.slaveIdLabel);
            this.Controls.Add(this.slaveIdBox);
            this.Controls.Add(this.rtuCheckBox);
            this.Controls.Add(this.connectButton);
            this.Controls.Add(this.ipAddr);
            this.Controls.Add(this.tcpLabel);
            this.Controls.Add(this.comPortBox);
            this.Controls.Add(this.rtuLabel);
            this.MaximumSize = new System.Drawing.Size(2000, 21);
            this.MinimumSize = new System.Drawing.Size(400, 21);
            this.Name = "ConnectControl";
            this.Size = new System.Drawing.Size(400, 21);
            ((System.ComponentModel.ISupportInitialize)(this.slaveIdBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button connectButton;
        private System.Windows.Forms.Label rtuLabel;
        private System.Windows.Forms.ComboBox comPortBox;
        private System.Windows.Forms.CheckBox rtuCheckBox;
        private System.Windows.Forms.TextBox ipAddr;
        private System.Windows.Forms.Label tcpLabel;
        private System.Windows.Forms.NumericUpDown slaveIdBox;
        private System.Windows.Forms.Label slaveIdLabel;
    }
}
