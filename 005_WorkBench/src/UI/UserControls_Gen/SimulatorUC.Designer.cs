namespace WorkBench.UI.UserControls_Gen {
    partial class SimulatorUC {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimulatorUC));
            this.pnlTitleUnderline = new System.Windows.Forms.Panel();
            this.pnlSimulate = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlTitleUnderline
            // 
            this.pnlTitleUnderline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTitleUnderline.BackColor = System.Drawing.Color.DimGray;
            this.pnlTitleUnderline.Location = new System.Drawing.Point(20, 42);
            this.pnlTitleUnderline.Name = "pnlTitleUnderline";
            this.pnlTitleUnderline.Size = new System.Drawing.Size(570, 1);
            this.pnlTitleUnderline.TabIndex = 10;
            // 
            // pnlSimulate
            // 
            this.pnlSimulate.BackColor = System.Drawing.Color.Transparent;
            this.pnlSimulate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSimulate.BackgroundImage")));
            this.pnlSimulate.Location = new System.Drawing.Point(20, 121);
            this.pnlSimulate.Name = "pnlSimulate";
            this.pnlSimulate.Size = new System.Drawing.Size(133, 40);
            this.pnlSimulate.TabIndex = 9;
            this.pnlSimulate.Click += new System.EventHandler(this.pnlSimulate_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Location = new System.Drawing.Point(20, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(236, 16);
            this.panel1.TabIndex = 11;
            // 
            // SimulatorUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlTitleUnderline);
            this.Controls.Add(this.pnlSimulate);
            this.Name = "SimulatorUC";
            this.Size = new System.Drawing.Size(610, 778);
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Panel pnlTitleUnderline;
        private System.Windows.Forms.Panel pnlSimulate;
        private System.Windows.Forms.Panel panel1;
    }
}
