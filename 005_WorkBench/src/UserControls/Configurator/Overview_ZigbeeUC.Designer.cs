namespace WorkBench.UserControls.Configurator
{
    partial class Overview_ZigbeeUC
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
            this.lblNodeInfo = new System.Windows.Forms.Label();
            this.pnlNodeInfoUnderline = new System.Windows.Forms.Panel();
            this.pnlSafetyWarning = new System.Windows.Forms.Panel();
            this.lblSafetyWarning = new System.Windows.Forms.Label();
            this.pnlSafetyWarning.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNodeInfo
            // 
            this.lblNodeInfo.AutoSize = true;
            this.lblNodeInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblNodeInfo.Location = new System.Drawing.Point(20, 20);
            this.lblNodeInfo.Name = "lblNodeInfo";
            this.lblNodeInfo.Size = new System.Drawing.Size(129, 17);
            this.lblNodeInfo.TabIndex = 0;
            this.lblNodeInfo.Text = "Node Information";
            // 
            // pnlNodeInfoUnderline
            // 
            this.pnlNodeInfoUnderline.BackColor = System.Drawing.Color.DimGray;
            this.pnlNodeInfoUnderline.Location = new System.Drawing.Point(20, 43);
            this.pnlNodeInfoUnderline.Name = "pnlNodeInfoUnderline";
            this.pnlNodeInfoUnderline.Size = new System.Drawing.Size(436, 1);
            this.pnlNodeInfoUnderline.TabIndex = 1;
            // 
            // pnlSafetyWarning
            // 
            this.pnlSafetyWarning.Controls.Add(this.lblSafetyWarning);
            this.pnlSafetyWarning.Location = new System.Drawing.Point(20, 60);
            this.pnlSafetyWarning.Name = "pnlSafetyWarning";
            this.pnlSafetyWarning.Size = new System.Drawing.Size(436, 40);
            this.pnlSafetyWarning.TabIndex = 2;
            this.pnlSafetyWarning.Visible = false;
            // 
            // lblSafetyWarning
            // 
            this.lblSafetyWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSafetyWarning.ForeColor = System.Drawing.Color.Firebrick;
            this.lblSafetyWarning.Name = "lblSafetyWarning";
            this.lblSafetyWarning.TabIndex = 0;
            this.lblSafetyWarning.Text = "The settings have been written to the node.";
            // 
            // Overview_ZigbeeUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlSafetyWarning);
            this.Controls.Add(this.pnlNodeInfoUnderline);
            this.Controls.Add(this.lblNodeInfo);
            this.Name = "Overview_ZigbeeUC";
            this.Size = new System.Drawing.Size(476, 400);
            this.pnlSafetyWarning.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNodeInfo;
        public System.Windows.Forms.Panel pnlNodeInfoUnderline;
        public System.Windows.Forms.Panel pnlSafetyWarning;
        private System.Windows.Forms.Label lblSafetyWarning;
    }
}
