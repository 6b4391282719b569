namespace WorkBench.UserControls.Configurator
{
    partial class SetpointsUC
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
            this.pnlTitleContainer = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlName = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.pnlMode = new System.Windows.Forms.Panel();
            this.lblMode = new System.Windows.Forms.Label();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.lblFunction = new System.Windows.Forms.Label();
            this.cmbFunction = new System.Windows.Forms.ComboBox();
            this.pnlResetTrigger = new System.Windows.Forms.Panel();
            this.lblResetTrigger = new System.Windows.Forms.Label();
            this.cmbResetTrigger = new System.Windows.Forms.ComboBox();
            this.pnlOnValue = new System.Windows.Forms.Panel();
            this.lblOnValue = new System.Windows.Forms.Label();
            this.numOnValue = new System.Windows.Forms.NumericUpDown();
            this.lblOnUnits = new System.Windows.Forms.Label();
            this.pnlOffValue = new System.Windows.Forms.Panel();
            this.lblOffValue = new System.Windows.Forms.Label();
            this.numOffValue = new System.Windows.Forms.NumericUpDown();
            this.lblOffUnits = new System.Windows.Forms.Label();
            this.pnlDelays = new System.Windows.Forms.Panel();
            this.lblMakeDelay = new System.Windows.Forms.Label();
            this.numMakeDelay = new System.Windows.Forms.NumericUpDown();
            this.lblMakeDelayUnits = new System.Windows.Forms.Label();
            this.lblBreakDelay = new System.Windows.Forms.Label();
            this.numBreakDelay = new System.Windows.Forms.NumericUpDown();
            this.lblBreakDelayUnits = new System.Windows.Forms.Label();
            this.pnlOptions = new System.Windows.Forms.Panel();
            this.chkLatch = new System.Windows.Forms.CheckBox();
            this.chkStartupInhibit = new System.Windows.Forms.CheckBox();
            this.pnlCloudAlarm = new System.Windows.Forms.Panel();
            this.chkCloudAlarm = new System.Windows.Forms.CheckBox();
            this.pnlTitleContainer.SuspendLayout();
            this.pnlName.SuspendLayout();
            this.pnlMode.SuspendLayout();
            this.pnlResetTrigger.SuspendLayout();
            this.pnlOnValue.SuspendLayout();
            this.pnlOffValue.SuspendLayout();
            this.pnlDelays.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            this.pnlCloudAlarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOnValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMakeDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBreakDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitleContainer
            // 
            this.pnlTitleContainer.Controls.Add(this.lblTitle);
            this.pnlTitleContainer.Location = new System.Drawing.Point(3, 3);
            this.pnlTitleContainer.Size = new System.Drawing.Size(458, 35);
            this.pnlTitleContainer.Name = "pnlTitleContainer";
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(11, 5);
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Franklin Gothic Book", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblTitle.Text = "Setpoint 1";
            this.lblTitle.Name = "lblTitle";
            // 
            // pnlName
            // 
            this.pnlName.Controls.Add(this.lblName);
            this.pnlName.Controls.Add(this.txtName);
            this.pnlName.Location = new System.Drawing.Point(3, 44);
            this.pnlName.Size = new System.Drawing.Size(458, 26);
            this.pnlName.Name = "pnlName";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 6);
            this.lblName.AutoSize = true;
            this.lblName.Text = "Name";
            this.lblName.Name = "lblName";
            this.lblName.Click += new System.EventHandler(this.Name_Click);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(130, 3);
            this.txtName.Size = new System.Drawing.Size(200, 20);
            this.txtName.Name = "txtName";
            this.txtName.TextChanged += new System.EventHandler(this.GenEvent);
            // 
            // pnlMode
            // 
            this.pnlMode.Controls.Add(this.lblMode);
            this.pnlMode.Controls.Add(this.cmbMode);
            this.pnlMode.Controls.Add(this.lblFunction);
            this.pnlMode.Controls.Add(this.cmbFunction);
            this.pnlMode.Location = new System.Drawing.Point(3, 72);
            this.pnlMode.Size = new System.Drawing.Size(458, 54);
            this.pnlMode.Name = "pnlMode";
            // 
            // lblMode
            // 
            this.lblMode.Location = new System.Drawing.Point(12, 6);
            this.lblMode.AutoSize = true;
            this.lblMode.Text = "Mode";
            this.lblMode.Name = "lblMode";
            this.lblMode.Click += new System.EventHandler(this.Mode_Click);
            // 
            // cmbMode
            // 
            this.cmbMode.Location = new System.Drawing.Point(130, 3);
            this.cmbMode.Size = new System.Drawing.Size(200, 21);
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectedIndexChanged);
            // 
            // lblFunction
            // 
            this.lblFunction.Location = new System.Drawing.Point(12, 33);
            this.lblFunction.AutoSize = true;
            this.lblFunction.Text = "Function";
            this.lblFunction.Name = "lblFunction";
            this.lblFunction.Click += new System.EventHandler(this.Mode_Click);
            // 
            // cmbFunction
            // 
            this.cmbFunction.Location = new System.Drawing.Point(130, 30);
            this.cmbFunction.Size = new System.Drawing.Size(200, 21);
            this.cmbFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFunction.FormattingEnabled = true;
            this.cmbFunction.Name = "cmbFunction";
            this.cmbFunction.SelectedIndexChanged += new System.EventHandler(this.cmbFunction_SelectedIndexChanged);
            // 
            // pnlResetTrigger
            // 
            this.pnlResetTrigger.Controls.Add(this.lblResetTrigger);
            this.pnlResetTrigger.Controls.Add(this.cmbResetTrigger);
            this.pnlResetTrigger.Location = new System.Drawing.Point(3, 128);
            this.pnlResetTrigger.Size = new System.Drawing.Size(458, 26);
            this.pnlResetTrigger.Name = "pnlResetTrigger";
            // 
            // lblResetTrigger
            // 
            this.lblResetTrigger.Location = new System.Drawing.Point(12, 6);
            this.lblResetTrigger.AutoSize = true;
            this.lblResetTrigger.Text = "Reset Trigger";
            this.lblResetTrigger.Name = "lblResetTrigger";
            this.lblResetTrigger.Click += new System.EventHandler(this.Mode_Click);
            // 
            // cmbResetTrigger
            // 
            this.cmbResetTrigger.Location = new System.Drawing.Point(130, 3);
            this.cmbResetTrigger.Size = new System.Drawing.Size(200, 21);
            this.cmbResetTrigger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResetTrigger.FormattingEnabled = true;
            this.cmbResetTrigger.Name = "cmbResetTrigger";
            this.cmbResetTrigger.SelectedIndexChanged += new System.EventHandler(this.GenEvent);
            // 
            // pnlOnValue
            // 
            this.pnlOnValue.Controls.Add(this.lblOnValue);
            this.pnlOnValue.Controls.Add(this.numOnValue);
            this.pnlOnValue.Controls.Add(this.lblOnUnits);
            this.pnlOnValue.Location = new System.Drawing.Point(3, 156);
            this.pnlOnValue.Size = new System.Drawing.Size(458, 26);
            this.pnlOnValue.Name = "pnlOnValue";
            // 
            // lblOnValue
            // 
            this.lblOnValue.Location = new System.Drawing.Point(12, 6);
            this.lblOnValue.AutoSize = true;
            this.lblOnValue.Text = "On Value";
            this.lblOnValue.Name = "lblOnValue";
            this.lblOnValue.Click += new System.EventHandler(this.Values_Click);
            // 
            // numOnValue
            // 
            this.numOnValue.Location = new System.Drawing.Point(130, 3);
            this.numOnValue.Size = new System.Drawing.Size(144, 20);
            this.numOnValue.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numOnValue.Name = "numOnValue";
            this.numOnValue.ValueChanged += new System.EventHandler(this.GenEvent);
            // 
            // lblOnUnits
            // 
            this.lblOnUnits.Location = new System.Drawing.Point(280, 6);
            this.lblOnUnits.AutoSize = true;
            this.lblOnUnits.Text = "";
            this.lblOnUnits.Name = "lblOnUnits";
            // 
            // pnlOffValue
            // 
            this.pnlOffValue.Controls.Add(this.lblOffValue);
            this.pnlOffValue.Controls.Add(this.numOffValue);
            this.pnlOffValue.Controls.Add(this.lblOffUnits);
            this.pnlOffValue.Location = new System.Drawing.Point(3, 184);
            this.pnlOffValue.Size = new System.Drawing.Size(458, 26);
            this.pnlOffValue.Name = "pnlOffValue";
            // 
            // lblOffValue
            // 
            this.lblOffValue.Location = new System.Drawing.Point(12, 6);
            this.lblOffValue.AutoSize = true;
            this.lblOffValue.Text = "Off Value";
            this.lblOffValue.Name = "lblOffValue";
            this.lblOffValue.Click += new System.EventHandler(this.Values_Click);
            // 
            // numOffValue
            // 
            this.numOffValue.Location = new System.Drawing.Point(130, 3);
            this.numOffValue.Size = new System.Drawing.Size(144, 20);
            this.numOffValue.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numOffValue.Name = "numOffValue";
            this.numOffValue.ValueChanged += new System.EventHandler(this.GenEvent);
            // 
            // lblOffUnits
            // 
            this.lblOffUnits.Location = new System.Drawing.Point(280, 6);
            this.lblOffUnits.AutoSize = true;
            this.lblOffUnits.Text = "";
            this.lblOffUnits.Name = "lblOffUnits";
            // 
            // pnlDelays
            // 
            this.pnlDelays.Controls.Add(this.lblMakeDelay);
            this.pnlDelays.Controls.Add(this.numMakeDelay);
            this.pnlDelays.Controls.Add(this.lblMakeDelayUnits);
            this.pnlDelays.Controls.Add(this.lblBreakDelay);
            this.pnlDelays.Controls.Add(this.numBreakDelay);
            this.pnlDelays.Controls.Add(this.lblBreakDelayUnits);
            this.pnlDelays.Location = new System.Drawing.Point(3, 212);
            this.pnlDelays.Size = new System.Drawing.Size(458, 54);
            this.pnlDelays.Name = "pnlDelays";
            // 
            // lblMakeDelay
            // 
            this.lblMakeDelay.Location = new System.Drawing.Point(12, 6);
            this.lblMakeDelay.AutoSize = true;
            this.lblMakeDelay.Text = "Make Delay";
            this.lblMakeDelay.Name = "lblMakeDelay";
            this.lblMakeDelay.Click += new System.EventHandler(this.Delays_Click);
            // 
            // numMakeDelay
            // 
            this.numMakeDelay.Location = new System.Drawing.Point(130, 3);
            this.numMakeDelay.Size = new System.Drawing.Size(144, 20);
            this.numMakeDelay.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numMakeDelay.Name = "numMakeDelay";
            this.numMakeDelay.ValueChanged += new System.EventHandler(this.GenEvent);
            // 
            // lblMakeDelayUnits
            // 
            this.lblMakeDelayUnits.Location = new System.Drawing.Point(280, 6);
            this.lblMakeDelayUnits.AutoSize = true;
            this.lblMakeDelayUnits.Text = "second(s)";
            this.lblMakeDelayUnits.Name = "lblMakeDelayUnits";
            // 
            // lblBreakDelay
            // 
            this.lblBreakDelay.Location = new System.Drawing.Point(12, 33);
            this.lblBreakDelay.AutoSize = true;
            this.lblBreakDelay.Text = "Break Delay";
            this.lblBreakDelay.Name = "lblBreakDelay";
            this.lblBreakDelay.Click += new System.EventHandler(this.Delays_Click);
            // 
            // numBreakDelay
            // 
            this.numBreakDelay.Location = new System.Drawing.Point(130, 30);
            this.numBreakDelay.Size = new System.Drawing.Size(144, 20);
            this.numBreakDelay.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numBreakDelay.Name = "numBreakDelay";
            this.numBreakDelay.ValueChanged += new System.EventHandler(this.GenEvent);
            // 
            // lblBreakDelayUnits
            // 
            this.lblBreakDelayUnits.Location = new System.Drawing.Point(280, 33);
            this.lblBreakDelayUnits.AutoSize = true;
            this.lblBreakDelayUnits.Text = "second(s)";
            this.lblBreakDelayUnits.Name = "lblBreakDelayUnits";
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.chkLatch);
            this.pnlOptions.Controls.Add(this.chkStartupInhibit);
            this.pnlOptions.Location = new System.Drawing.Point(3, 268);
            this.pnlOptions.Size = new System.Drawing.Size(458, 46);
            this.pnlOptions.Name = "pnlOptions";
            // 
            // chkLatch
            // 
            this.chkLatch.Location = new System.Drawing.Point(130, 3);
            this.chkLatch.AutoSize = true;
            this.chkLatch.Text = "Latch relay on";
            this.chkLatch.UseVisualStyleBackColor = true;
            this.chkLatch.Name = "chkLatch";
            this.chkLatch.CheckedChanged += new System.EventHandler(this.GenEvent);
            // 
            // chkStartupInhibit
            // 
            this.chkStartupInhibit.Location = new System.Drawing.Point(130, 24);
            this.chkStartupInhibit.AutoSize = true;
            this.chkStartupInhibit.Text = "Start-up inhibit";
            this.chkStartupInhibit.UseVisualStyleBackColor = true;
            this.chkStartupInhibit.Name = "chkStartupInhibit";
            this.chkStartupInhibit.CheckedChanged += new System.EventHandler(this.GenEvent);
            // 
            // pnlCloudAlarm
            // 
            this.pnlCloudAlarm.Controls.Add(this.chkCloudAlarm);
            this.pnlCloudAlarm.Location = new System.Drawing.Point(3, 316);
            this.pnlCloudAlarm.Size = new System.Drawing.Size(458, 26);
            this.pnlCloudAlarm.Name = "pnlCloudAlarm";
            // 
            // chkCloudAlarm
            // 
            this.chkCloudAlarm.Location = new System.Drawing.Point(130, 3);
            this.chkCloudAlarm.AutoSize = true;
            this.chkCloudAlarm.Text = "Send alarm to cloud";
            this.chkCloudAlarm.UseVisualStyleBackColor = true;
            this.chkCloudAlarm.Name = "chkCloudAlarm";
            this.chkCloudAlarm.CheckedChanged += new System.EventHandler(this.chkCloudAlarm_CheckedChanged);
            // 
            // SetpointsUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTitleContainer);
            this.Controls.Add(this.pnlName);
            this.Controls.Add(this.pnlMode);
            this.Controls.Add(this.pnlResetTrigger);
            this.Controls.Add(this.pnlOnValue);
            this.Controls.Add(this.pnlOffValue);
            this.Controls.Add(this.pnlDelays);
            this.Controls.Add(this.pnlOptions);
            this.Controls.Add(this.pnlCloudAlarm);
            this.Name = "SetpointsUC";
            this.Size = new System.Drawing.Size(484, 382);
            this.pnlTitleContainer.ResumeLayout(false);
            this.pnlTitleContainer.PerformLayout();
            this.pnlName.ResumeLayout(false);
            this.pnlName.PerformLayout();
            this.pnlMode.ResumeLayout(false);
            this.pnlMode.PerformLayout();
            this.pnlResetTrigger.ResumeLayout(false);
            this.pnlResetTrigger.PerformLayout();
            this.pnlOnValue.ResumeLayout(false);
            this.pnlOnValue.PerformLayout();
            this.pnlOffValue.ResumeLayout(false);
            this.pnlOffValue.PerformLayout();
            this.pnlDelays.ResumeLayout(false);
            this.pnlDelays.PerformLayout();
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.pnlCloudAlarm.ResumeLayout(false);
            this.pnlCloudAlarm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOnValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMakeDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBreakDelay)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTitleContainer;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Panel pnlMode;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.ComboBox cmbMode;
        private System.Windows.Forms.Label lblFunction;
        private System.Windows.Forms.ComboBox cmbFunction;
        private System.Windows.Forms.Panel pnlResetTrigger;
        private System.Windows.Forms.Label lblResetTrigger;
        private System.Windows.Forms.ComboBox cmbResetTrigger;
        private System.Windows.Forms.Panel pnlOnValue;
        private System.Windows.Forms.Label lblOnValue;
        private System.Windows.Forms.NumericUpDown numOnValue;
        private System.Windows.Forms.Label lblOnUnits;
        private System.Windows.Forms.Panel pnlOffValue;
        private System.Windows.Forms.Label lblOffValue;
        private System.Windows.Forms.NumericUpDown numOffValue;
        private System.Windows.Forms.Label lblOffUnits;
        private System.Windows.Forms.Panel pnlDelays;
        private System.Windows.Forms.Label lblMakeDelay;
        private System.Windows.Forms.NumericUpDown numMakeDelay;
        private System.Windows.Forms.Label lblMakeDelayUnits;
        private System.Windows.Forms.Label lblBreakDelay;
        private System.Windows.Forms.NumericUpDown numBreakDelay;
        private System.Windows.Forms.Label lblBreakDelayUnits;
        private System.Windows.Forms.Panel pnlOptions;
        private System.Windows.Forms.CheckBox chkLatch;
        private System.Windows.Forms.CheckBox chkStartupInhibit;
        private System.Windows.Forms.Panel pnlCloudAlarm;
        private System.Windows.Forms.CheckBox chkCloudAlarm;
    }
}
