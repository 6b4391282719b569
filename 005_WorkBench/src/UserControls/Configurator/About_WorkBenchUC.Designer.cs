namespace WorkBench.UserControls.Configurator
{
    partial class About_WorkBenchUC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About_WorkBenchUC));
            this.lblCopyright = new System.Windows.Forms.Label();
            this.linkLabel_Website = new System.Windows.Forms.LinkLabel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.pnlSupport = new System.Windows.Forms.Panel();
            this.pnlImage = new System.Windows.Forms.Panel();
            this.linkedLabelSupport = new System.Windows.Forms.LinkLabel();
            this.pnlSupport.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Location = new System.Drawing.Point(35, 153);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(35, 13);
            this.lblCopyright.TabIndex = 0;
            this.lblCopyright.Text = "label1";
            // 
            // linkLabel_Website
            // 
            this.linkLabel_Website.AutoSize = true;
            this.linkLabel_Website.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_Website.Location = new System.Drawing.Point(80, 170);
            this.linkLabel_Website.Name = "linkLabel_Website";
            this.linkLabel_Website.Size = new System.Drawing.Size(181, 17);
            this.linkLabel_Website.TabIndex = 3;
            this.linkLabel_Website.TabStop = true;
            this.linkLabel_Website.Text = "www.instrument-maker.example";
            this.linkLabel_Website.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWebsite_LinkClicked);
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(144, 53);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(56, 17);
            this.lblVersion.TabIndex = 4;
            this.lblVersion.Text = "Version";
            // 
            // pnlSupport
            // 
            this.pnlSupport.Controls.Add(this.pnlImage);
            this.pnlSupport.Controls.Add(this.linkedLabelSupport);
            this.pnlSupport.Location = new System.Drawing.Point(125, 193);
            this.pnlSupport.Name = "pnlSupport";
            this.pnlSupport.Size = new System.Drawing.Size(120, 30);
            this.pnlSupport.TabIndex = 8;
            // 
            // pnlImage
            // 
            this.pnlImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlImage.BackgroundImage")));
            this.pnlImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlImage.Location = new System.Drawing.Point(100, 6);
            this.pnlImage.Name = "pnlImage";
            this.pnlImage.Size = new System.Drawing.Size(13, 14);
            this.pnlImage.TabIndex = 9;
            this.pnlImage.Click += new System.EventHandler(this.imgSupportPortalIcon_Clicked);
            // 
            // linkedLabelSupport
            // 
            this.linkedLabelSupport.AutoSize = true;
            this.linkedLabelSupport.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkedLabelSupport.Location = new System.Drawing.Point(3, 3);
            this.linkedLabelSupport.Name = "linkedLabelSupport";
            this.linkedLabelSupport.Size = new System.Drawing.Size(99, 17);
            this.linkedLabelSupport.TabIndex = 8;
            this.linkedLabelSupport.TabStop = true;
            this.linkedLabelSupport.Text = "Support Portal";
            this.linkedLabelSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkedLabelSupport_Clicked);
            // 
            // About_WorkBenchUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.pnlSupport);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.linkLabel_Website);
            this.Controls.Add(this.lblCopyright);
            this.Name = "About_WorkBenchUC";
            this.Size = new System.Drawing.Size(378, 236);
            this.Load += new System.EventHandler(this.About_WorkBench_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.About_WorkBenchUC_KeyDown);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.About_WorkBenchUC_DoubleClick);
            this.pnlSupport.ResumeLayout(false);
            this.pnlSupport.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.LinkLabel linkLabel_Website;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Panel pnlSupport;
        private System.Windows.Forms.LinkLabel linkedLabelSupport;
        private System.Windows.Forms.Panel pnlImage;
    }
}
