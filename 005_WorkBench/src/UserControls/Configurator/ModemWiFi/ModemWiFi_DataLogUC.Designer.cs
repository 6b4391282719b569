using System;
using System.Windows.Forms;
using WorkBench.DataClasses;

namespace WorkBench.UserControls.Configurator.ModemWiFi
{
    public class ModemWiFi_DataLogUC : BaseTabClassUC
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public ModemWiFi_DataLogUC()
        {
            InitializeComponent();
        }

        #region UI Load / Save

        public override bool LoadUI(ref string err)
        {
            MainUC parentUC = (MainUC)this.Parent.Parent;

            PluginBase deviceConfig = Solnonix.device.pluginBase;
            if (deviceConfig == null)
                return false;
            if (!Solnonix.isSimMode && !deviceConfig.hasBeenRead && !deviceConfig.ReadAllProperties()) return false;   // not read yet (also after an Apply): read from the device

            deviceConfig.emailSendToAdd.SetupTextBoxValueAndMaxLength(txtEmailSendTo);
            deviceConfig.emailSentFromAdd.SetupTextBoxValueAndMaxLength(txtEmailSentFrom);

            deviceConfig.emailUpdateSampleLimit.SetupNumericWithValueAndDefaultLimits(numEmailUpdateSampleLimit);   

            int valEmailUpdateIntv = deviceConfig.emailUpdateIntv.value;

            int valEmailUpdateIntvHr = valEmailUpdateIntv / 60;
            int valEmailUpdateIntvMin = valEmailUpdateIntv % 60;

            numEmailUpdateIntv_Hours.Value = valEmailUpdateIntvHr;
            numEmailUpdateIntv_Minutes.Value = valEmailUpdateIntvMin;
            return true;
        }

        public override bool SaveUI(ref string err)
        {
            MainUC parentUC = (MainUC)this.Parent.Parent;

            PluginBase deviceConfig = Solnonix.deviceAlt.pluginBase;
            if (deviceConfig == null)
                return false;

            deviceConfig.emailSendToAdd.value = txtEmailSendTo.Text;
            deviceConfig.emailSentFromAdd.value = txtEmailSentFrom.Text;

            deviceConfig.emailUpdateSampleLimit.SaveValueFromNumBox(numEmailUpdateSampleLimit);   

            int valEmailUpdateIntvHr = (int)numEmailUpdateIntv_Hours.Value;
            int valEmailUpdateIntvMin = (int)numEmailUpdateIntv_Minutes.Value;
            int valEmailUpdateIntvMins = valEmailUpdateIntvHr * 60 + valEmailUpdateIntvMin;

            deviceConfig.emailUpdateIntv.value = (short)valEmailUpdateIntvMins;

            Solnonix.deviceAlt.pluginAltered = true;
            return true;
        }

        #endregion

        #region General UI Events

        public override void CustomizeHTML() { }

        private void GenEvent_KeyDown(object sender, KeyEventArgs e)
        {
            this.ValueChanged();
        }

