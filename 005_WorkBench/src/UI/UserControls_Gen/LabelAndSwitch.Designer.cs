namespace WorkBench.UI.UserControls_Gen {
    partial class LabelAndSwitch {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LabelAndSwitch));
            this.label1 = new System.Windows.Forms.Label();
            this.pnlSwitch = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(-3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // pnlSwitch
            // 
            this.pnlSwitch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSwitch.BackgroundImage")));
            this.pnlSwitch.Location = new System.Drawing.Point(81, 0);
            this.pnlSwitch.Name = "pnlSwitch";
            this.pnlSwitch.Size = new System.Drawing.Size(50, 23);
            this.pnlSwitch.TabIndex = 1;
            this.pnlSwitch.Click += new System.EventHandler(this.pnlSwitch_Click);
            // 
            // LabelAndSwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlSwitch);
            this.Controls.Add(this.label1);
            this.Name = "LabelAndSwitch";
            this.Size = new System.Drawing.Size(142, 25);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlSwitch;
    }
}
