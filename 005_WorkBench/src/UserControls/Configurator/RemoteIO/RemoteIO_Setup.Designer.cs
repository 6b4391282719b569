namespace WorkBench.UserControls.Configurator.RemoteIO
{
    partial class RemoteIO_Setup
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteIO_Setup));
            this.pnlOldUI = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbLocal_Aux = new System.Windows.Forms.ComboBox();
            this.cmbLocal_R1toR2 = new System.Windows.Forms.ComboBox();
            this.cmbLocal_R1toR16 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbRemote_Aux = new System.Windows.Forms.ComboBox();
            this.cmbRemote_R1toR2 = new System.Windows.Forms.ComboBox();
            this.cmbRemote_R1toR16 = new System.Windows.Forms.ComboBox();
            this.pnlAppDiagram = new System.Windows.Forms.Panel();
            this.pnlLinkStatus = new System.Windows.Forms.Panel();
            this.cmbApplication = new System.Windows.Forms.ComboBox();
            this.lblRemoteIOConfig = new System.Windows.Forms.Label();
            this.pnlUnderbar = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbConnectionType = new System.Windows.Forms.ComboBox();
            this.lblConnType = new System.Windows.Forms.Label();
            this.pnlConfigureLink = new System.Windows.Forms.Panel();
            this.pnlStatusDesc = new System.Windows.Forms.Panel();
            this.lblStatusDesc = new System.Windows.Forms.Label();
            this.pnlStatusIcon = new System.Windows.Forms.Panel();
            this.pnlOldUI.SuspendLayout();
            this.pnlAppDiagram.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlStatusDesc.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlOldUI
            // 
            this.pnlOldUI.Controls.Add(this.label1);
            this.pnlOldUI.Controls.Add(this.label2);
            this.pnlOldUI.Controls.Add(this.label3);
            this.pnlOldUI.Controls.Add(this.label4);
            this.pnlOldUI.Controls.Add(this.label5);
            this.pnlOldUI.Controls.Add(this.cmbLocal_Aux);
            this.pnlOldUI.Controls.Add(this.cmbLocal_R1toR2);
            this.pnlOldUI.Controls.Add(this.cmbLocal_R1toR16);
            this.pnlOldUI.Controls.Add(this.label8);
            this.pnlOldUI.Controls.Add(this.label7);
            this.pnlOldUI.Controls.Add(this.label6);
            this.pnlOldUI.Controls.Add(this.cmbRemote_Aux);
            this.pnlOldUI.Controls.Add(this.cmbRemote_R1toR2);
            this.pnlOldUI.Controls.Add(this.cmbRemote_R1toR16);
            this.pnlOldUI.Location = new System.Drawing.Point(20, 375);
            this.pnlOldUI.Name = "pnlOldUI";
            this.pnlOldUI.Size = new System.Drawing.Size(535, 150);
            this.pnlOldUI.TabIndex = 32;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Local Master";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(37, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "Remote";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(109, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Auxiliary Registers";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(109, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Relays R1 & R2 (Zen-16)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(109, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(138, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Relays R1 - R16 (ZEN-RIO)";
            // 
            // cmbLocal_Aux
            // 
            this.cmbLocal_Aux.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocal_Aux.FormattingEnabled = true;
            this.cmbLocal_Aux.Items.AddRange(new object[] {
            "Disabled",
            "Remote Inputs 1-16",
            "Remote Totals 1-10",
            "Remote Counters 1-4",
            "Remote Totals 1-10 & Counters 1-4"});
            this.cmbLocal_Aux.Location = new System.Drawing.Point(262, 2);
            this.cmbLocal_Aux.Name = "cmbLocal_Aux";
            this.cmbLocal_Aux.Size = new System.Drawing.Size(198, 21);
            this.cmbLocal_Aux.TabIndex = 5;
            this.cmbLocal_Aux.SelectedIndexChanged += new System.EventHandler(this.Gen_SelectedIndexChanged);
            // 
            // cmbLocal_R1toR2
            // 
            this.cmbLocal_R1toR2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocal_R1toR2.FormattingEnabled = true;
            this.cmbLocal_R1toR2.Items.AddRange(new object[] {
            "Disabled",
            "DI 1 & DI 2 on Remote ZEN-16",
            "DI 1 & DI 2 on Remote ZEN-RIO"});
            this.cmbLocal_R1toR2.Location = new System.Drawing.Point(262, 26);
            this.cmbLocal_R1toR2.Name = "cmbLocal_R1toR2";
            this.cmbLocal_R1toR2.Size = new System.Drawing.Size(198, 21);
            this.cmbLocal_R1toR2.TabIndex = 6;
            this.cmbLocal_R1toR2.SelectedIndexChanged += new System.EventHandler(this.Gen_SelectedIndexChanged);
            // 
            // cmbLocal_R1toR16
            // 
            this.cmbLocal_R1toR16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocal_R1toR16.FormattingEnabled = true;
            this.cmbLocal_R1toR16.Items.AddRange(new object[] {
            "Disabled",
            "DI 1 - DI 4 on Remote ZEN-16",
            "DI 1 - DI 16 on Remote ZEN-RIO"});
            this.cmbLocal_R1toR16.Location = new System.Drawing.Point(262, 49);
            this.cmbLocal_R1toR16.Name = "cmbLocal_R1toR16";
            this.cmbLocal_R1toR16.Size = new System.Drawing.Size(198, 21);
            this.cmbLocal_R1toR16.TabIndex = 7;
            this.cmbLocal_R1toR16.SelectedIndexChanged += new System.EventHandler(this.Gen_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(109, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(92, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Auxiliary Registers";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(109, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(119, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Relays R1 & R2 (Zen-16)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(109, 128);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(138, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Relays R1 - R16 (ZEN-RIO)";
            // 
            // cmbRemote_Aux
            // 
            this.cmbRemote_Aux.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRemote_Aux.FormattingEnabled = true;
            this.cmbRemote_Aux.Items.AddRange(new object[] {
            "Disabled",
            "Local Inputs 1-16",
            "Local Totals 1-10",
            "Local Counters 1-4",
            "Local Totals 1-10 & Counters 1-4"});
            this.cmbRemote_Aux.Location = new System.Drawing.Point(262, 78);
            this.cmbRemote_Aux.Name = "cmbRemote_Aux";
            this.cmbRemote_Aux.Size = new System.Drawing.Size(198, 21);
            this.cmbRemote_Aux.TabIndex = 11;
            this.cmbRemote_Aux.SelectedIndexChanged += new System.EventHandler(this.Gen_SelectedIndexChanged);
            // 
            // cmbRemote_R1toR2
            // 
            this.cmbRemote_R1toR2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRemote_R1toR2.FormattingEnabled = true;
            this.cmbRemote_R1toR2.Items.AddRange(new object[] {
            "Disabled",
            "DI 1 & DI 2 on Local ZEN-16",
            "DI 1 & DI 2 on Local ZEN-RIO"});
            this.cmbRemote_R1toR2.Location = new System.Drawing.Point(262, 102);
            this.cmbRemote_R1toR2.Name = "cmbRemote_R1toR2";
            this.cmbRemote_R1toR2.Size = new System.Drawing.Size(198, 21);
            this.cmbRemote_R1toR2.TabIndex = 12;
            this.cmbRemote_R1toR2.SelectedIndexChanged += new System.EventHandler(this.Gen_SelectedIndexChanged);
            // 
            // cmbRemote_R1toR16
            // 
            this.cmbRemote_R1toR16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRemote_R1toR16.FormattingEnabled = true;
            this.cmbRemote_R1toR16.Items.AddRange(new object[] {
            "Disabled",
            "DI 1 - DI 4 on Local ZEN-16",
            "DI 1 - DI 16 on Local ZEN-RIO"});
            this.cmbRemote_R1toR16.Location = new System.Drawing.Point(262, 125);
            this.cmbRemote_R1toR16.Name = "cmbRemote_R1toR16";
            this.cmbRemote_R1toR16.Size = new System.Drawing.Size(198, 21);
            this.cmbRemote_R1toR16.TabIndex = 13;
            this.cmbRemote_R1toR16.SelectedIndexChanged += new System.EventHandler(this.Gen_SelectedIndexChanged);
            // 
            // pnlAppDiagram
            // 
            this.pnlAppDiagram.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlAppDiagram.BackgroundImage")));
            this.pnlAppDiagram.Controls.Add(this.pnlLinkStatus);
            this.pnlAppDiagram.Location = new System.Drawing.Point(20, 144);
            this.pnlAppDiagram.Name = "pnlAppDiagram";
            this.pnlAppDiagram.Size = new System.Drawing.Size(435, 139);
            this.pnlAppDiagram.TabIndex = 21;
            // 
            // pnlLinkStatus
            // 
            this.pnlLinkStatus.BackColor = System.Drawing.Color.Transparent;
            this.pnlLinkStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlLinkStatus.BackgroundImage")));
            this.pnlLinkStatus.Location = new System.Drawing.Point(177, 19);
            this.pnlLinkStatus.Name = "pnlLinkStatus";
            this.pnlLinkStatus.Size = new System.Drawing.Size(116, 43);
            this.pnlLinkStatus.TabIndex = 0;
            // 
            // cmbApplication
            // 
            this.cmbApplication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApplication.FormattingEnabled = true;
            this.cmbApplication.Items.AddRange(new object[] {
            "4-20mA Bridge",
            "Mixed Signal Bridge",
            "Expanded Bridge",
            "Remote Data Collector"});
            this.cmbApplication.Location = new System.Drawing.Point(187, 84);
            this.cmbApplication.Name = "cmbApplication";
            this.cmbApplication.Size = new System.Drawing.Size(155, 21);
            this.cmbApplication.TabIndex = 0;
            this.cmbApplication.SelectedIndexChanged += new System.EventHandler(this.cmbApplication_SelectedIndexChanged);
            // 
            // lblRemoteIOConfig
            // 
            this.lblRemoteIOConfig.AutoSize = true;
            this.lblRemoteIOConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemoteIOConfig.Location = new System.Drawing.Point(17, 85);
            this.lblRemoteIOConfig.Name = "lblRemoteIOConfig";
            this.lblRemoteIOConfig.Size = new System.Drawing.Size(167, 17);
            this.lblRemoteIOConfig.TabIndex = 16;
            this.lblRemoteIOConfig.Text = "Remote I/O Configuration";
            this.lblRemoteIOConfig.Click += new System.EventHandler(this.lblRemoteIOConfig_Click);
            // 
            // pnlUnderbar
            // 
            this.pnlUnderbar.BackColor = System.Drawing.Color.DarkGray;
            this.pnlUnderbar.Location = new System.Drawing.Point(20, 76);
            this.pnlUnderbar.Name = "pnlUnderbar";
            this.pnlUnderbar.Size = new System.Drawing.Size(435, 1);
            this.pnlUnderbar.TabIndex = 15;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label9);
            this.panel1.Location = new System.Drawing.Point(20, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 33);
            this.panel1.TabIndex = 14;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(3, 2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(259, 26);
            this.label9.TabIndex = 0;
            this.label9.Text = "Remote I/O Configuration";
            // 
            // cmbConnectionType
            // 
            this.cmbConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConnectionType.FormattingEnabled = true;
            this.cmbConnectionType.Items.AddRange(new object[] {
            "Wired RS485",
            "Cloud or LAN",
            "Wireless LAN"});
            this.cmbConnectionType.Location = new System.Drawing.Point(187, 109);
            this.cmbConnectionType.Name = "cmbConnectionType";
            this.cmbConnectionType.Size = new System.Drawing.Size(155, 21);
            this.cmbConnectionType.TabIndex = 36;
            this.cmbConnectionType.SelectedIndexChanged += new System.EventHandler(this.cmbConnectionType_SelectedIndexChanged);
            // 
            // lblConnType
            // 
            this.lblConnType.AutoSize = true;
            this.lblConnType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnType.Location = new System.Drawing.Point(17, 110);
            this.lblConnType.Name = "lblConnType";
            this.lblConnType.Size = new System.Drawing.Size(115, 17);
            this.lblConnType.TabIndex = 37;
            this.lblConnType.Text = "Connection Type";
            this.lblConnType.Click += new System.EventHandler(this.lblConnType_Click);
            // 
            // pnlConfigureLink
            // 
            this.pnlConfigureLink.BackColor = System.Drawing.Color.Transparent;
            this.pnlConfigureLink.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlConfigureLink.BackgroundImage")));
            this.pnlConfigureLink.Location = new System.Drawing.Point(20, 322);
            this.pnlConfigureLink.Name = "pnlConfigureLink";
            this.pnlConfigureLink.Size = new System.Drawing.Size(119, 28);
            this.pnlConfigureLink.TabIndex = 38;
            this.pnlConfigureLink.Click += new System.EventHandler(this.pnlConfigureLink_Click);
            // 
            // pnlStatusDesc
            // 
            this.pnlStatusDesc.BackColor = System.Drawing.Color.LightGray;
            this.pnlStatusDesc.Controls.Add(this.lblStatusDesc);
            this.pnlStatusDesc.Controls.Add(this.pnlStatusIcon);
            this.pnlStatusDesc.Location = new System.Drawing.Point(20, 289);
            this.pnlStatusDesc.Name = "pnlStatusDesc";
            this.pnlStatusDesc.Size = new System.Drawing.Size(435, 27);
            this.pnlStatusDesc.TabIndex = 39;
            // 
            // lblStatusDesc
            // 
            this.lblStatusDesc.AutoSize = true;
            this.lblStatusDesc.Location = new System.Drawing.Point(28, 6);
            this.lblStatusDesc.MaximumSize = new System.Drawing.Size(400, 0);
            this.lblStatusDesc.Name = "lblStatusDesc";
            this.lblStatusDesc.Size = new System.Drawing.Size(60, 13);
            this.lblStatusDesc.TabIndex = 1;
            this.lblStatusDesc.Text = "Loading ....";
            // 
            // pnlStatusIcon
            // 
            this.pnlStatusIcon.BackColor = System.Drawing.Color.Transparent;
            this.pnlStatusIcon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlStatusIcon.BackgroundImage")));
            this.pnlStatusIcon.Location = new System.Drawing.Point(7, 6);
            this.pnlStatusIcon.Name = "pnlStatusIcon";
            this.pnlStatusIcon.Size = new System.Drawing.Size(15, 15);
            this.pnlStatusIcon.TabIndex = 0;
            // 
            // RemoteIO_Setup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlStatusDesc);
            this.Controls.Add(this.pnlConfigureLink);
            this.Controls.Add(this.pnlOldUI);
            this.Controls.Add(this.pnlAppDiagram);
            this.Controls.Add(this.cmbConnectionType);
            this.Controls.Add(this.lblConnType);
            this.Controls.Add(this.cmbApplication);
            this.Controls.Add(this.lblRemoteIOConfig);
            this.Controls.Add(this.pnlUnderbar);
            this.Controls.Add(this.panel1);
            this.Name = "RemoteIO_Setup";
            this.Size = new System.Drawing.Size(605, 565);
            this.pnlOldUI.ResumeLayout(false);
            this.pnlOldUI.PerformLayout();
            this.pnlAppDiagram.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlStatusDesc.ResumeLayout(false);
            this.pnlStatusDesc.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbLocal_Aux;
        private System.Windows.Forms.ComboBox cmbLocal_R1toR2;
        private System.Windows.Forms.ComboBox cmbLocal_R1toR16;
        private System.Windows.Forms.ComboBox cmbRemote_R1toR16;
        private System.Windows.Forms.ComboBox cmbRemote_R1toR2;
        private System.Windows.Forms.ComboBox cmbRemote_Aux;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlUnderbar;
        private System.Windows.Forms.Label lblRemoteIOConfig;
        private System.Windows.Forms.ComboBox cmbApplication;
        private System.Windows.Forms.Panel pnlAppDiagram;
        private System.Windows.Forms.Panel pnlLinkStatus;
        private System.Windows.Forms.Panel pnlOldUI;
        private System.Windows.Forms.ComboBox cmbConnectionType;
        private System.Windows.Forms.Label lblConnType;
        private System.Windows.Forms.Panel pnlConfigureLink;
        private System.Windows.Forms.Panel pnlStatusDesc;
        private System.Windows.Forms.Label lblStatusDesc;
        private System.Windows.Forms.Panel pnlStatusIcon;
    }
}
