namespace WorkBench.UI.Connection {
    partial class Connect_Prog {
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
            this.lblCOM = new System.Windows.Forms.Label();
            this.cmbCOM = new System.Windows.Forms.ComboBox();
            this.lblStationId = new System.Windows.Forms.Label();
            this.lblStationIdValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblCOM
            // 
            this.lblCOM.AutoSize = true;
            this.lblCOM.Location = new System.Drawing.Point(20, 23);
            this.lblCOM.Name = "lblCOM";
            this.lblCOM.Size = new System.Drawing.Size(56, 13);
            this.lblCOM.TabIndex = 0;
            this.lblCOM.Text = "COM Port:";
            // 
            // cmbCOM
            // 
            this.cmbCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCOM.FormattingEnabled = true;
            this.cmbCOM.Location = new System.Drawing.Point(132, 20);
            this.cmbCOM.Name = "cmbCOM";
            this.cmbCOM.Size = new System.Drawing.Size(150, 21);
            this.cmbCOM.TabIndex = 1;
            // 
            // lblStationId
            // 
            this.lblStationId.AutoSize = true;
            this.lblStationId.Location = new System.Drawing.Point(20, 56);
            this.lblStationId.Name = "lblStationId";
            this.lblStationId.Size = new System.Drawing.Size(57, 13);
            this.lblStationId.TabIndex = 2;
            this.lblStationId.Text = "Station ID:";
            // 
            // lblStationIdValue
            // 
            this.lblStationIdValue.AutoSize = true;
            this.lblStationIdValue.ForeColor = System.Drawing.Color.DimGray;
            this.lblStationIdValue.Location = new System.Drawing.Point(132, 56);
            this.lblStationIdValue.Name = "lblStationIdValue";
            this.lblStationIdValue.Size = new System.Drawing.Size(13, 13);
            this.lblStationIdValue.TabIndex = 3;
            this.lblStationIdValue.Text = "1";
            // 
            // Connect_Prog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblStationIdValue);
            this.Controls.Add(this.lblStationId);
            this.Controls.Add(this.cmbCOM);
            this.Controls.Add(this.lblCOM);
            this.Name = "Connect_Prog";
            this.Size = new System.Drawing.Size(476, 80);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCOM;
        public System.Windows.Forms.ComboBox cmbCOM;
        private System.Windows.Forms.Label lblStationId;
        private System.Windows.Forms.Label lblStationIdValue;
    }
}
