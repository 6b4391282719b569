namespace WorkBench.UserControls.Configurator
{
    partial class Connect_ToolBoxUC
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
            this.pnlCompatDev = new System.Windows.Forms.Panel();
            this.lblCompatDevs = new System.Windows.Forms.Label();
            this.pnlCompatDevs_Underline = new System.Windows.Forms.Panel();
            this.lblCompatDevsList = new System.Windows.Forms.Label();
            this.btnConnect = new System.Windows.Forms.Button();
            this.pnlCompatDev.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCompatDev
            // 
            this.pnlCompatDev.Controls.Add(this.lblCompatDevsList);
            this.pnlCompatDev.Controls.Add(this.pnlCompatDevs_Underline);
            this.pnlCompatDev.Controls.Add(this.lblCompatDevs);
            this.pnlCompatDev.Location = new System.Drawing.Point(20, 20);
            this.pnlCompatDev.Name = "pnlCompatDev";
            this.pnlCompatDev.Size = new System.Drawing.Size(436, 110);
            this.pnlCompatDev.TabIndex = 0;
            // 
            // lblCompatDevs
            // 
            this.lblCompatDevs.AutoSize = true;
            this.lblCompatDevs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblCompatDevs.Location = new System.Drawing.Point(0, 5);
            this.lblCompatDevs.Name = "lblCompatDevs";
            this.lblCompatDevs.Size = new System.Drawing.Size(151, 17);
            this.lblCompatDevs.TabIndex = 0;
            this.lblCompatDevs.Text = "Compatible Devices";
            // 
            // pnlCompatDevs_Underline
            // 
            this.pnlCompatDevs_Underline.BackColor = System.Drawing.Color.DimGray;
            this.pnlCompatDevs_Underline.Location = new System.Drawing.Point(0, 28);
            this.pnlCompatDevs_Underline.Name = "pnlCompatDevs_Underline";
            this.pnlCompatDevs_Underline.Size = new System.Drawing.Size(436, 1);
            this.pnlCompatDevs_Underline.TabIndex = 1;
            // 
            // lblCompatDevsList
            // 
            this.lblCompatDevsList.ForeColor = System.Drawing.Color.DimGray;
            this.lblCompatDevsList.Location = new System.Drawing.Point(0, 38);
            this.lblCompatDevsList.Name = "lblCompatDevsList";
            this.lblCompatDevsList.Size = new System.Drawing.Size(436, 60);
            this.lblCompatDevsList.TabIndex = 2;
            this.lblCompatDevsList.Text = "Connect the device to a USB port with its programming cable, then click Connect.";
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(20, 145);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(133, 35);
            this.btnConnect.TabIndex = 1;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // Connect_ToolBoxUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.pnlCompatDev);
            this.Name = "Connect_ToolBoxUC";
            this.Size = new System.Drawing.Size(476, 200);
            this.pnlCompatDev.ResumeLayout(false);
            this.pnlCompatDev.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Panel pnlCompatDev;
        private System.Windows.Forms.Label lblCompatDevs;
        public System.Windows.Forms.Panel pnlCompatDevs_Underline;
        private System.Windows.Forms.Label lblCompatDevsList;
        private System.Windows.Forms.Button btnConnect;
    }
}
