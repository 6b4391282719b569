namespace WorkBench.UserControls.Configurator.RemoteIO.ConfigureLink
{
	partial class CloudLANSettings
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloudLANSettings));
			this.txtSubnetMask_Control = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtGateway_Control = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtIPAdd_Control = new System.Windows.Forms.TextBox();
			this.txtIPAdd_Field = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.lblControlTitle = new System.Windows.Forms.Label();
			this.lblFieldTitle = new System.Windows.Forms.Label();
			this.radDynamic_Control = new System.Windows.Forms.RadioButton();
			this.radStatic_Control = new System.Windows.Forms.RadioButton();
			this.pnlNext = new System.Windows.Forms.Panel();
			this.pnlTitle = new System.Windows.Forms.Panel();
			this.pnlCancel = new System.Windows.Forms.Panel();
			this.lblNote = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txtSubnetMask_Control
			// 
			this.txtSubnetMask_Control.Location = new System.Drawing.Point(135, 163);
			this.txtSubnetMask_Control.Name = "txtSubnetMask_Control";
			this.txtSubnetMask_Control.Size = new System.Drawing.Size(121, 20);
			this.txtSubnetMask_Control.TabIndex = 6;
			this.txtSubnetMask_Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSubnetMask_KeyPress);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(40, 166);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(70, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Subnet Mask";
			// 
			// txtGateway_Control
			// 
			this.txtGateway_Control.Location = new System.Drawing.Point(135, 137);
			this.txtGateway_Control.Name = "txtGateway_Control";
			this.txtGateway_Control.Size = new System.Drawing.Size(121, 20);
			this.txtGateway_Control.TabIndex = 4;
			this.txtGateway_Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGateway_KeyPress);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(40, 140);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(86, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Default Gateway";
			// 
			// txtIPAdd_Control
			// 
			this.txtIPAdd_Control.Location = new System.Drawing.Point(135, 111);
			this.txtIPAdd_Control.Name = "txtIPAdd_Control";
			this.txtIPAdd_Control.Size = new System.Drawing.Size(121, 20);
			this.txtIPAdd_Control.TabIndex = 2;
			this.txtIPAdd_Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIPAdd_KeyPress);
			// 
			// txtIPAdd_Field
			// 
			this.txtIPAdd_Field.Location = new System.Drawing.Point(135, 225);
			this.txtIPAdd_Field.Name = "txtIPAdd_Field";
			this.txtIPAdd_Field.Size = new System.Drawing.Size(121, 20);
			this.txtIPAdd_Field.TabIndex = 4;
			this.txtIPAdd_Field.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSlaveIP_KeyPress);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(20, 228);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(88, 13);
			this.label7.TabIndex = 3;
			this.label7.Text = "Static IP Address";
			// 
			// lblControlTitle
			// 
			this.lblControlTitle.AutoSize = true;
			this.lblControlTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblControlTitle.Location = new System.Drawing.Point(20, 64);
			this.lblControlTitle.Name = "lblControlTitle";
			this.lblControlTitle.Size = new System.Drawing.Size(237, 18);
			this.lblControlTitle.TabIndex = 6;
			this.lblControlTitle.Text = "Control Room Device's IP Settings";
			// 
			// lblFieldTitle
			// 
			this.lblFieldTitle.AutoSize = true;
			this.lblFieldTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFieldTitle.Location = new System.Drawing.Point(20, 202);
			this.lblFieldTitle.Name = "lblFieldTitle";
			this.lblFieldTitle.Size = new System.Drawing.Size(173, 18);
			this.lblFieldTitle.TabIndex = 7;
			this.lblFieldTitle.Text = "Field Device's IP Settings";
			// 
			// radDynamic_Control
			// 
			this.radDynamic_Control.AutoSize = true;
			this.radDynamic_Control.Location = new System.Drawing.Point(23, 88);
			this.radDynamic_Control.Name = "radDynamic_Control";
			this.radDynamic_Control.Size = new System.Drawing.Size(163, 17);
			this.radDynamic_Control.TabIndex = 8;
			this.radDynamic_Control.TabStop = true;
			this.radDynamic_Control.Text = "Dynamic IP Address (Default)";
			this.radDynamic_Control.UseVisualStyleBackColor = true;
			// 
			// radStatic_Control
			// 
			this.radStatic_Control.AutoSize = true;
			this.radStatic_Control.Location = new System.Drawing.Point(23, 111);
			this.radStatic_Control.Name = "radStatic_Control";
			this.radStatic_Control.Size = new System.Drawing.Size(106, 17);
			this.radStatic_Control.TabIndex = 9;
			this.radStatic_Control.TabStop = true;
			this.radStatic_Control.Text = "Static IP Address";
			this.radStatic_Control.UseVisualStyleBackColor = true;
			// 
			// pnlNext
			// 
			this.pnlNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNext.BackgroundImage")));
			this.pnlNext.Location = new System.Drawing.Point(446, 276);
			this.pnlNext.Name = "pnlNext";
			this.pnlNext.Size = new System.Drawing.Size(77, 36);
			this.pnlNext.TabIndex = 16;
			this.pnlNext.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNext_MouseClick);
			// 
			// pnlTitle
			// 
			this.pnlTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTitle.BackgroundImage")));
			this.pnlTitle.Location = new System.Drawing.Point(23, 20);
			this.pnlTitle.Name = "pnlTitle";
			this.pnlTitle.Size = new System.Drawing.Size(333, 29);
			this.pnlTitle.TabIndex = 21;
			// 
			// pnlCancel
			// 
			this.pnlCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlCancel.BackgroundImage")));
			this.pnlCancel.Location = new System.Drawing.Point(12, 276);
			this.pnlCancel.Name = "pnlCancel";
			this.pnlCancel.Size = new System.Drawing.Size(86, 36);
			this.pnlCancel.TabIndex = 22;
			this.pnlCancel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlCancel_MouseClick);
			// 
			// lblNote
			// 
			this.lblNote.AutoSize = true;
			this.lblNote.Location = new System.Drawing.Point(387, 20);
			this.lblNote.MaximumSize = new System.Drawing.Size(140, 0);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(136, 26);
			this.lblNote.TabIndex = 23;
			this.lblNote.Text = "A Dynamic IP address may change";
			// 
			// CloudLANSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.lblNote);
			this.Controls.Add(this.pnlCancel);
			this.Controls.Add(this.pnlTitle);
			this.Controls.Add(this.pnlNext);
			this.Controls.Add(this.txtSubnetMask_Control);
			this.Controls.Add(this.txtIPAdd_Field);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtGateway_Control);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.radStatic_Control);
			this.Controls.Add(this.txtIPAdd_Control);
			this.Controls.Add(this.radDynamic_Control);
			this.Controls.Add(this.lblFieldTitle);
			this.Controls.Add(this.lblControlTitle);
			this.Name = "CloudLANSettings";
			this.Size = new System.Drawing.Size(534, 322);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TextBox txtIPAdd_Control;
		private System.Windows.Forms.TextBox txtSubnetMask_Control;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtGateway_Control;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtIPAdd_Field;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblControlTitle;
		private System.Windows.Forms.Label lblFieldTitle;
		private System.Windows.Forms.RadioButton radDynamic_Control;
		private System.Windows.Forms.RadioButton radStatic_Control;
		private System.Windows.Forms.Panel pnlNext;
		private System.Windows.Forms.Panel pnlCancel;
		private System.Windows.Forms.Label lblNote;
		public System.Windows.Forms.Panel pnlTitle;
	}
}
