namespace WorkBench.UserControls.Configurator.RemoteIO.ConfigureLink
{
	partial class ConfigureLinkUC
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

		private void InitializeComponent()
		{
			this.cloudLANSettings = new WorkBench.UserControls.Configurator.RemoteIO.ConfigureLink.CloudLANSettings();
			this.pnlTitle = new System.Windows.Forms.Panel();
			this.lblTitle = new System.Windows.Forms.Label();
			this.pnlWired = new System.Windows.Forms.Panel();
			this.lblWiredNote = new System.Windows.Forms.Label();
			this.lblLinkPort = new System.Windows.Forms.Label();
			this.lblLinkPortValue = new System.Windows.Forms.Label();
			this.lblRemoteStationID = new System.Windows.Forms.Label();
			this.numRemoteStationID = new System.Windows.Forms.NumericUpDown();
			this.btnWiredNext = new System.Windows.Forms.Button();
			this.btnWiredCancel = new System.Windows.Forms.Button();
			this.pnlTitle.SuspendLayout();
			this.pnlWired.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numRemoteStationID)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlTitle
			// 
			this.pnlTitle.Controls.Add(this.lblTitle);
			this.pnlTitle.Location = new System.Drawing.Point(0, 0);
			this.pnlTitle.Size = new System.Drawing.Size(534, 35);
			this.pnlTitle.Name = "pnlTitle";
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(11, 5);
			this.lblTitle.AutoSize = true;
			this.lblTitle.Font = new System.Drawing.Font("Franklin Gothic Book", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.lblTitle.Text = "Link Setup";
			this.lblTitle.Name = "lblTitle";
			// 
			// pnlWired
			// 
			this.pnlWired.Controls.Add(this.lblWiredNote);
			this.pnlWired.Controls.Add(this.lblLinkPort);
			this.pnlWired.Controls.Add(this.lblLinkPortValue);
			this.pnlWired.Controls.Add(this.lblRemoteStationID);
			this.pnlWired.Controls.Add(this.numRemoteStationID);
			this.pnlWired.Controls.Add(this.btnWiredNext);
			this.pnlWired.Controls.Add(this.btnWiredCancel);
			this.pnlWired.Location = new System.Drawing.Point(0, 40);
			this.pnlWired.Size = new System.Drawing.Size(534, 110);
			this.pnlWired.Name = "pnlWired";
			// 
			// lblWiredNote
			// 
			this.lblWiredNote.Location = new System.Drawing.Point(12, 6);
			this.lblWiredNote.Size = new System.Drawing.Size(500, 13);
			this.lblWiredNote.Text = "Connect the field device to the link port with an RS485 cable.";
			this.lblWiredNote.Name = "lblWiredNote";
			// 
			// lblLinkPort
			// 
			this.lblLinkPort.Location = new System.Drawing.Point(12, 33);
			this.lblLinkPort.AutoSize = true;
			this.lblLinkPort.Text = "Link Port";
			this.lblLinkPort.Name = "lblLinkPort";
			// 
			// lblLinkPortValue
			// 
			this.lblLinkPortValue.Location = new System.Drawing.Point(160, 33);
			this.lblLinkPortValue.AutoSize = true;
			this.lblLinkPortValue.Text = "-";
			this.lblLinkPortValue.Name = "lblLinkPortValue";
			// 
			// lblRemoteStationID
			// 
			this.lblRemoteStationID.Location = new System.Drawing.Point(12, 59);
			this.lblRemoteStationID.AutoSize = true;
			this.lblRemoteStationID.Text = "Field Device Station ID";
			this.lblRemoteStationID.Name = "lblRemoteStationID";
			// 
			// numRemoteStationID
			// 
			this.numRemoteStationID.Location = new System.Drawing.Point(160, 56);
			this.numRemoteStationID.Size = new System.Drawing.Size(100, 20);
			this.numRemoteStationID.Maximum = new decimal(new int[] { 247, 0, 0, 0 });
			this.numRemoteStationID.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numRemoteStationID.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numRemoteStationID.Name = "numRemoteStationID";
			// 
			// btnWiredNext
			// 
			this.btnWiredNext.Location = new System.Drawing.Point(340, 82);
			this.btnWiredNext.Size = new System.Drawing.Size(80, 23);
			this.btnWiredNext.Text = "Next";
			this.btnWiredNext.UseVisualStyleBackColor = true;
			this.btnWiredNext.Name = "btnWiredNext";
			this.btnWiredNext.Click += new System.EventHandler(this.btnWiredNext_Click);
			// 
			// btnWiredCancel
			// 
			this.btnWiredCancel.Location = new System.Drawing.Point(430, 82);
			this.btnWiredCancel.Size = new System.Drawing.Size(80, 23);
			this.btnWiredCancel.Text = "Cancel";
			this.btnWiredCancel.UseVisualStyleBackColor = true;
			this.btnWiredCancel.Name = "btnWiredCancel";
			this.btnWiredCancel.Click += new System.EventHandler(this.btnWiredCancel_Click);
			// 
			// cloudLANSettings
			// 
			this.cloudLANSettings.Location = new System.Drawing.Point(0, 40);
			this.cloudLANSettings.Name = "cloudLANSettings";
			this.cloudLANSettings.Visible = false;
			// 
			// ConfigureLinkUC
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlTitle);
			this.Controls.Add(this.pnlWired);
			this.Controls.Add(this.cloudLANSettings);
			this.Name = "ConfigureLinkUC";
			this.Size = new System.Drawing.Size(534, 362);
			this.pnlTitle.ResumeLayout(false);
			this.pnlTitle.PerformLayout();
			this.pnlWired.ResumeLayout(false);
			this.pnlWired.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numRemoteStationID)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Panel pnlTitle;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Panel pnlWired;
		private System.Windows.Forms.Label lblWiredNote;
		private System.Windows.Forms.Label lblLinkPort;
		private System.Windows.Forms.Label lblLinkPortValue;
		private System.Windows.Forms.Label lblRemoteStationID;
		private System.Windows.Forms.NumericUpDown numRemoteStationID;
		private System.Windows.Forms.Button btnWiredNext;
		private System.Windows.Forms.Button btnWiredCancel;
		private WorkBench.UserControls.Configurator.RemoteIO.ConfigureLink.CloudLANSettings cloudLANSettings;
	}
}