        private void GenEvent(object sender, EventArgs e)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModemWiFi_DataLogUC));
            this.txtEmailSentFrom = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.numEmailUpdateSampleLimit = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.numEmailUpdateIntv_Minutes = new System.Windows.Forms.NumericUpDown();
            this.numEmailUpdateIntv_Hours = new System.Windows.Forms.NumericUpDown();
            this.txtEmailSendTo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlEmailUpdates_Underbar = new System.Windows.Forms.Panel();
            this.pnlTitle_EmailUpdates = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numEmailUpdateSampleLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmailUpdateIntv_Minutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmailUpdateIntv_Hours)).BeginInit();
            this.SuspendLayout();
            // 
            // txtEmailSentFrom
            // 
            this.txtEmailSentFrom.Location = new System.Drawing.Point(196, 117);
            this.txtEmailSentFrom.Name = "txtEmailSentFrom";
            this.txtEmailSentFrom.Size = new System.Drawing.Size(206, 20);
            this.txtEmailSentFrom.TabIndex = 61;
            this.txtEmailSentFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GenEvent_KeyDown);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(17, 120);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(124, 13);
            this.label22.TabIndex = 60;
            this.label22.Text = "Email Sent From Address";
            // 
            // numEmailUpdateSampleLimit
            // 
            this.numEmailUpdateSampleLimit.Location = new System.Drawing.Point(196, 169);
            this.numEmailUpdateSampleLimit.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numEmailUpdateSampleLimit.Name = "numEmailUpdateSampleLimit";
            this.numEmailUpdateSampleLimit.Size = new System.Drawing.Size(58, 20);
            this.numEmailUpdateSampleLimit.TabIndex = 59;
            this.numEmailUpdateSampleLimit.ValueChanged += new System.EventHandler(this.GenEvent);
            this.numEmailUpdateSampleLimit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GenEvent_KeyDown);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(359, 145);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(43, 13);
            this.label17.TabIndex = 58;
            this.label17.Text = "minutes";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(256, 145);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 13);
            this.label16.TabIndex = 57;
            this.label16.Text = "hours";
            // 
            // numEmailUpdateIntv_Minutes
            // 
            this.numEmailUpdateIntv_Minutes.Location = new System.Drawing.Point(295, 143);
            this.numEmailUpdateIntv_Minutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numEmailUpdateIntv_Minutes.Name = "numEmailUpdateIntv_Minutes";
            this.numEmailUpdateIntv_Minutes.Size = new System.Drawing.Size(62, 20);
            this.numEmailUpdateIntv_Minutes.TabIndex = 56;
            this.numEmailUpdateIntv_Minutes.ValueChanged += new System.EventHandler(this.GenEvent);
            this.numEmailUpdateIntv_Minutes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GenEvent_KeyDown);
            // 
            // numEmailUpdateIntv_Hours
            // 
            this.numEmailUpdateIntv_Hours.Location = new System.Drawing.Point(196, 143);
            this.numEmailUpdateIntv_Hours.Maximum = new decimal(new int[] {
            540,
            0,
            0,
            0});
            this.numEmailUpdateIntv_Hours.Name = "numEmailUpdateIntv_Hours";
            this.numEmailUpdateIntv_Hours.Size = new System.Drawing.Size(58, 20);
            this.numEmailUpdateIntv_Hours.TabIndex = 55;
            this.numEmailUpdateIntv_Hours.ValueChanged += new System.EventHandler(this.GenEvent);
            this.numEmailUpdateIntv_Hours.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GenEvent_KeyDown);
            // 
            // txtEmailSendTo
            // 
            this.txtEmailSendTo.Location = new System.Drawing.Point(196, 91);
            this.txtEmailSendTo.Name = "txtEmailSendTo";
            this.txtEmailSendTo.Size = new System.Drawing.Size(206, 20);
            this.txtEmailSendTo.TabIndex = 54;
            this.txtEmailSendTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GenEvent_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 171);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 13);
            this.label3.TabIndex = 53;
            this.label3.Text = "Email Update Sample Limit";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 145);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "Email Update Interval";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 13);
            this.label1.TabIndex = 51;
            this.label1.Text = "Email Send To Address";
            // 
            // pnlEmailUpdates_Underbar
            // 
            this.pnlEmailUpdates_Underbar.BackColor = System.Drawing.Color.Gray;
            this.pnlEmailUpdates_Underbar.Location = new System.Drawing.Point(20, 78);
            this.pnlEmailUpdates_Underbar.Name = "pnlEmailUpdates_Underbar";
            this.pnlEmailUpdates_Underbar.Size = new System.Drawing.Size(436, 1);
            this.pnlEmailUpdates_Underbar.TabIndex = 50;
            // 
            // pnlTitle_EmailUpdates
            // 
            this.pnlTitle_EmailUpdates.BackColor = System.Drawing.Color.Transparent;
            this.pnlTitle_EmailUpdates.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTitle_EmailUpdates.BackgroundImage")));
            this.pnlTitle_EmailUpdates.Location = new System.Drawing.Point(20, 55);
            this.pnlTitle_EmailUpdates.Name = "pnlTitle_EmailUpdates";
            this.pnlTitle_EmailUpdates.Size = new System.Drawing.Size(103, 16);
            this.pnlTitle_EmailUpdates.TabIndex = 49;
            // 
            // ModemWiFi_DataLogUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.txtEmailSentFrom);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.numEmailUpdateSampleLimit);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.numEmailUpdateIntv_Minutes);
            this.Controls.Add(this.numEmailUpdateIntv_Hours);
            this.Controls.Add(this.txtEmailSendTo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlEmailUpdates_Underbar);
            this.Controls.Add(this.pnlTitle_EmailUpdates);
            this.Name = "ModemWiFi_DataLogUC";
            this.Size = new System.Drawing.Size(476, 390);
            ((System.ComponentModel.ISupportInitialize)(this.numEmailUpdateSampleLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmailUpdateIntv_Minutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmailUpdateIntv_Hours)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtEmailSentFrom;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown numEmailUpdateSampleLimit;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown numEmailUpdateIntv_Minutes;
        private System.Windows.Forms.NumericUpDown numEmailUpdateIntv_Hours;
        private System.Windows.Forms.TextBox txtEmailSendTo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlTitle_EmailUpdates;
        public System.Windows.Forms.Panel pnlEmailUpdates_Underbar;
    }
}
