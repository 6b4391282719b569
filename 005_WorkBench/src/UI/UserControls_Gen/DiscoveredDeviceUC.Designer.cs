namespace WorkBench.UI.UserControls_Gen {
    partial class DiscoveredDevice {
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
            this.pnlType = new System.Windows.Forms.Panel();
            this.radioButton = new System.Windows.Forms.RadioButton();
            this.pnlUnderline = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlType
            // 
            this.pnlType.Location = new System.Drawing.Point(420, 4);
            this.pnlType.Name = "pnlType";
            this.pnlType.Size = new System.Drawing.Size(15, 13);
            this.pnlType.TabIndex = 2;
            // 
            // radioButton
            // 
            this.radioButton.AutoSize = true;
            this.radioButton.Location = new System.Drawing.Point(132, 1);
            this.radioButton.Name = "radioButton";
            this.radioButton.Size = new System.Drawing.Size(85, 17);
            this.radioButton.TabIndex = 3;
            this.radioButton.TabStop = true;
            this.radioButton.Text = "radioButton1";
            this.radioButton.UseVisualStyleBackColor = true;
            this.radioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // pnlUnderline
            // 
            this.pnlUnderline.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlUnderline.Location = new System.Drawing.Point(132, 21);
            this.pnlUnderline.Name = "pnlUnderline";
            this.pnlUnderline.Size = new System.Drawing.Size(304, 1);
            this.pnlUnderline.TabIndex = 4;
            // 
            // DiscoveredDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlType);
            this.Controls.Add(this.pnlUnderline);
            this.Controls.Add(this.radioButton);
            this.Name = "DiscoveredDevice";
            this.Size = new System.Drawing.Size(444, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnlType;
        private System.Windows.Forms.RadioButton radioButton;
        private System.Windows.Forms.Panel pnlUnderline;
    }
}
