namespace WorkBench.UI.UserControls_Gen {
    partial class Simulator_DeviceContainer {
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
            this.pnlRadio = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pnlRadio
            // 
            this.pnlRadio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlRadio.Location = new System.Drawing.Point(5, 14);
            this.pnlRadio.Name = "pnlRadio";
            this.pnlRadio.Size = new System.Drawing.Size(15, 15);
            this.pnlRadio.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(24, 5);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(104, 34);
            this.lblName.TabIndex = 1;
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Simulator_DeviceContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.pnlRadio);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "Simulator_DeviceContainer";
            this.Size = new System.Drawing.Size(132, 45);
            this.Click += new System.EventHandler(this.Tile_Click);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlRadio;
        private System.Windows.Forms.Label lblName;
    }
}
