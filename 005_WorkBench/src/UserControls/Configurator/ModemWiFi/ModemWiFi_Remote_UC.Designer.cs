using System;
using System.Drawing;
using System.Windows.Forms;
using WorkBench.DataClasses;

namespace WorkBench.UserControls.Configurator.ModemWiFi
{
    public class ModemWiFi_Remote_UC : BaseTabClassUC
    {
        string dynMatchDomain = "dynupdate.no-ip.com";
        string dynMatchIP = "8.23.224.120";

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public ModemWiFi_Remote_UC()
        {
            InitializeComponent();
        }

        #region UI Load / Save

        public override bool LoadUI(ref string err)
        {
            PluginBase deviceConfig = Solnonix.device.pluginBase;
            if (deviceConfig == null)
                return false;
            if (!Solnonix.isSimMode && !deviceConfig.hasBeenRead && !deviceConfig.ReadAllProperties()) return false;   // not read yet (also after an Apply): read from the device

            Image oldSwitchImage = pnlEnableDynDNS.BackgroundImage;
            if (deviceConfig.dynDNSEnabled)
            {
                pnlEnableDynDNS.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + "switch_On.png");
                pnlEnableDynDNS.Tag = "1";
            }
            else
            {
                pnlEnableDynDNS.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + "switch_Off.png");
                pnlEnableDynDNS.Tag = "0";
            }

            if (oldSwitchImage != null)
                oldSwitchImage.Dispose();

            if (deviceConfig.dynDNSServiceProv.value == dynMatchDomain || deviceConfig.dynDNSServiceProv.value == dynMatchIP)
                cmbDynDNS_ServiceProv.SelectedIndex = 0;

            deviceConfig.dynDNSHostName.SetupTextBoxValueAndMaxLength(txtDynDNS_HostName);
            txtDynDNS_UserName.Text = deviceConfig.dynDNSUserName;
            txtDynDNS_Password.Text = deviceConfig.dynDNSPassword;
            deviceConfig.myIP.SetupTextBoxValueAndMaxLength(txtMyIP);

