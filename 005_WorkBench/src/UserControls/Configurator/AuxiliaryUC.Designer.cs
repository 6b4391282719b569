namespace WorkBench.UserControls.Configurator
{
    partial class AuxiliaryUC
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuxiliaryUC));
            this.pnlAuxTitleContainer = new System.Windows.Forms.Panel();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.pbAuxNum = new System.Windows.Forms.PictureBox();
            this.pnlInputUnderBar = new System.Windows.Forms.Panel();
            this.pnlName = new System.Windows.Forms.Panel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.pnlUnit = new System.Windows.Forms.Panel();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlDecimalPoints = new System.Windows.Forms.Panel();
            this.cmbDecimalPoints = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlCurrentValue = new System.Windows.Forms.Panel();
            this.lblCurrentValue = new System.Windows.Forms.Label();
            this.lblCrrValue = new System.Windows.Forms.Label();
            this.pnlFlowRateInput = new System.Windows.Forms.Panel();
            this.chkFlowRateInput = new System.Windows.Forms.CheckBox();
            this.pnlEngUnits_FlowRate = new System.Windows.Forms.Panel();
            this.cmbEngUnits_Rate = new System.Windows.Forms.ComboBox();
            this.cmbEngUnits_Unit = new System.Windows.Forms.ComboBox();
            this.lblEngUnitsFlow = new System.Windows.Forms.Label();
            this.lblEngUnitsFlowSlash = new System.Windows.Forms.Label();
            this.pnlAuxTitleContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAuxNum)).BeginInit();
            this.pnlName.SuspendLayout();
            this.pnlUnit.SuspendLayout();
            this.pnlDecimalPoints.SuspendLayout();
            this.pnlCurrentValue.SuspendLayout();
            this.pnlFlowRateInput.SuspendLayout();
            this.pnlEngUnits_FlowRate.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAuxTitleContainer
            // 
            this.pnlAuxTitleContainer.BackColor = System.Drawing.Color.Transparent;
            this.pnlAuxTitleContainer.Controls.Add(this.pnlTitle);
            this.pnlAuxTitleContainer.Controls.Add(this.pbAuxNum);
            this.pnlAuxTitleContainer.Controls.Add(this.pnlInputUnderBar);
            this.pnlAuxTitleContainer.Location = new System.Drawing.Point(12, 16);
            this.pnlAuxTitleContainer.Name = "pnlAuxTitleContainer";
            this.pnlAuxTitleContainer.Size = new System.Drawing.Size(404, 30);
            this.pnlAuxTitleContainer.TabIndex = 80;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTitle.BackgroundImage")));
            this.pnlTitle.Location = new System.Drawing.Point(4, 4);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(60, 16);
            this.pnlTitle.TabIndex = 102;
            // 
            // pbAuxNum
            // 
            this.pbAuxNum.BackColor = System.Drawing.Color.Transparent;
            this.pbAuxNum.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbAuxNum.BackgroundImage")));
            this.pbAuxNum.Location = new System.Drawing.Point(65, 4);
            this.pbAuxNum.Name = "pbAuxNum";
            this.pbAuxNum.Size = new System.Drawing.Size(20, 16);
            this.pbAuxNum.TabIndex = 100;
            this.pbAuxNum.TabStop = false;
            // 
            // pnlInputUnderBar
            // 
            this.pnlInputUnderBar.BackColor = System.Drawing.Color.Gray;
            this.pnlInputUnderBar.Location = new System.Drawing.Point(4, 22);
            this.pnlInputUnderBar.Name = "pnlInputUnderBar";
            this.pnlInputUnderBar.Size = new System.Drawing.Size(392, 1);
            this.pnlInputUnderBar.TabIndex = 79;
            // 
            // pnlName
            // 
            this.pnlName.BackColor = System.Drawing.Color.Transparent;
            this.pnlName.Controls.Add(this.txtName);
            this.pnlName.Controls.Add(this.lblName);
            this.pnlName.Location = new System.Drawing.Point(12, 52);
            this.pnlName.Name = "pnlName";
            this.pnlName.Size = new System.Drawing.Size(338, 26);
            this.pnlName.TabIndex = 96;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(105, 2);
            this.txtName.MaxLength = 14;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(170, 20);
            this.txtName.TabIndex = 18;
            this.txtName.Click += new System.EventHandler(this.Name_Clicked);
            this.txtName.TextChanged += new System.EventHandler(this.txtName_Changed);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameKey_Changed);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Location = new System.Drawing.Point(1, 5);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 17;
            this.lblName.Text = "Name";
            this.lblName.Click += new System.EventHandler(this.Name_Clicked);
            // 
            // pnlUnit
            // 
            this.pnlUnit.Controls.Add(this.txtUnit);
            this.pnlUnit.Controls.Add(this.label10);
            this.pnlUnit.Location = new System.Drawing.Point(12, 152);
            this.pnlUnit.Name = "pnlUnit";
            this.pnlUnit.Size = new System.Drawing.Size(338, 26);
            this.pnlUnit.TabIndex = 116;
            // 
            // txtUnit
            // 
            this.txtUnit.Location = new System.Drawing.Point(105, 2);
            this.txtUnit.MaxLength = 14;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(170, 20);
            this.txtUnit.TabIndex = 108;
            this.txtUnit.Click += new System.EventHandler(this.EngUnit_Clicked);
            this.txtUnit.TextChanged += new System.EventHandler(this.txtUnit_Changed);
            this.txtUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnit_KeyChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(1, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 13);
            this.label10.TabIndex = 107;
            this.label10.Text = "Engineering Units";
            this.label10.Click += new System.EventHandler(this.EngUnit_Clicked);
            // 
            // pnlDecimalPoints
            // 
            this.pnlDecimalPoints.Controls.Add(this.cmbDecimalPoints);
            this.pnlDecimalPoints.Controls.Add(this.label1);
            this.pnlDecimalPoints.Location = new System.Drawing.Point(12, 215);
            this.pnlDecimalPoints.Name = "pnlDecimalPoints";
            this.pnlDecimalPoints.Size = new System.Drawing.Size(338, 28);
            this.pnlDecimalPoints.TabIndex = 117;
            // 
            // cmbDecimalPoints
            // 
            this.cmbDecimalPoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDecimalPoints.FormattingEnabled = true;
            this.cmbDecimalPoints.Items.AddRange(new object[] {
            "No Decimal Point",
            "X.X",
            "X.XX",
            "X.XXX",
            "X.XXXX",
            "X.XXXXX",
            "X.XXXXXX",
            "XX:XX:XX"});
            this.cmbDecimalPoints.Location = new System.Drawing.Point(105, 2);
            this.cmbDecimalPoints.Name = "cmbDecimalPoints";
            this.cmbDecimalPoints.Size = new System.Drawing.Size(170, 21);
            this.cmbDecimalPoints.TabIndex = 108;
            this.cmbDecimalPoints.SelectedIndexChanged += new System.EventHandler(this.cmbDecimalPoints_Changed);
            this.cmbDecimalPoints.Click += new System.EventHandler(this.NumberFormat_Clicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 107;
            this.label1.Text = "Number Format";
            this.label1.Click += new System.EventHandler(this.NumberFormat_Clicked);
            // 
            // pnlCurrentValue
            // 
            this.pnlCurrentValue.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurrentValue.Controls.Add(this.lblCurrentValue);
            this.pnlCurrentValue.Controls.Add(this.lblCrrValue);
            this.pnlCurrentValue.Location = new System.Drawing.Point(12, 84);
            this.pnlCurrentValue.Name = "pnlCurrentValue";
            this.pnlCurrentValue.Size = new System.Drawing.Size(338, 28);
            this.pnlCurrentValue.TabIndex = 118;
            // 
            // lblCurrentValue
            // 
            this.lblCurrentValue.AutoSize = true;
            this.lblCurrentValue.Location = new System.Drawing.Point(98, 1);
            this.lblCurrentValue.Name = "lblCurrentValue";
            this.lblCurrentValue.Size = new System.Drawing.Size(0, 13);
            this.lblCurrentValue.TabIndex = 48;
            // 
            // lblCrrValue
            // 
            this.lblCrrValue.AutoSize = true;
            this.lblCrrValue.ForeColor = System.Drawing.Color.Black;
            this.lblCrrValue.Location = new System.Drawing.Point(1, 6);
            this.lblCrrValue.Name = "lblCrrValue";
            this.lblCrrValue.Size = new System.Drawing.Size(71, 13);
            this.lblCrrValue.TabIndex = 15;
            this.lblCrrValue.Text = "Current Value";
            // 
            // pnlFlowRateInput
            // 
            this.pnlFlowRateInput.BackColor = System.Drawing.Color.Transparent;
            this.pnlFlowRateInput.Controls.Add(this.chkFlowRateInput);
            this.pnlFlowRateInput.Location = new System.Drawing.Point(12, 118);
            this.pnlFlowRateInput.Name = "pnlFlowRateInput";
            this.pnlFlowRateInput.Size = new System.Drawing.Size(338, 27);
            this.pnlFlowRateInput.TabIndex = 119;
            // 
            // chkFlowRateInput
            // 
            this.chkFlowRateInput.AutoSize = true;
            this.chkFlowRateInput.Location = new System.Drawing.Point(3, 5);
            this.chkFlowRateInput.Name = "chkFlowRateInput";
            this.chkFlowRateInput.Size = new System.Drawing.Size(194, 17);
            this.chkFlowRateInput.TabIndex = 0;
            this.chkFlowRateInput.Text = "Result Value Represents Flow Rate";
            this.chkFlowRateInput.UseVisualStyleBackColor = true;
            this.chkFlowRateInput.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // pnlEngUnits_FlowRate
            // 
            this.pnlEngUnits_FlowRate.BackColor = System.Drawing.Color.Transparent;
            this.pnlEngUnits_FlowRate.Controls.Add(this.cmbEngUnits_Rate);
            this.pnlEngUnits_FlowRate.Controls.Add(this.cmbEngUnits_Unit);
            this.pnlEngUnits_FlowRate.Controls.Add(this.lblEngUnitsFlow);
            this.pnlEngUnits_FlowRate.Controls.Add(this.lblEngUnitsFlowSlash);
            this.pnlEngUnits_FlowRate.Location = new System.Drawing.Point(12, 184);
            this.pnlEngUnits_FlowRate.Name = "pnlEngUnits_FlowRate";
            this.pnlEngUnits_FlowRate.Size = new System.Drawing.Size(338, 25);
            this.pnlEngUnits_FlowRate.TabIndex = 120;
            // 
            // cmbEngUnits_Rate
            // 
            this.cmbEngUnits_Rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEngUnits_Rate.FormattingEnabled = true;
            this.cmbEngUnits_Rate.Items.AddRange(new object[] {
            "sec",
            "min",
            "hour"});
            this.cmbEngUnits_Rate.Location = new System.Drawing.Point(210, 2);
            this.cmbEngUnits_Rate.Name = "cmbEngUnits_Rate";
            this.cmbEngUnits_Rate.Size = new System.Drawing.Size(65, 21);
            this.cmbEngUnits_Rate.TabIndex = 51;
            this.cmbEngUnits_Rate.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // cmbEngUnits_Unit
            // 
            this.cmbEngUnits_Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEngUnits_Unit.FormattingEnabled = true;
            this.cmbEngUnits_Unit.Items.AddRange(new object[] {
            "mL",
            "L",
            "cubics (m³)",
            "gal"});
            this.cmbEngUnits_Unit.Location = new System.Drawing.Point(105, 2);
            this.cmbEngUnits_Unit.Name = "cmbEngUnits_Unit";
            this.cmbEngUnits_Unit.Size = new System.Drawing.Size(80, 21);
            this.cmbEngUnits_Unit.TabIndex = 50;
            this.cmbEngUnits_Unit.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblEngUnitsFlow
            // 
            this.lblEngUnitsFlow.AutoSize = true;
            this.lblEngUnitsFlow.ForeColor = System.Drawing.Color.Black;
            this.lblEngUnitsFlow.Location = new System.Drawing.Point(1, 5);
            this.lblEngUnitsFlow.Name = "lblEngUnitsFlow";
            this.lblEngUnitsFlow.Size = new System.Drawing.Size(90, 13);
            this.lblEngUnitsFlow.TabIndex = 49;
            this.lblEngUnitsFlow.Text = "Engineering Units";
            // 
            // lblEngUnitsFlowSlash
            // 
            this.lblEngUnitsFlowSlash.AutoSize = true;
            this.lblEngUnitsFlowSlash.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEngUnitsFlowSlash.Location = new System.Drawing.Point(190, 2);
            this.lblEngUnitsFlowSlash.Name = "lblEngUnitsFlowSlash";
            this.lblEngUnitsFlowSlash.Size = new System.Drawing.Size(15, 24);
            this.lblEngUnitsFlowSlash.TabIndex = 52;
            this.lblEngUnitsFlowSlash.Text = "/";
            // 
            // AuxiliaryUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlEngUnits_FlowRate);
            this.Controls.Add(this.pnlFlowRateInput);
            this.Controls.Add(this.pnlCurrentValue);
            this.Controls.Add(this.pnlDecimalPoints);
            this.Controls.Add(this.pnlUnit);
            this.Controls.Add(this.pnlName);
            this.Controls.Add(this.pnlAuxTitleContainer);
            this.Name = "AuxiliaryUC";
            this.Size = new System.Drawing.Size(554, 624);
            this.pnlAuxTitleContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbAuxNum)).EndInit();
            this.pnlName.ResumeLayout(false);
            this.pnlName.PerformLayout();
            this.pnlUnit.ResumeLayout(false);
            this.pnlUnit.PerformLayout();
            this.pnlDecimalPoints.ResumeLayout(false);
            this.pnlDecimalPoints.PerformLayout();
            this.pnlCurrentValue.ResumeLayout(false);
            this.pnlCurrentValue.PerformLayout();
            this.pnlFlowRateInput.ResumeLayout(false);
            this.pnlFlowRateInput.PerformLayout();
            this.pnlEngUnits_FlowRate.ResumeLayout(false);
            this.pnlEngUnits_FlowRate.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
