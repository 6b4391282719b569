namespace WorkBench.UI.Configurator.Ethernet
{
    partial class Ethernet_SetupUC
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
            this.pnlContainer_Title = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlWifiSetupUnderbar = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlContain_DHCPMode = new System.Windows.Forms.Panel();
            this.cmbDHCP = new System.Windows.Forms.ComboBox();
            this.txtStaticSubnet = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtStaticGateway = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlContainer_StaticIPFields = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.txtStaticIP = new System.Windows.Forms.TextBox();
            this.pnlContainer_Hardware = new System.Windows.Forms.Panel();
            this.lblMacAddress = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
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
            this.pnlContainerDNS = new System.Windows.Forms.Panel();
            this.lblPrimaryDNS = new System.Windows.Forms.Label();
            this.txtSecondaryDNS = new System.Windows.Forms.TextBox();
            this.txtPrimaryDNS = new System.Windows.Forms.TextBox();
            this.lblSecondaryDNS = new System.Windows.Forms.Label();
            this.pnlContainer_Enable = new System.Windows.Forms.Panel();
            this.chkboxEnable = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlWarningRestart = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pnlWarningServerMode = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.pnlContainer_Title.SuspendLayout();
            this.pnlContain_DHCPMode.SuspendLayout();
            this.pnlContainer_StaticIPFields.SuspendLayout();
            this.pnlContainer_Hardware.SuspendLayout();
            this.pnlContainer_DynamicIPFields.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.pnlContainerDNS.SuspendLayout();
            this.pnlContainer_Enable.SuspendLayout();
            this.pnlWarningRestart.SuspendLayout();
            this.pnlWarningServerMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer_Title
            // 
            this.pnlContainer_Title.Controls.Add(this.lblTitle);
            this.pnlContainer_Title.Controls.Add(this.pnlWifiSetupUnderbar);
            this.pnlContainer_Title.Location = new System.Drawing.Point(3, 3);
            this.pnlContainer_Title.Name = "pnlContainer_Title";
            this.pnlContainer_Title.Size = new System.Drawing.Size(470, 36);
            this.pnlContainer_Title.TabIndex = 66;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblTitle.Location = new System.Drawing.Point(17, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(118, 20);
            this.lblTitle.TabIndex = 65;
            this.lblTitle.Text = "Ethernet Setup";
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
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "DHCP Mode";
            // 
            // pnlContain_DHCPMode
            // 
            this.pnlContain_DHCPMode.Controls.Add(this.cmbDHCP);
            this.pnlContain_DHCPMode.Controls.Add(this.label2);
            this.pnlContain_DHCPMode.Location = new System.Drawing.Point(3, 56);
            this.pnlContain_DHCPMode.Name = "pnlContain_DHCPMode";
            this.pnlContain_DHCPMode.Size = new System.Drawing.Size(470, 26);
            this.pnlContain_DHCPMode.TabIndex = 69;
            // 
            // cmbDHCP
            // 
            this.cmbDHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDHCP.FormattingEnabled = true;
            this.cmbDHCP.Items.AddRange(new object[] {
            "Disabled",
            "Client",
            "Server"});
            this.cmbDHCP.Location = new System.Drawing.Point(145, 2);
            this.cmbDHCP.Name = "cmbDHCP";
            this.cmbDHCP.Size = new System.Drawing.Size(161, 21);
            this.cmbDHCP.TabIndex = 2;
            this.cmbDHCP.SelectedIndexChanged += new System.EventHandler(this.cmbEvent);
            // 
            // txtStaticSubnet
            // 
            this.txtStaticSubnet.Location = new System.Drawing.Point(145, 28);
            this.txtStaticSubnet.Name = "txtStaticSubnet";
            this.txtStaticSubnet.Size = new System.Drawing.Size(161, 20);
            this.txtStaticSubnet.TabIndex = 3;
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
            this.txtStaticGateway.TabIndex = 4;
            this.txtStaticGateway.TextChanged += new System.EventHandler(this.GenEvent);
            this.txtStaticGateway.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Gateway";
            // 
            // pnlContainer_StaticIPFields
            // 
            this.pnlContainer_StaticIPFields.Controls.Add(this.label6);
            this.pnlContainer_StaticIPFields.Controls.Add(this.txtStaticSubnet);
            this.pnlContainer_StaticIPFields.Controls.Add(this.txtStaticIP);
            this.pnlContainer_StaticIPFields.Controls.Add(this.label4);
            this.pnlContainer_StaticIPFields.Controls.Add(this.txtStaticGateway);
            this.pnlContainer_StaticIPFields.Controls.Add(this.label3);
            this.pnlContainer_StaticIPFields.Location = new System.Drawing.Point(3, 100);
            this.pnlContainer_StaticIPFields.Name = "pnlContainer_StaticIPFields";
            this.pnlContainer_StaticIPFields.Size = new System.Drawing.Size(470, 80);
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
            this.txtStaticIP.TabIndex = 2;
            this.txtStaticIP.TextChanged += new System.EventHandler(this.GenEvent);
            this.txtStaticIP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // pnlContainer_Hardware
            // 
            this.pnlContainer_Hardware.Controls.Add(this.lblMacAddress);
            this.pnlContainer_Hardware.Controls.Add(this.label5);
            this.pnlContainer_Hardware.Location = new System.Drawing.Point(3, 290);
            this.pnlContainer_Hardware.Name = "pnlContainer_Hardware";
            this.pnlContainer_Hardware.Size = new System.Drawing.Size(470, 23);
            this.pnlContainer_Hardware.TabIndex = 75;
            // 
            // lblMacAddress
            // 
            this.lblMacAddress.AutoSize = true;
            this.lblMacAddress.Location = new System.Drawing.Point(142, 4);
            this.lblMacAddress.Name = "lblMacAddress";
            this.lblMacAddress.Size = new System.Drawing.Size(10, 13);
            this.lblMacAddress.TabIndex = 17;
            this.lblMacAddress.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "MAC Address";
            // 
            // pnlContainer_DynamicIPFields
            // 
            this.pnlContainer_DynamicIPFields.Controls.Add(this.lblDynamicIP);
            this.pnlContainer_DynamicIPFields.Controls.Add(this.lblDynamicSubnet);
            this.pnlContainer_DynamicIPFields.Controls.Add(this.lblDynamicGateway);
            this.pnlContainer_DynamicIPFields.Controls.Add(this.label7);
            this.pnlContainer_DynamicIPFields.Controls.Add(this.label8);
            this.pnlContainer_DynamicIPFields.Controls.Add(this.label9);
            this.pnlContainer_DynamicIPFields.Location = new System.Drawing.Point(3, 195);
            this.pnlContainer_DynamicIPFields.Name = "pnlContainer_DynamicIPFields";
            this.pnlContainer_DynamicIPFields.Size = new System.Drawing.Size(470, 80);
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
            this.label9.Size = new System.Drawing.Size(49, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Gateway";
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.panel1);
            this.pnlStatus.Controls.Add(this.lblStatusValue);
            this.pnlStatus.Controls.Add(this.label13);
            this.pnlStatus.Location = new System.Drawing.Point(3, 441);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(470, 22);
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
            this.label13.Size = new System.Drawing.Size(74, 13);
            this.label13.TabIndex = 72;
            this.label13.Text = "Current Status";
            // 
            // pnlContainerDNS
            // 
            this.pnlContainerDNS.Controls.Add(this.lblPrimaryDNS);
            this.pnlContainerDNS.Controls.Add(this.txtSecondaryDNS);
            this.pnlContainerDNS.Controls.Add(this.txtPrimaryDNS);
            this.pnlContainerDNS.Controls.Add(this.lblSecondaryDNS);
            this.pnlContainerDNS.Location = new System.Drawing.Point(3, 354);
            this.pnlContainerDNS.Name = "pnlContainerDNS";
            this.pnlContainerDNS.Size = new System.Drawing.Size(470, 55);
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
            this.txtSecondaryDNS.TabIndex = 6;
            this.txtSecondaryDNS.TextChanged += new System.EventHandler(this.GenEvent);
            this.txtSecondaryDNS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // txtPrimaryDNS
            // 
            this.txtPrimaryDNS.Location = new System.Drawing.Point(145, 2);
            this.txtPrimaryDNS.Name = "txtPrimaryDNS";
            this.txtPrimaryDNS.Size = new System.Drawing.Size(161, 20);
            this.txtPrimaryDNS.TabIndex = 5;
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
            // pnlContainer_Enable
            // 
            this.pnlContainer_Enable.Controls.Add(this.chkboxEnable);
            this.pnlContainer_Enable.Controls.Add(this.panel3);
            this.pnlContainer_Enable.Controls.Add(this.label10);
            this.pnlContainer_Enable.Location = new System.Drawing.Point(3, 464);
            this.pnlContainer_Enable.Name = "pnlContainer_Enable";
            this.pnlContainer_Enable.Size = new System.Drawing.Size(470, 22);
            this.pnlContainer_Enable.TabIndex = 84;
            // 
            // chkboxEnable
            // 
            this.chkboxEnable.AutoSize = true;
            this.chkboxEnable.Location = new System.Drawing.Point(145, 3);
            this.chkboxEnable.Name = "chkboxEnable";
            this.chkboxEnable.Size = new System.Drawing.Size(15, 14);
            this.chkboxEnable.TabIndex = 75;
            this.chkboxEnable.UseVisualStyleBackColor = true;
            this.chkboxEnable.CheckedChanged += new System.EventHandler(this.GenEvent);
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 56);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 44);
            this.panel3.TabIndex = 74;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(46, 13);
            this.label10.TabIndex = 72;
            this.label10.Text = "Enabled";
            // 
            // pnlWarningRestart
            // 
            this.pnlWarningRestart.Controls.Add(this.label1);
            this.pnlWarningRestart.Controls.Add(this.label14);
            this.pnlWarningRestart.Controls.Add(this.label15);
            this.pnlWarningRestart.Location = new System.Drawing.Point(3, 497);
            this.pnlWarningRestart.Name = "pnlWarningRestart";
            this.pnlWarningRestart.Size = new System.Drawing.Size(470, 41);
            this.pnlWarningRestart.TabIndex = 85;
            // 
            // label1
            // 
            this.label1.Image = global::WorkBench.Properties.Resources.icon_Warning;
            this.label1.Location = new System.Drawing.Point(427, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 28);
            this.label1.TabIndex = 19;
            // 
            // label14
            // 
            this.label14.Image = global::WorkBench.Properties.Resources.icon_Warning;
            this.label14.Location = new System.Drawing.Point(17, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 28);
            this.label14.TabIndex = 18;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(56, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(365, 20);
            this.label15.TabIndex = 15;
            this.label15.Text = "NOTE: Restart required for changes to take effect.";
            // 
            // pnlWarningServerMode
            // 
            this.pnlWarningServerMode.Controls.Add(this.label17);
            this.pnlWarningServerMode.Controls.Add(this.label16);
            this.pnlWarningServerMode.Location = new System.Drawing.Point(3, 544);
            this.pnlWarningServerMode.Name = "pnlWarningServerMode";
            this.pnlWarningServerMode.Size = new System.Drawing.Size(470, 52);
            this.pnlWarningServerMode.TabIndex = 86;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(115, 28);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(249, 20);
            this.label17.TabIndex = 20;
            this.label17.Text = "if used on an established network.";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(83, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(307, 20);
            this.label16.TabIndex = 15;
            this.label16.Text = "Server Mode may cause severe disruption ";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Ethernet_SetupUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlWarningServerMode);
            this.Controls.Add(this.pnlWarningRestart);
            this.Controls.Add(this.pnlContainer_Enable);
            this.Controls.Add(this.pnlContainerDNS);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.pnlContainer_DynamicIPFields);
            this.Controls.Add(this.pnlContainer_Hardware);
            this.Controls.Add(this.pnlContainer_StaticIPFields);
            this.Controls.Add(this.pnlContain_DHCPMode);
            this.Controls.Add(this.pnlContainer_Title);
            this.Name = "Ethernet_SetupUC";
            this.Size = new System.Drawing.Size(476, 726);
            this.pnlContainer_Title.ResumeLayout(false);
            this.pnlContainer_Title.PerformLayout();
            this.pnlContain_DHCPMode.ResumeLayout(false);
            this.pnlContain_DHCPMode.PerformLayout();
            this.pnlContainer_StaticIPFields.ResumeLayout(false);
            this.pnlContainer_StaticIPFields.PerformLayout();
            this.pnlContainer_Hardware.ResumeLayout(false);
            this.pnlContainer_Hardware.PerformLayout();
            this.pnlContainer_DynamicIPFields.ResumeLayout(false);
            this.pnlContainer_DynamicIPFields.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.pnlContainerDNS.ResumeLayout(false);
            this.pnlContainerDNS.PerformLayout();
            this.pnlContainer_Enable.ResumeLayout(false);
            this.pnlContainer_Enable.PerformLayout();
            this.pnlWarningRestart.ResumeLayout(false);
            this.pnlWarningRestart.PerformLayout();
            this.pnlWarningServerMode.ResumeLayout(false);
            this.pnlWarningServerMode.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.Panel pnlWifiSetupUnderbar;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlContainer_Title;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlContain_DHCPMode;
        private System.Windows.Forms.TextBox txtStaticSubnet;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtStaticGateway;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlContainer_StaticIPFields;
        private System.Windows.Forms.TextBox txtStaticIP;
        private System.Windows.Forms.Label lblMacAddress;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pnlContainer_Hardware;
        private System.Windows.Forms.Panel pnlContainer_DynamicIPFields;
        private System.Windows.Forms.Label lblDynamicIP;
        private System.Windows.Forms.Label lblDynamicSubnet;
        private System.Windows.Forms.Label lblDynamicGateway;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblStatusValue;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlContainerDNS;
        private System.Windows.Forms.Label lblPrimaryDNS;
        private System.Windows.Forms.TextBox txtSecondaryDNS;
        private System.Windows.Forms.TextBox txtPrimaryDNS;
        private System.Windows.Forms.Label lblSecondaryDNS;
        private System.Windows.Forms.ComboBox cmbDHCP;
        private System.Windows.Forms.Panel pnlContainer_Enable;
        private System.Windows.Forms.CheckBox chkboxEnable;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel pnlWarningRestart;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlWarningServerMode;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
    }
}
