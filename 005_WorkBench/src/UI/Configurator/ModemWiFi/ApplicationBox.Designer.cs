namespace WorkBench.UI.Configurator.ModemWiFi
{
    partial class ApplicationBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationBox));
            this.pnlStatusContainer = new System.Windows.Forms.Panel();
            this.pnlContain_DNS = new System.Windows.Forms.Panel();
            this.pnlDNSStatus = new System.Windows.Forms.Panel();
            this.pbDNSRetry = new System.Windows.Forms.PictureBox();
            this.pnlDiagramContainer = new System.Windows.Forms.Panel();
            this.pnlCustomApp = new System.Windows.Forms.Panel();
            this.pnlStatusContainer.SuspendLayout();
            this.pnlContain_DNS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDNSRetry)).BeginInit();
            this.pnlDiagramContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlStatusContainer
            // 
            this.pnlStatusContainer.BackColor = System.Drawing.Color.LightGray;
            this.pnlStatusContainer.Controls.Add(this.pnlContain_DNS);
            this.pnlStatusContainer.Location = new System.Drawing.Point(0, 188);
            this.pnlStatusContainer.Name = "pnlStatusContainer";
            this.pnlStatusContainer.Size = new System.Drawing.Size(435, 31);
            this.pnlStatusContainer.TabIndex = 57;
            //
            // pnlContain_DNS
            // 
            this.pnlContain_DNS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContain_DNS.Controls.Add(this.pnlDNSStatus);
            this.pnlContain_DNS.Controls.Add(this.pbDNSRetry);
            this.pnlContain_DNS.Location = new System.Drawing.Point(255, 0);
            this.pnlContain_DNS.Name = "pnlContain_DNS";
            this.pnlContain_DNS.Size = new System.Drawing.Size(180, 28);
            this.pnlContain_DNS.TabIndex = 0;
            //
            // pnlDNSStatus
            // 
            this.pnlDNSStatus.BackColor = System.Drawing.Color.Transparent;
            this.pnlDNSStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlDNSStatus.BackgroundImage")));
            this.pnlDNSStatus.Location = new System.Drawing.Point(22, 7);
            this.pnlDNSStatus.Name = "pnlDNSStatus";
            this.pnlDNSStatus.Size = new System.Drawing.Size(139, 15);
            this.pnlDNSStatus.TabIndex = 61;
            //
            // pbDNSRetry
            // 
            this.pbDNSRetry.BackColor = System.Drawing.Color.Transparent;
            this.pbDNSRetry.Image = ((System.Drawing.Image)(resources.GetObject("pbDNSRetry.Image")));
            this.pbDNSRetry.Location = new System.Drawing.Point(117, 4);
            this.pbDNSRetry.Name = "pbDNSRetry";
            this.pbDNSRetry.Size = new System.Drawing.Size(56, 20);
            this.pbDNSRetry.TabIndex = 60;
            this.pbDNSRetry.TabStop = false;
            this.pbDNSRetry.Visible = false;
            this.pbDNSRetry.Click += new System.EventHandler(this.pbDNSRetry_Click);
            //
            // pnlDiagramContainer
            // 
            this.pnlDiagramContainer.Controls.Add(this.pnlCustomApp);
            this.pnlDiagramContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlDiagramContainer.Name = "pnlDiagramContainer";
            this.pnlDiagramContainer.Size = new System.Drawing.Size(435, 188);
            this.pnlDiagramContainer.TabIndex = 56;
            //
            // pnlCustomApp
            // 
            this.pnlCustomApp.Location = new System.Drawing.Point(0, 0);
            this.pnlCustomApp.Name = "pnlCustomApp";
            this.pnlCustomApp.Size = new System.Drawing.Size(430, 182);
            this.pnlCustomApp.TabIndex = 0;
            //
            // ApplicationBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlStatusContainer);
            this.Controls.Add(this.pnlDiagramContainer);
            this.Name = "ApplicationBox";
            this.Size = new System.Drawing.Size(435, 219);
            this.pnlStatusContainer.ResumeLayout(false);
            this.pnlContain_DNS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbDNSRetry)).EndInit();
            this.pnlDiagramContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlStatusContainer;
        public System.Windows.Forms.Panel pnlDiagramContainer;
        private System.Windows.Forms.Panel pnlCustomApp;
        private System.Windows.Forms.Panel pnlContain_DNS;
        private System.Windows.Forms.Panel pnlDNSStatus;
        private System.Windows.Forms.PictureBox pbDNSRetry;
    }
}
