namespace WorkBench.UserControls.Configurator
{
    partial class IOStatus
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pnlLocal = new System.Windows.Forms.Panel();
            this.lblLocal = new System.Windows.Forms.Label();
            this.pnlLocalUnderbar = new System.Windows.Forms.Panel();
            this.pnlRemote = new System.Windows.Forms.Panel();
            this.lblRemote = new System.Windows.Forms.Label();
            this.pnlRemoteUnderbar = new System.Windows.Forms.Panel();
            this.pnlLocal.SuspendLayout();
            this.pnlRemote.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLocal
            // 
            this.pnlLocal.Controls.Add(this.lblLocal);
            this.pnlLocal.Controls.Add(this.pnlLocalUnderbar);
            this.pnlLocal.Location = new System.Drawing.Point(0, 0);
            this.pnlLocal.Name = "pnlLocal";
            this.pnlLocal.Size = new System.Drawing.Size(320, 200);
            this.pnlLocal.TabIndex = 0;
            // 
            // lblLocal
            // 
            this.lblLocal.AutoSize = true;
            this.lblLocal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblLocal.Location = new System.Drawing.Point(8, 4);
            this.lblLocal.Name = "lblLocal";
            this.lblLocal.Text = "Local";
            // 
            // pnlLocalUnderbar
            // 
            this.pnlLocalUnderbar.BackColor = System.Drawing.Color.Silver;
            this.pnlLocalUnderbar.Location = new System.Drawing.Point(8, 24);
            this.pnlLocalUnderbar.Name = "pnlLocalUnderbar";
            this.pnlLocalUnderbar.Size = new System.Drawing.Size(300, 2);
            this.pnlLocalUnderbar.TabIndex = 1;
            // 
            // pnlRemote
            // 
            this.pnlRemote.Controls.Add(this.lblRemote);
            this.pnlRemote.Controls.Add(this.pnlRemoteUnderbar);
            this.pnlRemote.Location = new System.Drawing.Point(0, 205);
            this.pnlRemote.Name = "pnlRemote";
            this.pnlRemote.Size = new System.Drawing.Size(320, 200);
            this.pnlRemote.TabIndex = 1;
            // 
            // lblRemote
            // 
            this.lblRemote.AutoSize = true;
            this.lblRemote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblRemote.Location = new System.Drawing.Point(8, 4);
            this.lblRemote.Name = "lblRemote";
            this.lblRemote.Text = "Remote";
            // 
            // pnlRemoteUnderbar
            // 
            this.pnlRemoteUnderbar.BackColor = System.Drawing.Color.Silver;
            this.pnlRemoteUnderbar.Location = new System.Drawing.Point(8, 24);
            this.pnlRemoteUnderbar.Name = "pnlRemoteUnderbar";
            this.pnlRemoteUnderbar.Size = new System.Drawing.Size(300, 2);
            this.pnlRemoteUnderbar.TabIndex = 1;
            // 
            // IOStatus
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlLocal);
            this.Controls.Add(this.pnlRemote);
            this.Name = "IOStatus";
            this.Size = new System.Drawing.Size(330, 410);
            this.pnlLocal.ResumeLayout(false);
            this.pnlLocal.PerformLayout();
            this.pnlRemote.ResumeLayout(false);
            this.pnlRemote.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlLocal;
        private System.Windows.Forms.Label lblLocal;
        public System.Windows.Forms.Panel pnlLocalUnderbar;
        private System.Windows.Forms.Panel pnlRemote;
        private System.Windows.Forms.Label lblRemote;
        public System.Windows.Forms.Panel pnlRemoteUnderbar;
    }
}
