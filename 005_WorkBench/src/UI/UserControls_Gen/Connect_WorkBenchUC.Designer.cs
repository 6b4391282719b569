namespace WorkBench.UI.UserControls_Gen {
    partial class Connect_WorkBenchUC {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Connect_WorkBenchUC));
            this.pnlConnect = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlConnect
            // 
            this.pnlConnect.BackColor = System.Drawing.Color.Transparent;
            this.pnlConnect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlConnect.BackgroundImage")));
            this.pnlConnect.Location = new System.Drawing.Point(20, 10);
            this.pnlConnect.Name = "pnlConnect";
            this.pnlConnect.Size = new System.Drawing.Size(133, 40);
            this.pnlConnect.TabIndex = 80;
            this.pnlConnect.Click += new System.EventHandler(this.pnlConnect_Click);
            // 
            // Connect_WorkBenchUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlConnect);
            this.Name = "Connect_WorkBenchUC";
            this.Size = new System.Drawing.Size(476, 63);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlConnect;
    }
}
