namespace WorkBench.UserControls.Configurator.RemoteIO
{
	partial class RemoteIO_TopNavUC
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteIO_TopNavUC));
			this.pnl_IOSetup = new System.Windows.Forms.Panel();
			this.pnl_IOStatus = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// pnl_IOSetup
			// 
			this.pnl_IOSetup.BackColor = System.Drawing.Color.Transparent;
			this.pnl_IOSetup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_IOSetup.BackgroundImage")));
			this.pnl_IOSetup.Location = new System.Drawing.Point(18, 8);
			this.pnl_IOSetup.Name = "pnl_IOSetup";
			this.pnl_IOSetup.Size = new System.Drawing.Size(100, 27);
			this.pnl_IOSetup.TabIndex = 0;
			this.pnl_IOSetup.Click += new System.EventHandler(this.pnl_IOSetup_Click);
			// 
			// pnl_IOStatus
			// 
			this.pnl_IOStatus.BackColor = System.Drawing.Color.Transparent;
			this.pnl_IOStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_IOStatus.BackgroundImage")));
			this.pnl_IOStatus.Location = new System.Drawing.Point(126, 8);
			this.pnl_IOStatus.Name = "pnl_IOStatus";
			this.pnl_IOStatus.Size = new System.Drawing.Size(103, 27);
			this.pnl_IOStatus.TabIndex = 2;
			this.pnl_IOStatus.Click += new System.EventHandler(this.pnl_IOStatus_Click);
			// 
			// RemoteIO_TopNavUC
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnl_IOStatus);
			this.Controls.Add(this.pnl_IOSetup);
			this.Name = "RemoteIO_TopNav";
			this.Size = new System.Drawing.Size(432, 35);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Panel pnl_IOSetup;
		public System.Windows.Forms.Panel pnl_IOStatus;
	}
}