            return true;
        }

        public override bool SaveUI(ref string err)
        {
            MainUC parentUC = (MainUC)this.Parent.Parent;

            PluginBase deviceConfig = Solnonix.deviceAlt.pluginBase;
            if (deviceConfig == null)
                return false;

            deviceConfig.dynDNSEnabled = (pnlEnableDynDNS.Tag.ToString() == "1");
            if (cmbDynDNS_ServiceProv.SelectedIndex == 0)
            {
                if (Solnonix.deviceAlt.hasWifi)   // This checks the connection type
                    deviceConfig.dynDNSServiceProv.value = dynMatchIP;
                else
                    deviceConfig.dynDNSServiceProv.value = dynMatchDomain;
            }
            deviceConfig.dynDNSHostName.value = txtDynDNS_HostName.Text;
            deviceConfig.dynDNSUserName = txtDynDNS_UserName.Text;
            deviceConfig.dynDNSPassword = txtDynDNS_Password.Text;

            Solnonix.deviceAlt.pluginAltered = true;
            return true;
        }

        #endregion

        #region General UI Events

        public override void CustomizeHTML() { }

        private void pnlEnableDynDNS_MouseClick(object sender, MouseEventArgs e)
        {
            Image oldSwitchImage = pnlEnableDynDNS.BackgroundImage;
            if (pnlEnableDynDNS.Tag.ToString() == "1")
            {
                pnlEnableDynDNS.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + "switch_Off.png");
                pnlEnableDynDNS.Tag = "0";
            }
            else
            {
                pnlEnableDynDNS.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + "switch_On.png");
                pnlEnableDynDNS.Tag = "1";
            }
            if (oldSwitchImage != null)
                oldSwitchImage.Dispose();
            this.ValueChanged();
        }

        private void cmbDynDNS_ServiceProv_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ValueChanged();
        }

        private void txtDynDNS_HostName_KeyDown(object sender, KeyEventArgs e)
        {
            this.ValueChanged();
        }

        private void txtDynDNS_UserName_KeyDown(object sender, KeyEventArgs e)
        {
            this.ValueChanged();
        }

        private void txtDynDNS_Password_KeyDown(object sender, KeyEventArgs e)
        {
            this.ValueChanged();
        }

        #endregion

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModemWiFi_Remote_UC));
            this.pnlEnableDynDNS = new System.Windows.Forms.Panel();
            this.cmbDynDNS_ServiceProv = new System.Windows.Forms.ComboBox();
            this.txtDynDNS_Password = new System.Windows.Forms.TextBox();
            this.txtDynDNS_UserName = new System.Windows.Forms.TextBox();
            this.txtDynDNS_HostName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pnlUnderbar = new System.Windows.Forms.Panel();
            this.pnlTitle_DynamicDNS = new System.Windows.Forms.Panel();
            this.lblMyIP = new System.Windows.Forms.Label();
            this.txtMyIP = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // pnlEnableDynDNS
            // 
            this.pnlEnableDynDNS.BackColor = System.Drawing.Color.Transparent;
            this.pnlEnableDynDNS.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlEnableDynDNS.BackgroundImage")));
            this.pnlEnableDynDNS.Location = new System.Drawing.Point(196, 88);
            this.pnlEnableDynDNS.Name = "pnlEnableDynDNS";
            this.pnlEnableDynDNS.Size = new System.Drawing.Size(50, 23);
            this.pnlEnableDynDNS.TabIndex = 58;
            this.pnlEnableDynDNS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlEnableDynDNS_MouseClick);
            // 
            // cmbDynDNS_ServiceProv
            // 
            this.cmbDynDNS_ServiceProv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDynDNS_ServiceProv.FormattingEnabled = true;
            this.cmbDynDNS_ServiceProv.Items.AddRange(new object[] {
            "no-ip.com"});
            this.cmbDynDNS_ServiceProv.Location = new System.Drawing.Point(196, 117);
            this.cmbDynDNS_ServiceProv.Name = "cmbDynDNS_ServiceProv";
            this.cmbDynDNS_ServiceProv.Size = new System.Drawing.Size(206, 21);
            this.cmbDynDNS_ServiceProv.TabIndex = 57;
            this.cmbDynDNS_ServiceProv.SelectedIndexChanged += new System.EventHandler(this.cmbDynDNS_ServiceProv_SelectedIndexChanged);
            // 
            // txtDynDNS_Password
            // 
            this.txtDynDNS_Password.Location = new System.Drawing.Point(196, 196);
            this.txtDynDNS_Password.Name = "txtDynDNS_Password";
            this.txtDynDNS_Password.PasswordChar = '*';
            this.txtDynDNS_Password.Size = new System.Drawing.Size(206, 20);
            this.txtDynDNS_Password.TabIndex = 56;
            this.txtDynDNS_Password.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDynDNS_Password_KeyDown);
            // 
            // txtDynDNS_UserName
            // 
            this.txtDynDNS_UserName.Location = new System.Drawing.Point(196, 170);
            this.txtDynDNS_UserName.Name = "txtDynDNS_UserName";
            this.txtDynDNS_UserName.Size = new System.Drawing.Size(206, 20);
            this.txtDynDNS_UserName.TabIndex = 55;
            this.txtDynDNS_UserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDynDNS_UserName_KeyDown);
            // 
            // txtDynDNS_HostName
            // 
            this.txtDynDNS_HostName.Location = new System.Drawing.Point(196, 144);
            this.txtDynDNS_HostName.Name = "txtDynDNS_HostName";
            this.txtDynDNS_HostName.Size = new System.Drawing.Size(206, 20);
            this.txtDynDNS_HostName.TabIndex = 54;
            this.txtDynDNS_HostName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDynDNS_HostName_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(17, 199);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 13);
            this.label11.TabIndex = 53;
            this.label11.Text = "Password";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(17, 173);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 13);
            this.label12.TabIndex = 52;
            this.label12.Text = "User Name";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(17, 147);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 13);
            this.label13.TabIndex = 51;
            this.label13.Text = "Host Name";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(17, 120);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(116, 13);
            this.label14.TabIndex = 50;
            this.label14.Text = "Dynamic DNS Provider";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(17, 94);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 13);
            this.label15.TabIndex = 49;
            this.label15.Text = "Enable Dynamic DNS";
            // 
            // pnlUnderbar
            // 
            this.pnlUnderbar.BackColor = System.Drawing.Color.Gray;
            this.pnlUnderbar.Location = new System.Drawing.Point(20, 78);
            this.pnlUnderbar.Name = "pnlUnderbar";
            this.pnlUnderbar.Size = new System.Drawing.Size(436, 1);
            this.pnlUnderbar.TabIndex = 48;
            // 
            // pnlTitle_DynamicDNS
            // 
            this.pnlTitle_DynamicDNS.BackColor = System.Drawing.Color.Transparent;
            this.pnlTitle_DynamicDNS.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTitle_DynamicDNS.BackgroundImage")));
            this.pnlTitle_DynamicDNS.Location = new System.Drawing.Point(20, 55);
            this.pnlTitle_DynamicDNS.Name = "pnlTitle_DynamicDNS";
            this.pnlTitle_DynamicDNS.Size = new System.Drawing.Size(93, 16);
            this.pnlTitle_DynamicDNS.TabIndex = 47;
            // 
            // lblMyIP
            // 
            this.lblMyIP.AutoSize = true;
            this.lblMyIP.Location = new System.Drawing.Point(17, 225);
            this.lblMyIP.Name = "lblMyIP";
            this.lblMyIP.Size = new System.Drawing.Size(90, 13);
            this.lblMyIP.TabIndex = 59;
            this.lblMyIP.Text = "Public IP Address";
            // 
            // txtMyIP
            // 
            this.txtMyIP.Location = new System.Drawing.Point(196, 222);
            this.txtMyIP.MaxLength = 30;
            this.txtMyIP.Name = "txtMyIP";
            this.txtMyIP.ReadOnly = true;
            this.txtMyIP.Size = new System.Drawing.Size(206, 20);
            this.txtMyIP.TabIndex = 60;
            // 
            // ModemWiFi_DynDNS_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblMyIP);
            this.Controls.Add(this.txtMyIP);
            this.Controls.Add(this.pnlEnableDynDNS);
            this.Controls.Add(this.cmbDynDNS_ServiceProv);
            this.Controls.Add(this.txtDynDNS_Password);
            this.Controls.Add(this.txtDynDNS_UserName);
            this.Controls.Add(this.txtDynDNS_HostName);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.pnlUnderbar);
            this.Controls.Add(this.pnlTitle_DynamicDNS);
            this.Name = "ModemWiFi_DynDNS_UC";
            this.Size = new System.Drawing.Size(476, 295);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlEnableDynDNS;
        private System.Windows.Forms.ComboBox cmbDynDNS_ServiceProv;
        private System.Windows.Forms.TextBox txtDynDNS_Password;
        private System.Windows.Forms.TextBox txtDynDNS_UserName;
        private System.Windows.Forms.TextBox txtDynDNS_HostName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel pnlTitle_DynamicDNS;
        public System.Windows.Forms.Panel pnlUnderbar;
        private System.Windows.Forms.Label lblMyIP;
        private System.Windows.Forms.TextBox txtMyIP;
    }
}
