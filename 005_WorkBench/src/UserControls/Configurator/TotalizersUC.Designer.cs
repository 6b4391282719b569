namespace WorkBench.UserControls.Configurator
{
    partial class TotalizersUC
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
            this.pnlName = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.pnlSource = new System.Windows.Forms.Panel();
            this.lblSource = new System.Windows.Forms.Label();
            this.cmbSource = new System.Windows.Forms.ComboBox();
            this.pnlUnits = new System.Windows.Forms.Panel();
            this.lblUnits = new System.Windows.Forms.Label();
            this.txtUnits = new System.Windows.Forms.TextBox();
            this.pnlDecimalPoints = new System.Windows.Forms.Panel();
            this.lblDecimalPoints = new System.Windows.Forms.Label();
            this.cmbDecimalPoints = new System.Windows.Forms.ComboBox();
            this.pnlCutoff = new System.Windows.Forms.Panel();
            this.lblCutoff = new System.Windows.Forms.Label();
            this.numCutoff = new System.Windows.Forms.NumericUpDown();
            this.pnlResetTrigger = new System.Windows.Forms.Panel();
            this.lblResetTrigger = new System.Windows.Forms.Label();
            this.cmbResetTrigger = new System.Windows.Forms.ComboBox();
            this.chkRollover = new System.Windows.Forms.CheckBox();
            this.pnlReset = new System.Windows.Forms.Panel();
            this.lblReset = new System.Windows.Forms.Label();
            this.numResetValue = new System.Windows.Forms.NumericUpDown();
            this.btnReset = new System.Windows.Forms.Button();
            this.pnlTitleContainer.SuspendLayout();
            this.pnlCurrentValue.SuspendLayout();
            this.pnlName.SuspendLayout();
            this.pnlSource.SuspendLayout();
            this.pnlUnits.SuspendLayout();
            this.pnlDecimalPoints.SuspendLayout();
            this.pnlCutoff.SuspendLayout();
            this.pnlResetTrigger.SuspendLayout();
            this.pnlReset.SuspendLayout();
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
            // pnlSource
            // 
            this.pnlSource.Controls.Add(this.lblSource);
            this.pnlSource.Controls.Add(this.cmbSource);
            this.pnlSource.Name = "pnlSource";
            this.pnlSource.Size = new System.Drawing.Size(338, 27);
            // 
            // lblSource
            // 
            this.lblSource.Location = new System.Drawing.Point(1, 6);
            this.lblSource.Name = "lblSource";
            this.lblSource.AutoSize = true;
            this.lblSource.Text = "Input Source";
            this.lblSource.Click += new System.EventHandler(this.Source_Clicked);
            // 
            // cmbSource
            // 
            this.cmbSource.Location = new System.Drawing.Point(105, 3);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(200, 21);
            this.cmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSource.FormattingEnabled = true;
            this.cmbSource.SelectedIndexChanged += new System.EventHandler(this.GenEvent);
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
            // pnlCutoff
            // 
            this.pnlCutoff.Controls.Add(this.lblCutoff);
            this.pnlCutoff.Controls.Add(this.numCutoff);
            this.pnlCutoff.Name = "pnlCutoff";
            this.pnlCutoff.Size = new System.Drawing.Size(338, 26);
            // 
            // lblCutoff
            // 
            this.lblCutoff.Location = new System.Drawing.Point(1, 6);
            this.lblCutoff.Name = "lblCutoff";
            this.lblCutoff.AutoSize = true;
            this.lblCutoff.Text = "Low Flow Cutoff";
            this.lblCutoff.Click += new System.EventHandler(this.Cutoff_Clicked);
            // 
            // numCutoff
            // 
            this.numCutoff.Location = new System.Drawing.Point(105, 3);
            this.numCutoff.Name = "numCutoff";
            this.numCutoff.Size = new System.Drawing.Size(100, 20);
            this.numCutoff.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numCutoff.Minimum = new decimal(new int[] { -32768, 0, 0, -2147483648 });
            this.numCutoff.ValueChanged += new System.EventHandler(this.GenEvent);
            // 
            // pnlResetTrigger
            // 
            this.pnlResetTrigger.Controls.Add(this.lblResetTrigger);
            this.pnlResetTrigger.Controls.Add(this.cmbResetTrigger);
            this.pnlResetTrigger.Controls.Add(this.chkRollover);
            this.pnlResetTrigger.Name = "pnlResetTrigger";
            this.pnlResetTrigger.Size = new System.Drawing.Size(338, 50);
            // 
            // lblResetTrigger
            // 
            this.lblResetTrigger.Location = new System.Drawing.Point(1, 6);
            this.lblResetTrigger.Name = "lblResetTrigger";
            this.lblResetTrigger.AutoSize = true;
            this.lblResetTrigger.Text = "Reset After";
            this.lblResetTrigger.Click += new System.EventHandler(this.ResetTrigger_Clicked);
            // 
            // cmbResetTrigger
            // 
            this.cmbResetTrigger.Location = new System.Drawing.Point(105, 3);
            this.cmbResetTrigger.Name = "cmbResetTrigger";
            this.cmbResetTrigger.Size = new System.Drawing.Size(200, 21);
            this.cmbResetTrigger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResetTrigger.FormattingEnabled = true;
            this.cmbResetTrigger.Items.AddRange(new object[] { "Off", "1 Hour", "1 Day", "1 Week", "Never" });
            this.cmbResetTrigger.SelectedIndexChanged += new System.EventHandler(this.GenEvent);
            // 
            // chkRollover
            // 
            this.chkRollover.Location = new System.Drawing.Point(105, 29);
            this.chkRollover.Name = "chkRollover";
            this.chkRollover.AutoSize = true;
            this.chkRollover.Text = "Roll over when full";
            this.chkRollover.UseVisualStyleBackColor = true;
            this.chkRollover.CheckedChanged += new System.EventHandler(this.GenEvent);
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
            // TotalizersUC
            // 
            this.Controls.Add(this.pnlTitleContainer);
            this.Controls.Add(this.pnlCurrentValue);
            this.Controls.Add(this.pnlName);
            this.Controls.Add(this.pnlSource);
            this.Controls.Add(this.pnlUnits);
            this.Controls.Add(this.pnlDecimalPoints);
            this.Controls.Add(this.pnlCutoff);
            this.Controls.Add(this.pnlResetTrigger);
            this.Controls.Add(this.pnlReset);
            this.Name = "TotalizersUC";
            this.Size = new System.Drawing.Size(360, 420);
            this.BackColor = System.Drawing.Color.White;
            this.AutoScroll = true;
            this.pnlTitleContainer.ResumeLayout(false);
            this.pnlTitleContainer.PerformLayout();
            this.pnlCurrentValue.ResumeLayout(false);
            this.pnlCurrentValue.PerformLayout();
            this.pnlName.ResumeLayout(false);
            this.pnlName.PerformLayout();
            this.pnlSource.ResumeLayout(false);
            this.pnlSource.PerformLayout();
            this.pnlUnits.ResumeLayout(false);
            this.pnlUnits.PerformLayout();
            this.pnlDecimalPoints.ResumeLayout(false);
            this.pnlDecimalPoints.PerformLayout();
            this.pnlCutoff.ResumeLayout(false);
            this.pnlCutoff.PerformLayout();
            this.pnlResetTrigger.ResumeLayout(false);
            this.pnlResetTrigger.PerformLayout();
            this.pnlReset.ResumeLayout(false);
            this.pnlReset.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTitleContainer;
        private System.Windows.Forms.PictureBox pbChanNum;
        private System.Windows.Forms.Panel pnlCurrentValue;
        private System.Windows.Forms.Label lblCurrentValueCaption;
        private System.Windows.Forms.Label lblCurrentValue;
        private System.Windows.Forms.Panel pnlName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Panel pnlSource;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.ComboBox cmbSource;
        private System.Windows.Forms.Panel pnlUnits;
        private System.Windows.Forms.Label lblUnits;
        private System.Windows.Forms.TextBox txtUnits;
        private System.Windows.Forms.Panel pnlDecimalPoints;
        private System.Windows.Forms.Label lblDecimalPoints;
        private System.Windows.Forms.ComboBox cmbDecimalPoints;
        private System.Windows.Forms.Panel pnlCutoff;
        private System.Windows.Forms.Label lblCutoff;
        private System.Windows.Forms.NumericUpDown numCutoff;
        private System.Windows.Forms.Panel pnlResetTrigger;
        private System.Windows.Forms.Label lblResetTrigger;
        private System.Windows.Forms.ComboBox cmbResetTrigger;
        private System.Windows.Forms.CheckBox chkRollover;
        private System.Windows.Forms.Panel pnlReset;
        private System.Windows.Forms.Label lblReset;
        private System.Windows.Forms.NumericUpDown numResetValue;
        private System.Windows.Forms.Button btnReset;
    }
}
