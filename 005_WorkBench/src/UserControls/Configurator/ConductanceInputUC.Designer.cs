namespace WorkBench.UserControls.Configurator
{
    partial class ConductanceInputUC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConductanceInputUC));
            this.pnlConductanceSensorError = new System.Windows.Forms.Panel();
            this.lblSensorErrorValue = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblCurrentValue_Title_Error = new System.Windows.Forms.Label();
            this.pnlCurrentConductanceValue = new System.Windows.Forms.Panel();
            this.lblCurrentValue = new System.Windows.Forms.Label();
            this.lblCurrentValue_Title = new System.Windows.Forms.Label();
            this.pnlTempPropSensorError = new System.Windows.Forms.Panel();
            this.lblTempPropSensorErrorValue = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlCurrentTempPropValue = new System.Windows.Forms.Panel();
            this.lblCurrentTempProbeValue = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlConductanceRange = new System.Windows.Forms.Panel();
            this.cmbConductanceRange = new System.Windows.Forms.ComboBox();
            this.lblInputMode = new System.Windows.Forms.Label();
            this.pnlTempCompensation = new System.Windows.Forms.Panel();
            this.cmbTempCompensation = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlCellConstant = new System.Windows.Forms.Panel();
            this.numCellConstant = new System.Windows.Forms.NumericUpDown();
            this.lblCellConstant = new System.Windows.Forms.Label();
            this.pnlChanName_IM = new System.Windows.Forms.Panel();
            this.txtChName = new System.Windows.Forms.TextBox();
            this.lblChanName = new System.Windows.Forms.Label();
            this.pnlTempCoefficient = new System.Windows.Forms.Panel();
            this.lblTempCoefDegC = new System.Windows.Forms.Label();
            this.numTempCoefficient = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlLin = new System.Windows.Forms.Panel();
            this.lblLinDesc = new System.Windows.Forms.Label();
            this.pnlEditLin = new System.Windows.Forms.Panel();
            this.pnlInputMode_ReadOnly = new System.Windows.Forms.Panel();
            this.lblInputMode_ReadOnly = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlFilterTime_IM = new System.Windows.Forms.Panel();
            this.lblFilterTimeSec = new System.Windows.Forms.Label();
            this.numFilterTime = new System.Windows.Forms.NumericUpDown();
            this.lblFilterTime = new System.Windows.Forms.Label();
            this.pnlNormalizedTemp = new System.Windows.Forms.Panel();
            this.lblNormilizedTempDegC = new System.Windows.Forms.Label();
            this.numNormalizedTemp = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlCalibration_Content = new System.Windows.Forms.Panel();
            this.pnlCalibrate = new System.Windows.Forms.Panel();
            this.pnlEditCalibration = new System.Windows.Forms.Panel();
            this.pbCalibrationTitle = new System.Windows.Forms.PictureBox();
            this.lblCalibrationModeDesc = new System.Windows.Forms.Label();
            this.cmbCalibrationMode = new System.Windows.Forms.ComboBox();
            this.pnlCalibrationUnderBar = new System.Windows.Forms.Panel();
            this.pnlConductanceSensorError.SuspendLayout();
            this.pnlCurrentConductanceValue.SuspendLayout();
            this.pnlTempPropSensorError.SuspendLayout();
            this.pnlCurrentTempPropValue.SuspendLayout();
            this.pnlConductanceRange.SuspendLayout();
            this.pnlTempCompensation.SuspendLayout();
            this.pnlCellConstant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCellConstant)).BeginInit();
            this.pnlChanName_IM.SuspendLayout();
            this.pnlTempCoefficient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTempCoefficient)).BeginInit();
            this.pnlLin.SuspendLayout();
            this.pnlInputMode_ReadOnly.SuspendLayout();
            this.pnlFilterTime_IM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFilterTime)).BeginInit();
            this.pnlNormalizedTemp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNormalizedTemp)).BeginInit();
            this.pnlCalibrate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCalibrationTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlConductanceSensorError
            // 
            this.pnlConductanceSensorError.BackColor = System.Drawing.Color.Transparent;
            this.pnlConductanceSensorError.Controls.Add(this.lblSensorErrorValue);
            this.pnlConductanceSensorError.Controls.Add(this.panel4);
            this.pnlConductanceSensorError.Controls.Add(this.lblCurrentValue_Title_Error);
            this.pnlConductanceSensorError.Location = new System.Drawing.Point(0, 48);
            this.pnlConductanceSensorError.Name = "pnlConductanceSensorError";
            this.pnlConductanceSensorError.Size = new System.Drawing.Size(341, 30);
            this.pnlConductanceSensorError.TabIndex = 123;
            // 
            // lblSensorErrorValue
            // 
            this.lblSensorErrorValue.AutoSize = true;
            this.lblSensorErrorValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSensorErrorValue.ForeColor = System.Drawing.Color.Red;
            this.lblSensorErrorValue.Location = new System.Drawing.Point(165, 6);
            this.lblSensorErrorValue.Name = "lblSensorErrorValue";
            this.lblSensorErrorValue.Size = new System.Drawing.Size(88, 17);
            this.lblSensorErrorValue.TabIndex = 21;
            this.lblSensorErrorValue.Text = "Sensor error";
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.Location = new System.Drawing.Point(145, 7);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(15, 14);
            this.panel4.TabIndex = 20;
            // 
            // lblCurrentValue_Title_Error
            // 
            this.lblCurrentValue_Title_Error.AutoSize = true;
            this.lblCurrentValue_Title_Error.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentValue_Title_Error.Location = new System.Drawing.Point(1, 7);
            this.lblCurrentValue_Title_Error.Name = "lblCurrentValue_Title_Error";
            this.lblCurrentValue_Title_Error.Size = new System.Drawing.Size(61, 13);
            this.lblCurrentValue_Title_Error.TabIndex = 19;
            this.lblCurrentValue_Title_Error.Text = "Input Value";
            // 
            // pnlCurrentConductanceValue
            // 
            this.pnlCurrentConductanceValue.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurrentConductanceValue.Controls.Add(this.lblCurrentValue);
            this.pnlCurrentConductanceValue.Controls.Add(this.lblCurrentValue_Title);
            this.pnlCurrentConductanceValue.Location = new System.Drawing.Point(0, 12);
            this.pnlCurrentConductanceValue.Name = "pnlCurrentConductanceValue";
            this.pnlCurrentConductanceValue.Size = new System.Drawing.Size(341, 30);
            this.pnlCurrentConductanceValue.TabIndex = 122;
            // 
            // lblCurrentValue
            // 
            this.lblCurrentValue.AutoSize = true;
            this.lblCurrentValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentValue.Location = new System.Drawing.Point(138, 0);
            this.lblCurrentValue.Name = "lblCurrentValue";
            this.lblCurrentValue.Size = new System.Drawing.Size(0, 24);
            this.lblCurrentValue.TabIndex = 20;
            // 
            // lblCurrentValue_Title
            // 
            this.lblCurrentValue_Title.AutoSize = true;
            this.lblCurrentValue_Title.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentValue_Title.Location = new System.Drawing.Point(1, 7);
            this.lblCurrentValue_Title.Name = "lblCurrentValue_Title";
            this.lblCurrentValue_Title.Size = new System.Drawing.Size(61, 13);
            this.lblCurrentValue_Title.TabIndex = 19;
            this.lblCurrentValue_Title.Text = "Input Value";
            // 
            // pnlTempPropSensorError
            // 
            this.pnlTempPropSensorError.BackColor = System.Drawing.Color.Transparent;
            this.pnlTempPropSensorError.Controls.Add(this.lblTempPropSensorErrorValue);
            this.pnlTempPropSensorError.Controls.Add(this.panel2);
            this.pnlTempPropSensorError.Controls.Add(this.label2);
            this.pnlTempPropSensorError.Location = new System.Drawing.Point(0, 120);
            this.pnlTempPropSensorError.Name = "pnlTempPropSensorError";
            this.pnlTempPropSensorError.Size = new System.Drawing.Size(341, 30);
            this.pnlTempPropSensorError.TabIndex = 125;
            // 
            // lblTempPropSensorErrorValue
            // 
            this.lblTempPropSensorErrorValue.AutoSize = true;
            this.lblTempPropSensorErrorValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempPropSensorErrorValue.ForeColor = System.Drawing.Color.Red;
            this.lblTempPropSensorErrorValue.Location = new System.Drawing.Point(165, 6);
            this.lblTempPropSensorErrorValue.Name = "lblTempPropSensorErrorValue";
            this.lblTempPropSensorErrorValue.Size = new System.Drawing.Size(88, 17);
            this.lblTempPropSensorErrorValue.TabIndex = 21;
            this.lblTempPropSensorErrorValue.Text = "Sensor error";
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Location = new System.Drawing.Point(145, 7);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(15, 14);
            this.panel2.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(1, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Probe Temperature";
            // 
            // pnlCurrentTempPropValue
            // 
            this.pnlCurrentTempPropValue.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurrentTempPropValue.Controls.Add(this.lblCurrentTempProbeValue);
            this.pnlCurrentTempPropValue.Controls.Add(this.label4);
            this.pnlCurrentTempPropValue.Location = new System.Drawing.Point(0, 84);
            this.pnlCurrentTempPropValue.Name = "pnlCurrentTempPropValue";
            this.pnlCurrentTempPropValue.Size = new System.Drawing.Size(341, 30);
            this.pnlCurrentTempPropValue.TabIndex = 124;
            // 
            // lblCurrentTempProbeValue
            // 
            this.lblCurrentTempProbeValue.AutoSize = true;
            this.lblCurrentTempProbeValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentTempProbeValue.Location = new System.Drawing.Point(138, 0);
            this.lblCurrentTempProbeValue.Name = "lblCurrentTempProbeValue";
            this.lblCurrentTempProbeValue.Size = new System.Drawing.Size(0, 24);
            this.lblCurrentTempProbeValue.TabIndex = 20;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(1, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Probe Temperature";
            // 
            // pnlConductanceRange
            // 
            this.pnlConductanceRange.BackColor = System.Drawing.Color.Transparent;
            this.pnlConductanceRange.Controls.Add(this.cmbConductanceRange);
            this.pnlConductanceRange.Controls.Add(this.lblInputMode);
            this.pnlConductanceRange.Location = new System.Drawing.Point(0, 190);
            this.pnlConductanceRange.Name = "pnlConductanceRange";
            this.pnlConductanceRange.Size = new System.Drawing.Size(400, 26);
            this.pnlConductanceRange.TabIndex = 126;
            // 
            // cmbConductanceRange
            // 
            this.cmbConductanceRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConductanceRange.FormattingEnabled = true;
            this.cmbConductanceRange.Location = new System.Drawing.Point(145, 2);
            this.cmbConductanceRange.Name = "cmbConductanceRange";
            this.cmbConductanceRange.Size = new System.Drawing.Size(180, 21);
            this.cmbConductanceRange.TabIndex = 1;
            this.cmbConductanceRange.SelectedIndexChanged += new System.EventHandler(this.valueChanged);
            this.cmbConductanceRange.Click += new System.EventHandler(this.cmbConductanceRange_Clicked);
            // 
            // lblInputMode
            // 
            this.lblInputMode.AutoSize = true;
            this.lblInputMode.ForeColor = System.Drawing.Color.Black;
            this.lblInputMode.Location = new System.Drawing.Point(1, 5);
            this.lblInputMode.Name = "lblInputMode";
            this.lblInputMode.Size = new System.Drawing.Size(106, 13);
            this.lblInputMode.TabIndex = 0;
            this.lblInputMode.Text = "Conductance Range";
            // 
            // pnlTempCompensation
            // 
            this.pnlTempCompensation.BackColor = System.Drawing.Color.Transparent;
            this.pnlTempCompensation.Controls.Add(this.cmbTempCompensation);
            this.pnlTempCompensation.Controls.Add(this.label3);
            this.pnlTempCompensation.Location = new System.Drawing.Point(0, 220);
            this.pnlTempCompensation.Name = "pnlTempCompensation";
            this.pnlTempCompensation.Size = new System.Drawing.Size(400, 26);
            this.pnlTempCompensation.TabIndex = 127;
            // 
            // cmbTempCompensation
            // 
            this.cmbTempCompensation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTempCompensation.FormattingEnabled = true;
            this.cmbTempCompensation.Location = new System.Drawing.Point(145, 2);
            this.cmbTempCompensation.Name = "cmbTempCompensation";
            this.cmbTempCompensation.Size = new System.Drawing.Size(180, 21);
            this.cmbTempCompensation.TabIndex = 1;
            this.cmbTempCompensation.SelectedIndexChanged += new System.EventHandler(this.cmbTemCompens_Changed);
            this.cmbTempCompensation.Click += new System.EventHandler(this.cmbTempCompensation_Clicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(1, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Temperature Compensation";
            // 
            // pnlCellConstant
            // 
            this.pnlCellConstant.BackColor = System.Drawing.Color.Transparent;
            this.pnlCellConstant.Controls.Add(this.numCellConstant);
            this.pnlCellConstant.Controls.Add(this.lblCellConstant);
            this.pnlCellConstant.Location = new System.Drawing.Point(0, 250);
            this.pnlCellConstant.Name = "pnlCellConstant";
            this.pnlCellConstant.Size = new System.Drawing.Size(400, 26);
            this.pnlCellConstant.TabIndex = 128;
            // 
            // numCellConstant
            // 
            this.numCellConstant.DecimalPlaces = 3;
            this.numCellConstant.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numCellConstant.Location = new System.Drawing.Point(145, 3);
            this.numCellConstant.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numCellConstant.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.numCellConstant.Name = "numCellConstant";
            this.numCellConstant.Size = new System.Drawing.Size(180, 20);
            this.numCellConstant.TabIndex = 18;
            this.numCellConstant.ValueChanged += new System.EventHandler(this.valueChanged);
            this.numCellConstant.Click += new System.EventHandler(this.numCellConstant_Clicked);
            this.numCellConstant.KeyUp += new System.Windows.Forms.KeyEventHandler(this.valueChanged);
            // 
            // lblCellConstant
            // 
            this.lblCellConstant.AutoSize = true;
            this.lblCellConstant.ForeColor = System.Drawing.Color.Black;
            this.lblCellConstant.Location = new System.Drawing.Point(1, 5);
            this.lblCellConstant.Name = "lblCellConstant";
            this.lblCellConstant.Size = new System.Drawing.Size(69, 13);
            this.lblCellConstant.TabIndex = 17;
            this.lblCellConstant.Text = "Cell Constant";
            // 
            // pnlChanName_IM
            // 
            this.pnlChanName_IM.BackColor = System.Drawing.Color.Transparent;
            this.pnlChanName_IM.Controls.Add(this.txtChName);
            this.pnlChanName_IM.Controls.Add(this.lblChanName);
            this.pnlChanName_IM.Location = new System.Drawing.Point(0, 160);
            this.pnlChanName_IM.Name = "pnlChanName_IM";
            this.pnlChanName_IM.Size = new System.Drawing.Size(400, 26);
            this.pnlChanName_IM.TabIndex = 129;
            // 
            // txtChName
            // 
            this.txtChName.Location = new System.Drawing.Point(145, 3);
            this.txtChName.MaxLength = 30;
            this.txtChName.Name = "txtChName";
            this.txtChName.Size = new System.Drawing.Size(180, 20);
            this.txtChName.TabIndex = 18;
            this.txtChName.Click += new System.EventHandler(this.txtChNameClicked);
            this.txtChName.TextChanged += new System.EventHandler(this.valueChanged);
            this.txtChName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.valueChanged);
            // 
            // lblChanName
            // 
            this.lblChanName.AutoSize = true;
            this.lblChanName.ForeColor = System.Drawing.Color.Black;
            this.lblChanName.Location = new System.Drawing.Point(1, 5);
            this.lblChanName.Name = "lblChanName";
            this.lblChanName.Size = new System.Drawing.Size(35, 13);
            this.lblChanName.TabIndex = 17;
            this.lblChanName.Text = "Name";
            // 
            // pnlTempCoefficient
            // 
            this.pnlTempCoefficient.BackColor = System.Drawing.Color.Transparent;
            this.pnlTempCoefficient.Controls.Add(this.lblTempCoefDegC);
            this.pnlTempCoefficient.Controls.Add(this.numTempCoefficient);
            this.pnlTempCoefficient.Controls.Add(this.label1);
            this.pnlTempCoefficient.Location = new System.Drawing.Point(0, 280);
            this.pnlTempCoefficient.Name = "pnlTempCoefficient";
            this.pnlTempCoefficient.Size = new System.Drawing.Size(400, 26);
            this.pnlTempCoefficient.TabIndex = 130;
            // 
            // lblTempCoefDegC
            // 
            this.lblTempCoefDegC.AutoSize = true;
            this.lblTempCoefDegC.Location = new System.Drawing.Point(190, 5);
            this.lblTempCoefDegC.Name = "lblTempCoefDegC";
            this.lblTempCoefDegC.Size = new System.Drawing.Size(50, 13);
            this.lblTempCoefDegC.TabIndex = 20;
            this.lblTempCoefDegC.Text = "per degC";
            // 
            // numTempCoefficient
            // 
            this.numTempCoefficient.DecimalPlaces = 4;
            this.numTempCoefficient.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.numTempCoefficient.Location = new System.Drawing.Point(145, 3);
            this.numTempCoefficient.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numTempCoefficient.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.numTempCoefficient.Name = "numTempCoefficient";
            this.numTempCoefficient.Size = new System.Drawing.Size(180, 20);
            this.numTempCoefficient.TabIndex = 18;
            this.numTempCoefficient.ValueChanged += new System.EventHandler(this.valueChanged);
            this.numTempCoefficient.Click += new System.EventHandler(this.numTempCoefficient_Clicked);
            this.numTempCoefficient.KeyUp += new System.Windows.Forms.KeyEventHandler(this.valueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(1, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Temperature Coefficient";
            // 
            // pnlLin
            // 
            this.pnlLin.BackColor = System.Drawing.Color.Transparent;
            this.pnlLin.Controls.Add(this.lblLinDesc);
            this.pnlLin.Controls.Add(this.pnlEditLin);
            this.pnlLin.Location = new System.Drawing.Point(0, 309);
            this.pnlLin.Name = "pnlLin";
            this.pnlLin.Size = new System.Drawing.Size(373, 32);
            this.pnlLin.TabIndex = 131;
            // 
            // lblLinDesc
            // 
            this.lblLinDesc.AutoSize = true;
            this.lblLinDesc.Location = new System.Drawing.Point(1, 6);
            this.lblLinDesc.Name = "lblLinDesc";
            this.lblLinDesc.Size = new System.Drawing.Size(96, 13);
            this.lblLinDesc.TabIndex = 105;
            this.lblLinDesc.Text = "Linearization Table";
            // 
            // pnlEditLin
            // 
            this.pnlEditLin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlEditLin.BackgroundImage")));
            this.pnlEditLin.Location = new System.Drawing.Point(145, 4);
            this.pnlEditLin.Name = "pnlEditLin";
            this.pnlEditLin.Size = new System.Drawing.Size(60, 23);
            this.pnlEditLin.TabIndex = 104;
            this.pnlEditLin.Click += new System.EventHandler(this.pnlEditLinClicked);
            // 
            // pnlInputMode_ReadOnly
            // 
            this.pnlInputMode_ReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.pnlInputMode_ReadOnly.Controls.Add(this.lblInputMode_ReadOnly);
            this.pnlInputMode_ReadOnly.Controls.Add(this.label5);
            this.pnlInputMode_ReadOnly.Location = new System.Drawing.Point(0, 386);
            this.pnlInputMode_ReadOnly.Name = "pnlInputMode_ReadOnly";
            this.pnlInputMode_ReadOnly.Size = new System.Drawing.Size(373, 24);
            this.pnlInputMode_ReadOnly.TabIndex = 132;
            // 
            // lblInputMode_ReadOnly
            // 
            this.lblInputMode_ReadOnly.AutoSize = true;
            this.lblInputMode_ReadOnly.ForeColor = System.Drawing.Color.Black;
            this.lblInputMode_ReadOnly.Location = new System.Drawing.Point(143, 5);
            this.lblInputMode_ReadOnly.Name = "lblInputMode_ReadOnly";
            this.lblInputMode_ReadOnly.Size = new System.Drawing.Size(0, 13);
            this.lblInputMode_ReadOnly.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(1, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Input Mode";
            // 
            // pnlFilterTime_IM
            // 
            this.pnlFilterTime_IM.BackColor = System.Drawing.Color.Transparent;
            this.pnlFilterTime_IM.Controls.Add(this.lblFilterTimeSec);
            this.pnlFilterTime_IM.Controls.Add(this.numFilterTime);
            this.pnlFilterTime_IM.Controls.Add(this.lblFilterTime);
            this.pnlFilterTime_IM.Location = new System.Drawing.Point(0, 416);
            this.pnlFilterTime_IM.Name = "pnlFilterTime_IM";
            this.pnlFilterTime_IM.Size = new System.Drawing.Size(400, 26);
            this.pnlFilterTime_IM.TabIndex = 133;
            // 
            // lblFilterTimeSec
            // 
            this.lblFilterTimeSec.AutoSize = true;
            this.lblFilterTimeSec.ForeColor = System.Drawing.Color.Black;
            this.lblFilterTimeSec.Location = new System.Drawing.Point(190, 5);
            this.lblFilterTimeSec.Name = "lblFilterTimeSec";
            this.lblFilterTimeSec.Size = new System.Drawing.Size(53, 13);
            this.lblFilterTimeSec.TabIndex = 67;
            this.lblFilterTimeSec.Text = "second(s)";
            // 
            // numFilterTime
            // 
            this.numFilterTime.Location = new System.Drawing.Point(145, 3);
            this.numFilterTime.Maximum = new decimal(new int[] {
            77,
            0,
            0,
            0});
            this.numFilterTime.Name = "numFilterTime";
            this.numFilterTime.Size = new System.Drawing.Size(180, 20);
            this.numFilterTime.TabIndex = 68;
            this.numFilterTime.Value = new decimal(new int[] {
            77,
            0,
            0,
            0});
            this.numFilterTime.ValueChanged += new System.EventHandler(this.valueChanged);
            this.numFilterTime.Click += new System.EventHandler(this.numFilterTime_Clicked);
            this.numFilterTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.valueChanged);
            // 
            // lblFilterTime
            // 
            this.lblFilterTime.AutoSize = true;
            this.lblFilterTime.ForeColor = System.Drawing.Color.Black;
            this.lblFilterTime.Location = new System.Drawing.Point(1, 5);
            this.lblFilterTime.Name = "lblFilterTime";
            this.lblFilterTime.Size = new System.Drawing.Size(55, 13);
            this.lblFilterTime.TabIndex = 37;
            this.lblFilterTime.Text = "Filter Time";
            // 
            // pnlNormalizedTemp
            // 
            this.pnlNormalizedTemp.BackColor = System.Drawing.Color.Transparent;
            this.pnlNormalizedTemp.Controls.Add(this.lblNormilizedTempDegC);
            this.pnlNormalizedTemp.Controls.Add(this.numNormalizedTemp);
            this.pnlNormalizedTemp.Controls.Add(this.label6);
            this.pnlNormalizedTemp.Location = new System.Drawing.Point(0, 347);
            this.pnlNormalizedTemp.Name = "pnlNormalizedTemp";
            this.pnlNormalizedTemp.Size = new System.Drawing.Size(400, 26);
            this.pnlNormalizedTemp.TabIndex = 135;
            // 
            // lblNormilizedTempDegC
            // 
            this.lblNormilizedTempDegC.AutoSize = true;
            this.lblNormilizedTempDegC.Location = new System.Drawing.Point(190, 5);
            this.lblNormilizedTempDegC.Name = "lblNormilizedTempDegC";
            this.lblNormilizedTempDegC.Size = new System.Drawing.Size(32, 13);
            this.lblNormilizedTempDegC.TabIndex = 20;
            this.lblNormilizedTempDegC.Text = "degC";
            // 
            // numNormalizedTemp
            // 
            this.numNormalizedTemp.Location = new System.Drawing.Point(145, 3);
            this.numNormalizedTemp.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.numNormalizedTemp.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.numNormalizedTemp.Name = "numNormalizedTemp";
            this.numNormalizedTemp.Size = new System.Drawing.Size(180, 20);
            this.numNormalizedTemp.TabIndex = 18;
            this.numNormalizedTemp.ValueChanged += new System.EventHandler(this.valueChanged);
            this.numNormalizedTemp.Click += new System.EventHandler(this.numNormalizedTemp_Clicked);
            this.numNormalizedTemp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.valueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(1, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(122, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "Normalized Temperature";
            // 
            // pnlCalibration_Content
            // 
            this.pnlCalibration_Content.BackColor = System.Drawing.Color.Transparent;
            this.pnlCalibration_Content.Location = new System.Drawing.Point(0, 542);
            this.pnlCalibration_Content.Name = "pnlCalibration_Content";
            this.pnlCalibration_Content.Size = new System.Drawing.Size(400, 110);
            this.pnlCalibration_Content.TabIndex = 136;
            this.pnlCalibration_Content.Visible = false;
            // 
            // pnlCalibrate
            // 
            this.pnlCalibrate.BackColor = System.Drawing.Color.Transparent;
            this.pnlCalibrate.Controls.Add(this.pnlEditCalibration);
            this.pnlCalibrate.Controls.Add(this.pbCalibrationTitle);
            this.pnlCalibrate.Controls.Add(this.lblCalibrationModeDesc);
            this.pnlCalibrate.Controls.Add(this.cmbCalibrationMode);
            this.pnlCalibrate.Controls.Add(this.pnlCalibrationUnderBar);
            this.pnlCalibrate.Location = new System.Drawing.Point(3, 448);
            this.pnlCalibrate.Name = "pnlCalibrate";
            this.pnlCalibrate.Size = new System.Drawing.Size(400, 88);
            this.pnlCalibrate.TabIndex = 137;
            // 
            // pnlEditCalibration
            // 
            this.pnlEditCalibration.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlEditCalibration.BackgroundImage")));
            this.pnlEditCalibration.Location = new System.Drawing.Point(179, 58);
            this.pnlEditCalibration.Name = "pnlEditCalibration";
            this.pnlEditCalibration.Size = new System.Drawing.Size(60, 23);
            this.pnlEditCalibration.TabIndex = 103;
            this.pnlEditCalibration.Click += new System.EventHandler(this.pnlEditCalibration_Clicked);
            // 
            // pbCalibrationTitle
            // 
            this.pbCalibrationTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbCalibrationTitle.BackgroundImage")));
            this.pbCalibrationTitle.Location = new System.Drawing.Point(4, 7);
            this.pbCalibrationTitle.Name = "pbCalibrationTitle";
            this.pbCalibrationTitle.Size = new System.Drawing.Size(70, 16);
            this.pbCalibrationTitle.TabIndex = 102;
            this.pbCalibrationTitle.TabStop = false;
            // 
            // lblCalibrationModeDesc
            // 
            this.lblCalibrationModeDesc.AutoSize = true;
            this.lblCalibrationModeDesc.ForeColor = System.Drawing.Color.Black;
            this.lblCalibrationModeDesc.Location = new System.Drawing.Point(1, 38);
            this.lblCalibrationModeDesc.Name = "lblCalibrationModeDesc";
            this.lblCalibrationModeDesc.Size = new System.Drawing.Size(34, 13);
            this.lblCalibrationModeDesc.TabIndex = 100;
            this.lblCalibrationModeDesc.Text = "Mode";
            // 
            // cmbCalibrationMode
            // 
            this.cmbCalibrationMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCalibrationMode.FormattingEnabled = true;
            this.cmbCalibrationMode.Items.AddRange(new object[] {
            "None",
            "Live 1-Point Calibration",
            "Live 2-Point Calibration"});
            this.cmbCalibrationMode.Location = new System.Drawing.Point(92, 34);
            this.cmbCalibrationMode.Name = "cmbCalibrationMode";
            this.cmbCalibrationMode.Size = new System.Drawing.Size(148, 21);
            this.cmbCalibrationMode.TabIndex = 99;
            this.cmbCalibrationMode.SelectedIndexChanged += new System.EventHandler(this.pnlCalibrationMode_Changed);
            this.cmbCalibrationMode.Click += new System.EventHandler(this.cmbCalibrateMode_Clicked);
            // 
            // pnlCalibrationUnderBar
            // 
            this.pnlCalibrationUnderBar.BackColor = System.Drawing.Color.Gray;
            this.pnlCalibrationUnderBar.Location = new System.Drawing.Point(4, 28);
            this.pnlCalibrationUnderBar.Name = "pnlCalibrationUnderBar";
            this.pnlCalibrationUnderBar.Size = new System.Drawing.Size(400, 1);
            this.pnlCalibrationUnderBar.TabIndex = 80;
            // 
            // ConductanceInputUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCalibrate);
            this.Controls.Add(this.pnlCalibration_Content);
            this.Controls.Add(this.pnlNormalizedTemp);
            this.Controls.Add(this.pnlFilterTime_IM);
            this.Controls.Add(this.pnlInputMode_ReadOnly);
            this.Controls.Add(this.pnlLin);
            this.Controls.Add(this.pnlTempCoefficient);
            this.Controls.Add(this.pnlChanName_IM);
            this.Controls.Add(this.pnlCellConstant);
            this.Controls.Add(this.pnlTempCompensation);
            this.Controls.Add(this.pnlConductanceRange);
            this.Controls.Add(this.pnlTempPropSensorError);
            this.Controls.Add(this.pnlCurrentTempPropValue);
            this.Controls.Add(this.pnlConductanceSensorError);
            this.Controls.Add(this.pnlCurrentConductanceValue);
            this.Name = "ConductanceInputUC";
            this.Size = new System.Drawing.Size(473, 670);
            this.pnlConductanceSensorError.ResumeLayout(false);
            this.pnlConductanceSensorError.PerformLayout();
            this.pnlCurrentConductanceValue.ResumeLayout(false);
            this.pnlCurrentConductanceValue.PerformLayout();
            this.pnlTempPropSensorError.ResumeLayout(false);
            this.pnlTempPropSensorError.PerformLayout();
            this.pnlCurrentTempPropValue.ResumeLayout(false);
            this.pnlCurrentTempPropValue.PerformLayout();
            this.pnlConductanceRange.ResumeLayout(false);
            this.pnlConductanceRange.PerformLayout();
            this.pnlTempCompensation.ResumeLayout(false);
            this.pnlTempCompensation.PerformLayout();
            this.pnlCellConstant.ResumeLayout(false);
            this.pnlCellConstant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCellConstant)).EndInit();
            this.pnlChanName_IM.ResumeLayout(false);
            this.pnlChanName_IM.PerformLayout();
            this.pnlTempCoefficient.ResumeLayout(false);
            this.pnlTempCoefficient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTempCoefficient)).EndInit();
            this.pnlLin.ResumeLayout(false);
            this.pnlLin.PerformLayout();
            this.pnlInputMode_ReadOnly.ResumeLayout(false);
            this.pnlInputMode_ReadOnly.PerformLayout();
            this.pnlFilterTime_IM.ResumeLayout(false);
            this.pnlFilterTime_IM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFilterTime)).EndInit();
            this.pnlNormalizedTemp.ResumeLayout(false);
            this.pnlNormalizedTemp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNormalizedTemp)).EndInit();
            this.pnlCalibrate.ResumeLayout(false);
            this.pnlCalibrate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCalibrationTitle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel pnlConductanceSensorError;
        private System.Windows.Forms.Label lblSensorErrorValue;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblCurrentValue_Title_Error;
        public System.Windows.Forms.Panel pnlCurrentConductanceValue;
        private System.Windows.Forms.Label lblCurrentValue;
        private System.Windows.Forms.Label lblCurrentValue_Title;
        public System.Windows.Forms.Panel pnlTempPropSensorError;
        private System.Windows.Forms.Label lblTempPropSensorErrorValue;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Panel pnlCurrentTempPropValue;
        private System.Windows.Forms.Label lblCurrentTempProbeValue;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlConductanceRange;
        private System.Windows.Forms.ComboBox cmbConductanceRange;
        private System.Windows.Forms.Label lblInputMode;
        private System.Windows.Forms.Panel pnlTempCompensation;
        private System.Windows.Forms.ComboBox cmbTempCompensation;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlCellConstant;
        private System.Windows.Forms.Label lblCellConstant;
        private System.Windows.Forms.Panel pnlChanName_IM;
        private System.Windows.Forms.TextBox txtChName;
        private System.Windows.Forms.Label lblChanName;
        private System.Windows.Forms.NumericUpDown numCellConstant;
        private System.Windows.Forms.Panel pnlTempCoefficient;
        private System.Windows.Forms.NumericUpDown numTempCoefficient;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlLin;
        private System.Windows.Forms.Label lblLinDesc;
        private System.Windows.Forms.Panel pnlEditLin;
        private System.Windows.Forms.Panel pnlInputMode_ReadOnly;
        private System.Windows.Forms.Label lblInputMode_ReadOnly;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnlFilterTime_IM;
        private System.Windows.Forms.Label lblFilterTimeSec;
        private System.Windows.Forms.NumericUpDown numFilterTime;
        private System.Windows.Forms.Label lblFilterTime;
        private System.Windows.Forms.Panel pnlNormalizedTemp;
        private System.Windows.Forms.NumericUpDown numNormalizedTemp;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Panel pnlCalibration_Content;
        public System.Windows.Forms.Panel pnlCalibrate;
        private System.Windows.Forms.Panel pnlEditCalibration;
        private System.Windows.Forms.PictureBox pbCalibrationTitle;
        private System.Windows.Forms.Label lblCalibrationModeDesc;
        public System.Windows.Forms.ComboBox cmbCalibrationMode;
        public System.Windows.Forms.Panel pnlCalibrationUnderBar;
        private System.Windows.Forms.Label lblTempCoefDegC;
        private System.Windows.Forms.Label lblNormilizedTempDegC;
    }
}
