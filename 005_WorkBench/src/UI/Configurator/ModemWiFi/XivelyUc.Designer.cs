namespace WorkBench.UI.Configurator.ModemWiFi
{
    partial class XivelyUc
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XivelyUc));
            this.pnlContainer_UpdateInterval = new System.Windows.Forms.Panel();
            this.dtpUpdateTime = new System.Windows.Forms.DateTimePicker();
            this.cmbUpdateInterval = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlLogging_Underline = new System.Windows.Forms.Panel();
            this.pnlContainer_XivelyTitle = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlUnderbar_Title = new System.Windows.Forms.Panel();
            this.pnlContainer_UpdateInterval.SuspendLayout();
            this.pnlContainer_XivelyTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer_UpdateInterval
            // 
            this.pnlContainer_UpdateInterval.Controls.Add(this.dtpUpdateTime);
            this.pnlContainer_UpdateInterval.Controls.Add(this.cmbUpdateInterval);
            this.pnlContainer_UpdateInterval.Controls.Add(this.label1);
            this.pnlContainer_UpdateInterval.Controls.Add(this.label6);
            this.pnlContainer_UpdateInterval.Controls.Add(this.pnlLogging_Underline);
            this.pnlContainer_UpdateInterval.Location = new System.Drawing.Point(0, 105);
            this.pnlContainer_UpdateInterval.Name = "pnlContainer_UpdateInterval";
            this.pnlContainer_UpdateInterval.Size = new System.Drawing.Size(476, 64);
            this.pnlContainer_UpdateInterval.TabIndex = 54;
            // 
            // dtpUpdateTime
            // 
            this.dtpUpdateTime.CustomFormat = "hh:mm tt";
            this.dtpUpdateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpUpdateTime.Location = new System.Drawing.Point(277, 40);
            this.dtpUpdateTime.Name = "dtpUpdateTime";
            this.dtpUpdateTime.ShowUpDown = true;
            this.dtpUpdateTime.Size = new System.Drawing.Size(81, 20);
            this.dtpUpdateTime.TabIndex = 47;
            this.dtpUpdateTime.Value = new System.DateTime(2016, 11, 16, 13, 25, 0, 0);
            this.dtpUpdateTime.Visible = false;
            this.dtpUpdateTime.ValueChanged += new System.EventHandler(this.dtpUpdateTime_ValueChanged);
            this.dtpUpdateTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpUpdateTime_KeyDown);
            // 
            // cmbUpdateInterval
            // 
            this.cmbUpdateInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUpdateInterval.FormattingEnabled = true;
            this.cmbUpdateInterval.Items.AddRange(new object[] {
            "Never",
            "1 minute",
            "2 minutes",
            "5 minutes",
            "10 minutes",
            "15 minutes",
            "20 minutes",
            "30 minutes",
            "1 hour",
            "2 hours",
            "3 hours",
            "4 hours",
            "6 hours",
            "8 hours",
            "12 hours",
            "Once a day at ..."});
            this.cmbUpdateInterval.Location = new System.Drawing.Point(122, 39);
            this.cmbUpdateInterval.Name = "cmbUpdateInterval";
            this.cmbUpdateInterval.Size = new System.Drawing.Size(147, 21);
            this.cmbUpdateInterval.TabIndex = 46;
            this.cmbUpdateInterval.SelectedIndexChanged += new System.EventHandler(this.cmbUpdateInterval_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 45;
            this.label1.Text = "Update Interval";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(17, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 17);
            this.label6.TabIndex = 44;
            this.label6.Text = "Update Settings";
            // 
            // pnlLogging_Underline
            // 
            this.pnlLogging_Underline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLogging_Underline.BackColor = System.Drawing.Color.Gray;
            this.pnlLogging_Underline.Location = new System.Drawing.Point(20, 26);
            this.pnlLogging_Underline.Name = "pnlLogging_Underline";
            this.pnlLogging_Underline.Size = new System.Drawing.Size(436, 1);
            this.pnlLogging_Underline.TabIndex = 43;
            // 
            // pnlContainer_XivelyTitle
            // 
            this.pnlContainer_XivelyTitle.Controls.Add(this.panel1);
            this.pnlContainer_XivelyTitle.Controls.Add(this.pnlUnderbar_Title);
            this.pnlContainer_XivelyTitle.Location = new System.Drawing.Point(0, 33);
            this.pnlContainer_XivelyTitle.Name = "pnlContainer_XivelyTitle";
            this.pnlContainer_XivelyTitle.Size = new System.Drawing.Size(476, 62);
            this.pnlContainer_XivelyTitle.TabIndex = 57;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Location = new System.Drawing.Point(20, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(98, 39);
            this.panel1.TabIndex = 11;
            // 
            // pnlUnderbar_Title
            // 
            this.pnlUnderbar_Title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlUnderbar_Title.BackColor = System.Drawing.Color.Gray;
            this.pnlUnderbar_Title.Location = new System.Drawing.Point(23, 50);
            this.pnlUnderbar_Title.Name = "pnlUnderbar_Title";
            this.pnlUnderbar_Title.Size = new System.Drawing.Size(436, 1);
            this.pnlUnderbar_Title.TabIndex = 10;
            // 
            // XivelyUc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlContainer_XivelyTitle);
            this.Controls.Add(this.pnlContainer_UpdateInterval);
            this.Name = "Xively";
            this.Size = new System.Drawing.Size(476, 331);
            this.pnlContainer_UpdateInterval.ResumeLayout(false);
            this.pnlContainer_UpdateInterval.PerformLayout();
            this.pnlContainer_XivelyTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComboBoxMapper<short> mapUpdateInterval;
        private System.Windows.Forms.Panel pnlContainer_UpdateInterval;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Panel pnlLogging_Underline;
        private System.Windows.Forms.Panel pnlContainer_XivelyTitle;
        public System.Windows.Forms.Panel pnlUnderbar_Title;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbUpdateInterval;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpUpdateTime;
    }
}
