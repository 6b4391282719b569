namespace WorkBench.UserControls.Configurator
{
    partial class DigitalInputsUC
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
            this.pnlTitleContainer = new System.Windows.Forms.Panel();
            this.pbChanNum = new System.Windows.Forms.PictureBox();
            this.pnlCurrentValue = new System.Windows.Forms.Panel();
            this.lblCurrentValueCaption = new System.Windows.Forms.Label();
            this.lblCurrentValue = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.pnlName = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.pnlMode = new System.Windows.Forms.Panel();
            this.lblMode = new System.Windows.Forms.Label();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.pnlUnits = new System.Windows.Forms.Panel();
            this.lblUnits = new System.Windows.Forms.Label();
            this.txtUnits = new System.Windows.Forms.TextBox();
            this.pnlDecimalPoints = new System.Windows.Forms.Panel();
            this.lblDecimalPoints = new System.Windows.Forms.Label();
            this.cmbDecimalPoints = new System.Windows.Forms.ComboBox();
            this.pnlScaling = new System.Windows.Forms.Panel();
            this.lblScale = new System.Windows.Forms.Label();
            this.txtScale = new System.Windows.Forms.TextBox();
            this.lblOffset = new System.Windows.Forms.Label();
            this.txtOffset = new System.Windows.Forms.TextBox();
            this.pnlAveraging = new System.Windows.Forms.Panel();
            this.lblAveSamples = new System.Windows.Forms.Label();
            this.numAveSamples = new System.Windows.Forms.NumericUpDown();
            this.lblAveWindow = new System.Windows.Forms.Label();
            this.numAveWindow = new System.Windows.Forms.NumericUpDown();
            this.pnlCounter = new System.Windows.Forms.Panel();
            this.lblPulseType = new System.Windows.Forms.Label();
            this.cmbPulseType = new System.Windows.Forms.ComboBox();
            this.lblPowerUp = new System.Windows.Forms.Label();
            this.cmbPowerUp = new System.Windows.Forms.ComboBox();
            this.pnlReset = new System.Windows.Forms.Panel();
            this.lblReset = new System.Windows.Forms.Label();
            this.numResetValue = new System.Windows.Forms.NumericUpDown();
            this.btnReset = new System.Windows.Forms.Button();
            this.pnlCloudStatus = new System.Windows.Forms.Panel();
            this.chkCloudStatus = new System.Windows.Forms.CheckBox();
            this.pnlTitleContainer.SuspendLayout();
            this.pnlCurrentValue.SuspendLayout();
            this.pnlName.SuspendLayout();
            this.pnlMode.SuspendLayout();
            this.pnlUnits.SuspendLayout();
            this.pnlDecimalPoints.SuspendLayout();
            this.pnlScaling.SuspendLayout();
            this.pnlAveraging.SuspendLayout();
            this.pnlCounter.SuspendLayout();
            this.pnlReset.SuspendLayout();
            this.pnlCloudStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitleContainer
            // 
            this.pnlTitleContainer.Controls.Add(this.pbChanNum);
            this.pnlTitleContainer.Name = "pnlTitleContainer";
            this.pnlTitleContainer.Size = new System.Drawing.Size(338, 50);
            // 
            // pbChanNum
            // 
            this.pbChanNum.Location = new System.Drawing.Point(3, 3);
            this.pbChanNum.Name = "pbChanNum";
            this.pbChanNum.Size = new System.Drawing.Size(120, 40);
            this.pbChanNum.BackColor = System.Drawing.Color.Transparent;
            this.pbChanNum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // 
            // pnlCurrentValue
            // 
            this.pnlCurrentValue.Controls.Add(this.lblCurrentValueCaption);
            this.pnlCurrentValue.Controls.Add(this.lblCurrentValue);
            this.pnlCurrentValue.Controls.Add(this.lblState);
            this.pnlCurrentValue.Name = "pnlCurrentValue";
            this.pnlCurrentValue.Size = new System.Drawing.Size(338, 40);
            // 
            // lblCurrentValueCaption
            // 
            this.lblCurrentValueCaption.Location = new System.Drawing.Point(1, 12);
            this.lblCurrentValueCaption.Name = "lblCurrentValueCaption";
            this.lblCurrentValueCaption.AutoSize = true;
            this.lblCurrentValueCaption.Text = "Current Value";
            // 
            // lblCurrentValue
            // 
            this.lblCurrentValue.Location = new System.Drawing.Point(105, 4);
            this.lblCurrentValue.Name = "lblCurrentValue";
            this.lblCurrentValue.Size = new System.Drawing.Size(230, 32);
            this.lblCurrentValue.Text = "";
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(105, 8);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(60, 22);
            this.lblState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblState.BackColor = System.Drawing.Color.Gainsboro;
            this.lblState.Text = "OFF";
            // 
            // pnlName
            // 
            this.pnlName.Controls.Add(this.lblName);
            this.pnlName.Controls.Add(this.txtName);
            this.pnlName.Name = "pnlName";
            this.pnlName.Size = new System.Drawing.Size(338, 26);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(1, 6);
            this.lblName.Name = "lblName";
            this.lblName.AutoSize = true;
            this.lblName.Text = "Name";
            this.lblName.Click += new System.EventHandler(this.Name_Clicked);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(105, 3);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 20);
            this.txtName.TextChanged += new System.EventHandler(this.GenEvent);
            // 
            // pnlMode
            // 
            this.pnlMode.Controls.Add(this.lblMode);
            this.pnlMode.Controls.Add(this.cmbMode);
            this.pnlMode.Name = "pnlMode";
            this.pnlMode.Size = new System.Drawing.Size(338, 27);
            // 
            // lblMode
            // 
            this.lblMode.Location = new System.Drawing.Point(1, 6);
            this.lblMode.Name = "lblMode";
            this.lblMode.AutoSize = true;
            this.lblMode.Text = "Input Mode";
            this.lblMode.Click += new System.EventHandler(this.Mode_Clicked);
            // 
            // cmbMode
            // 
            this.cmbMode.Location = new System.Drawing.Point(105, 3);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(200, 21);
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Items.AddRange(new object[] { "Status", "Counter", "Debounced Counter", "Frequency (Hz)", "RPM" });
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectedIndexChanged);
            // 
            // pnlUnits
            // 
            this.pnlUnits.Controls.Add(this.lblUnits);
            this.pnlUnits.Controls.Add(this.txtUnits);
            this.pnlUnits.Name = "pnlUnits";
            this.pnlUnits.Size = new System.Drawing.Size(338, 26);
            // 
            // lblUnits
            // 
            this.lblUnits.Location = new System.Drawing.Point(1, 6);
            this.lblUnits.Name = "lblUnits";
            this.lblUnits.AutoSize = true;
            this.lblUnits.Text = "Engineering Units";
            this.lblUnits.Click += new System.EventHandler(this.Units_Clicked);
            // 
            // txtUnits
            // 
            this.txtUnits.Location = new System.Drawing.Point(105, 3);
            this.txtUnits.Name = "txtUnits";
            this.txtUnits.Size = new System.Drawing.Size(200, 20);
            this.txtUnits.TextChanged += new System.EventHandler(this.GenEvent);
            // 
            // pnlDecimalPoints
            // 
            this.pnlDecimalPoints.Controls.Add(this.lblDecimalPoints);
            this.pnlDecimalPoints.Controls.Add(this.cmbDecimalPoints);
            this.pnlDecimalPoints.Name = "pnlDecimalPoints";
            this.pnlDecimalPoints.Size = new System.Drawing.Size(338, 27);
            // 
            // lblDecimalPoints
            // 
            this.lblDecimalPoints.Location = new System.Drawing.Point(1, 6);
            this.lblDecimalPoints.Name = "lblDecimalPoints";
            this.lblDecimalPoints.AutoSize = true;
            this.lblDecimalPoints.Text = "Number Format";
            this.lblDecimalPoints.Click += new System.EventHandler(this.DecimalPlaces_Clicked);
            // 
            // cmbDecimalPoints
            // 
            this.cmbDecimalPoints.Location = new System.Drawing.Point(105, 3);
            this.cmbDecimalPoints.Name = "cmbDecimalPoints";
            this.cmbDecimalPoints.Size = new System.Drawing.Size(200, 21);
            this.cmbDecimalPoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDecimalPoints.FormattingEnabled = true;
            this.cmbDecimalPoints.Items.AddRange(new object[] { "No Decimal Point", "X.X", "X.XX", "X.XXX", "X.XXXX", "X.XXXXX", "X.XXXXXX", "XX:XX:XX" });
            this.cmbDecimalPoints.SelectedIndexChanged += new System.EventHandler(this.cmbDecimalPoints_SelectedIndexChanged);
            // 
            // pnlScaling
            // 
            this.pnlScaling.Controls.Add(this.lblScale);
            this.pnlScaling.Controls.Add(this.txtScale);
            this.pnlScaling.Controls.Add(this.lblOffset);
            this.pnlScaling.Controls.Add(this.txtOffset);
            this.pnlScaling.Name = "pnlScaling";
            this.pnlScaling.Size = new System.Drawing.Size(338, 52);
            // 
            // lblScale
            // 
            this.lblScale.Location = new System.Drawing.Point(1, 6);
            this.lblScale.Name = "lblScale";
            this.lblScale.AutoSize = true;
            this.lblScale.Text = "Scaling";
            this.lblScale.Click += new System.EventHandler(this.Scaling_Clicked);
            // 
            // txtScale
            // 
            this.txtScale.Location = new System.Drawing.Point(105, 3);
            this.txtScale.Name = "txtScale";
            this.txtScale.Size = new System.Drawing.Size(100, 20);
            this.txtScale.TextChanged += new System.EventHandler(this.GenEvent);
            // 
            // lblOffset
            // 
            this.lblOffset.Location = new System.Drawing.Point(1, 32);
            this.lblOffset.Name = "lblOffset";
            this.lblOffset.AutoSize = true;
            this.lblOffset.Text = "Offset";
            this.lblOffset.Click += new System.EventHandler(this.Scaling_Clicked);
            // 
            // txtOffset
            // 
            this.txtOffset.Location = new System.Drawing.Point(105, 29);
            this.txtOffset.Name = "txtOffset";
            this.txtOffset.Size = new System.Drawing.Size(100, 20);
            this.txtOffset.TextChanged += new System.EventHandler(this.GenEvent);
            // 
            // pnlAveraging
            // 
            this.pnlAveraging.Controls.Add(this.lblAveSamples);
            this.pnlAveraging.Controls.Add(this.numAveSamples);
            this.pnlAveraging.Controls.Add(this.lblAveWindow);
            this.pnlAveraging.Controls.Add(this.numAveWindow);
            this.pnlAveraging.Name = "pnlAveraging";
            this.pnlAveraging.Size = new System.Drawing.Size(338, 52);
            // 
            // lblAveSamples
            // 
            this.lblAveSamples.Location = new System.Drawing.Point(1, 6);
            this.lblAveSamples.Name = "lblAveSamples";
            this.lblAveSamples.AutoSize = true;
            this.lblAveSamples.Text = "Averaging Samples";
            this.lblAveSamples.Click += new System.EventHandler(this.Averaging_Clicked);
            // 
            // numAveSamples
            // 
            this.numAveSamples.Location = new System.Drawing.Point(105, 3);
            this.numAveSamples.Name = "numAveSamples";
            this.numAveSamples.Size = new System.Drawing.Size(80, 20);
            this.numAveSamples.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numAveSamples.ValueChanged += new System.EventHandler(this.GenEvent);
            // 
            // lblAveWindow
            // 
            this.lblAveWindow.Location = new System.Drawing.Point(1, 32);
            this.lblAveWindow.Name = "lblAveWindow";
            this.lblAveWindow.AutoSize = true;
            this.lblAveWindow.Text = "Averaging Window";
            this.lblAveWindow.Click += new System.EventHandler(this.Averaging_Clicked);
            // 
            // numAveWindow
            // 
            this.numAveWindow.Location = new System.Drawing.Point(105, 29);
            this.numAveWindow.Name = "numAveWindow";
            this.numAveWindow.Size = new System.Drawing.Size(80, 20);
            this.numAveWindow.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numAveWindow.ValueChanged += new System.EventHandler(this.GenEvent);
            // 
            // pnlCounter
            // 
            this.pnlCounter.Controls.Add(this.lblPulseType);
            this.pnlCounter.Controls.Add(this.cmbPulseType);
            this.pnlCounter.Controls.Add(this.lblPowerUp);
            this.pnlCounter.Controls.Add(this.cmbPowerUp);
            this.pnlCounter.Name = "pnlCounter";
            this.pnlCounter.Size = new System.Drawing.Size(338, 54);
            // 
            // lblPulseType
            // 
            this.lblPulseType.Location = new System.Drawing.Point(1, 6);
            this.lblPulseType.Name = "lblPulseType";
            this.lblPulseType.AutoSize = true;
            this.lblPulseType.Text = "Pulse Type";
            this.lblPulseType.Click += new System.EventHandler(this.Counter_Clicked);
            // 
            // cmbPulseType
            // 
            this.cmbPulseType.Location = new System.Drawing.Point(105, 3);
            this.cmbPulseType.Name = "cmbPulseType";
            this.cmbPulseType.Size = new System.Drawing.Size(200, 21);
            this.cmbPulseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPulseType.FormattingEnabled = true;
            this.cmbPulseType.Items.AddRange(new object[] { "Up Counter", "Up/Down Counter", "Gated Up Counter" });
            this.cmbPulseType.SelectedIndexChanged += new System.EventHandler(this.GenEvent);
            // 
            // lblPowerUp
            // 
            this.lblPowerUp.Location = new System.Drawing.Point(1, 33);
            this.lblPowerUp.Name = "lblPowerUp";
            this.lblPowerUp.AutoSize = true;
            this.lblPowerUp.Text = "On Power Up";
            this.lblPowerUp.Click += new System.EventHandler(this.Counter_Clicked);
            // 
            // cmbPowerUp
            // 
            this.cmbPowerUp.Location = new System.Drawing.Point(105, 30);
            this.cmbPowerUp.Name = "cmbPowerUp";
            this.cmbPowerUp.Size = new System.Drawing.Size(200, 21);
            this.cmbPowerUp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowerUp.FormattingEnabled = true;
            this.cmbPowerUp.Items.AddRange(new object[] { "Restore Value at Power Down", "Reset Value to 0" });
            this.cmbPowerUp.SelectedIndexChanged += new System.EventHandler(this.GenEvent);
            // 
            // pnlReset
            // 
            this.pnlReset.Controls.Add(this.lblReset);
            this.pnlReset.Controls.Add(this.numResetValue);
            this.pnlReset.Controls.Add(this.btnReset);
            this.pnlReset.Name = "pnlReset";
            this.pnlReset.Size = new System.Drawing.Size(338, 28);
            // 
            // lblReset
            // 
            this.lblReset.Location = new System.Drawing.Point(1, 6);
            this.lblReset.Name = "lblReset";
            this.lblReset.AutoSize = true;
            this.lblReset.Text = "Reset Value";
            this.lblReset.Click += new System.EventHandler(this.Reset_Clicked);
            // 
            // numResetValue
            // 
            this.numResetValue.Location = new System.Drawing.Point(105, 3);
            this.numResetValue.Name = "numResetValue";
            this.numResetValue.Size = new System.Drawing.Size(100, 20);
            this.numResetValue.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(215, 2);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // pnlCloudStatus
            // 
            this.pnlCloudStatus.Controls.Add(this.chkCloudStatus);
            this.pnlCloudStatus.Name = "pnlCloudStatus";
            this.pnlCloudStatus.Size = new System.Drawing.Size(338, 24);
            // 
            // chkCloudStatus
            // 
            this.chkCloudStatus.Location = new System.Drawing.Point(3, 3);
            this.chkCloudStatus.Name = "chkCloudStatus";
            this.chkCloudStatus.AutoSize = true;
            this.chkCloudStatus.Text = "Send status to cloud dashboard";
            this.chkCloudStatus.UseVisualStyleBackColor = true;
            this.chkCloudStatus.CheckedChanged += new System.EventHandler(this.GenEvent);
            // 
            // DigitalInputsUC
            // 
            this.Controls.Add(this.pnlTitleContainer);
            this.Controls.Add(this.pnlCurrentValue);
            this.Controls.Add(this.pnlName);
            this.Controls.Add(this.pnlMode);
            this.Controls.Add(this.pnlUnits);
            this.Controls.Add(this.pnlDecimalPoints);
            this.Controls.Add(this.pnlScaling);
            this.Controls.Add(this.pnlAveraging);
            this.Controls.Add(this.pnlCounter);
            this.Controls.Add(this.pnlReset);
            this.Controls.Add(this.pnlCloudStatus);
            this.Name = "DigitalInputsUC";
            this.Size = new System.Drawing.Size(360, 520);
            this.BackColor = System.Drawing.Color.White;
            this.AutoScroll = true;
            this.pnlTitleContainer.ResumeLayout(false);
            this.pnlTitleContainer.PerformLayout();
            this.pnlCurrentValue.ResumeLayout(false);
            this.pnlCurrentValue.PerformLayout();
            this.pnlName.ResumeLayout(false);
            this.pnlName.PerformLayout();
            this.pnlMode.ResumeLayout(false);
            this.pnlMode.PerformLayout();
            this.pnlUnits.ResumeLayout(false);
            this.pnlUnits.PerformLayout();
            this.pnlDecimalPoints.ResumeLayout(false);
            this.pnlDecimalPoints.PerformLayout();
            this.pnlScaling.ResumeLayout(false);
            this.pnlScaling.PerformLayout();
            this.pnlAveraging.ResumeLayout(false);
            this.pnlAveraging.PerformLayout();
            this.pnlCounter.ResumeLayout(false);
            this.pnlCounter.PerformLayout();
            this.pnlReset.ResumeLayout(false);
            this.pnlReset.PerformLayout();
            this.pnlCloudStatus.ResumeLayout(false);
            this.pnlCloudStatus.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTitleContainer;
        private System.Windows.Forms.PictureBox pbChanNum;
        private System.Windows.Forms.Panel pnlCurrentValue;
        private System.Windows.Forms.Label lblCurrentValueCaption;
        private System.Windows.Forms.Label lblCurrentValue;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Panel pnlName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Panel pnlMode;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.ComboBox cmbMode;
        private System.Windows.Forms.Panel pnlUnits;
        private System.Windows.Forms.Label lblUnits;
        private System.Windows.Forms.TextBox txtUnits;
        private System.Windows.Forms.Panel pnlDecimalPoints;
        private System.Windows.Forms.Label lblDecimalPoints;
        private System.Windows.Forms.ComboBox cmbDecimalPoints;
        private System.Windows.Forms.Panel pnlScaling;
        private System.Windows.Forms.Label lblScale;
        private System.Windows.Forms.TextBox txtScale;
        private System.Windows.Forms.Label lblOffset;
        private System.Windows.Forms.TextBox txtOffset;
        private System.Windows.Forms.Panel pnlAveraging;
        private System.Windows.Forms.Label lblAveSamples;
        private System.Windows.Forms.NumericUpDown numAveSamples;
        private System.Windows.Forms.Label lblAveWindow;
        private System.Windows.Forms.NumericUpDown numAveWindow;
        private System.Windows.Forms.Panel pnlCounter;
        private System.Windows.Forms.Label lblPulseType;
        private System.Windows.Forms.ComboBox cmbPulseType;
        private System.Windows.Forms.Label lblPowerUp;
        private System.Windows.Forms.ComboBox cmbPowerUp;
        private System.Windows.Forms.Panel pnlReset;
        private System.Windows.Forms.Label lblReset;
        private System.Windows.Forms.NumericUpDown numResetValue;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Panel pnlCloudStatus;
        private System.Windows.Forms.CheckBox chkCloudStatus;
    }
}
