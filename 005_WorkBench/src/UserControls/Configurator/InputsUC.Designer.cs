using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WorkBench.UserControls.Configurator
{
    public partial class InputsUC
    {
        private void InitializeComponent()
        {
            this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(InputsUC));
			this.folderBrowserDialog1 = new FolderBrowserDialog();
			this.pnlScalingOffset_PrimaryContent = new Panel();
			this.pnlRetransmissionControls = new Panel();
			this.pnlOutputFailState = new Panel();
			this.cmbOutputFailState = new ComboBox();
			this.lblOutputFailState = new Label();
			this.pnlOutput_Title = new Panel();
			this.pictureBox4 = new PictureBox();
			this.pnlOutputUnderBar = new Panel();
			this.pnlOutput_Zero = new Panel();
			this.numOutZero_Output = new NumericUpDown();
			this.numInZero_Output = new NumericUpDown();
			this.lblOutput_Zero = new Label();
			this.label6 = new Label();
			this.lblOutput_Equals_4mA = new Label();
			this.pnlOutput_Span = new Panel();
			this.numOutFull_Output = new NumericUpDown();
			this.numInFull_Output = new NumericUpDown();
			this.lblOutput_Span = new Label();
			this.label7 = new Label();
			this.lblOutput_Equals_20mA = new Label();
			this.pnlOutput_Mode = new Panel();
			this.cmbOutputMode = new ComboBox();
			this.label2 = new Label();
			this.pnlOutputVal = new Panel();
			this.lblAOValUnit = new Label();
			this.lblAOVal = new Label();
			this.label5 = new Label();
			this.pnlDisplayControls = new Panel();
			this.pnlDisplayTitle = new Panel();
			this.pbDisplayTitle = new PictureBox();
			this.pnlDisplayUnderBar = new Panel();
			this.pnlDP = new Panel();
			this.pbDPdown = new PictureBox();
			this.pbDPup = new PictureBox();
			this.lblDPdesc_GF40 = new Label();
			this.pbDP = new PictureBox();
			this.pnlBrightness = new Panel();
			this.panel2 = new Panel();
			this.panel1 = new Panel();
			this.tbarBrightness = new TrackBar();
			this.lblBrightnessTitle = new Label();
			this.pnlAutoRanging = new Panel();
			this.pnlAutoRangingEnabled = new Panel();
			this.lblAutoRangingDesc = new Label();
			this.pnlOutputGraph = new Panel();
			this.lblGraphUnavailable = new Label();
			this.pnlGraphContainer = new Panel();
			this.pnlLiveTraceControlsContainer = new Panel();
			this.pnlOutputGraphButton = new Panel();
			this.pnlInputGraphButton = new Panel();
			this.lblNoOutputLoop = new Label();
			this.pnlLiveTraceTitle = new Panel();
			this.pnlAdvanced_IM = new System.Windows.Forms.Panel();
			this.pnlAdvancedControls = new System.Windows.Forms.Panel();
			this.lblOffset_IM = new Label();
			this.lblScaling_IM = new Label();
			this.label72 = new Label();
			this.label71 = new Label();
			this.numSensorError = new NumericUpDown();
			this.lblSensorError = new Label();
			this.chkLimitOut = new CheckBox();
			this.lblLimitOut = new Label();
			this.pbShowAdv = new PictureBox();
			this.linkShowAdv = new LinkLabel();
			this.pnlPrimaryControls = new System.Windows.Forms.Panel();
			this.pnlPrimaryTitle = new System.Windows.Forms.Panel();
			this.lblPrimaryChlNumber = new Label();
			this.lblPrimaryTitle = new Label();
			this.pnlInputUnderBar = new Panel();
			this.pnlPrimarySamplingRate = new System.Windows.Forms.Panel();
			this.label11 = new Label();
			this.cmbSamplingRate = new ComboBox();
			this.pnlPrimaryPressureZeroOffset = new System.Windows.Forms.Panel();
			this.pnlPrimarySetPressureZeroOffset = new FlowLayoutPanel();
			this.lblPressure = new System.Windows.Forms.Label();
			this.pnlPrimarySensorError = new System.Windows.Forms.Panel();
			this.lblPrimarySensorErrorValue = new Label();
			this.pnlPrimarySensorErrorIcon = new Panel();
			this.lblCurrentValue_Title_Error = new System.Windows.Forms.Label();
			this.pnlPrimaryInputMode_ReadOnly = new System.Windows.Forms.Panel();
			this.lblPrimaryInputMode_ReadOnly = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.pnlPurchaseRef_Ixtavia = new System.Windows.Forms.Panel();
			this.txtPurchaseRef_Ixtavia = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlPrimarySaveZero = new System.Windows.Forms.Panel();
			this.cmbPrimarySaveZero = new System.Windows.Forms.ComboBox();
			this.pnlPrimaryEnableZero = new System.Windows.Forms.Panel();
			this.pnlPrimaryEnableZeroSwitch = new System.Windows.Forms.Panel();
			this.lblEnableZero = new System.Windows.Forms.Label();
			this.pnlPrimaryClamping = new System.Windows.Forms.Panel();
			this.lblClampMax_Unit = new System.Windows.Forms.Label();
			this.lblClampMin_Unit = new System.Windows.Forms.Label();
			this.numPrimaryClampmaximum = new System.Windows.Forms.NumericUpDown();
			this.lblLimitOut_Max = new System.Windows.Forms.Label();
			this.pbShowHideClamping = new PictureBox();
			this.lnkShowHideClamping = new System.Windows.Forms.LinkLabel();
			this.numPrimaryClampMinimum = new System.Windows.Forms.NumericUpDown();
			this.lblLimitOut_Min = new System.Windows.Forms.Label();
			this.pnlPrimaryLinearization = new System.Windows.Forms.Panel();
			this.pnlPrimaryLinearizationEnabled = new System.Windows.Forms.Panel();
			this.lblLinDesc = new System.Windows.Forms.Label();
			this.pnlEditLin = new System.Windows.Forms.Panel();
			this.pnlPrimaryTemperatureScale = new System.Windows.Forms.Panel();
			this.cmbPrimaryTemperatureScale = new System.Windows.Forms.ComboBox();
			this.lblTemp = new System.Windows.Forms.Label();
			this.pnlPrimaryInputMode = new System.Windows.Forms.Panel();
			this.cmbPrimaryInputMode = new System.Windows.Forms.ComboBox();
			this.lblInputMode = new System.Windows.Forms.Label();
			this.pnlPrimarySensorType = new System.Windows.Forms.Panel();
			this.cmbPrimaryInputRange = new System.Windows.Forms.ComboBox();
			this.lblPrimaryInputRange = new System.Windows.Forms.Label();
			this.pnlPrimaryFilterTime = new System.Windows.Forms.Panel();
			this.lblPrimaryFilterTimeSec = new Label();
			this.numPrimaryFilterTime = new NumericUpDown();
			this.lblFilterTime = new System.Windows.Forms.Label();
			this.pnlPrimaryJumpRange = new System.Windows.Forms.Panel();
			this.cmbPrimaryJumpRange = new ComboBox();
			this.lblJumpRange = new System.Windows.Forms.Label();
			this.pnlPrimaryDecimalPlaces = new System.Windows.Forms.Panel();
			this.cmbPrimaryDecimalPoints = new ComboBox();
			this.lblDP = new System.Windows.Forms.Label();
			this.pnlPrimaryOffsetTrim = new System.Windows.Forms.Panel();
			this.numPrimaryOffsetTrim = new NumericUpDown();
			this.lblOffsetTrim = new System.Windows.Forms.Label();
			this.pnlPrimaryMainVoltage = new System.Windows.Forms.Panel();
			this.numPrimaryMainVoltage = new NumericUpDown();
			this.label86 = new Label();
			this.pnlPrimaryEngUnits_IM = new System.Windows.Forms.Panel();
			this.txtPrimaryEngUnits = new TextBox();
			this.lblEngUnitsText = new Label();
			this.pnlPrimaryCurrentValue = new System.Windows.Forms.Panel();
			this.lblPrimaryCurrentValue = new System.Windows.Forms.Label();
			this.lblCurrentValue_Title = new System.Windows.Forms.Label();
			this.pnlPrimaryFlowRateInput = new System.Windows.Forms.Panel();
			this.chkPrimaryFlowRateInput = new CheckBox();
			this.pnlPrimaryEngUnits_FlowRate = new System.Windows.Forms.Panel();
			this.cmbPrimaryEngUnits_Rate = new ComboBox();
			this.cmbPrimaryEngUnits_Unit = new ComboBox();
			this.lblEngUnitsFlow = new Label();
			this.lblEngUnitsFlowSlash = new Label();
			this.pnlPrimaryResetValue = new System.Windows.Forms.Panel();
			this.numPrimaryResetValue = new NumericUpDown();
			this.btnResetVal_IM = new System.Windows.Forms.Button();
			this.lblResetValIMs = new System.Windows.Forms.Label();
			this.pnlPrimaryEngUnits_Current = new System.Windows.Forms.Panel();
			this.cmbPrimaryEngUnits = new ComboBox();
			this.lblEngUnitsDropdown = new Label();
			this.pnlPrimaryName = new System.Windows.Forms.Panel();
			this.txtPrimaryName = new System.Windows.Forms.TextBox();
			this.lblChanName = new System.Windows.Forms.Label();
			this.pnlPrimaryInputType = new System.Windows.Forms.Panel();
			this.cmbPrimaryInputType = new ComboBox();
			this.lblInputType = new Label();
			this.pnlSecondaryControls = new System.Windows.Forms.Panel();
			this.pnlSecondaryPressureZeroOffset = new Panel();
			this.flowLayoutPanel1 = new FlowLayoutPanel();
			this.label8 = new Label();
			this.pnlSecondarySensorError = new Panel();
			this.lblSecondarySensorErrorValue = new System.Windows.Forms.Label();
			this.panel9 = new System.Windows.Forms.Panel();
			this.label10 = new System.Windows.Forms.Label();
			this.pnlSecondaryInputMode_ReadOnly = new System.Windows.Forms.Panel();
			this.lblSecondaryInputMode_ReadOnly = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.pnlSecondarySaveZero = new System.Windows.Forms.Panel();
			this.comboBox2 = new ComboBox();
			this.pnlSecondaryEnableZero = new System.Windows.Forms.Panel();
			this.panel14 = new System.Windows.Forms.Panel();
			this.label14 = new System.Windows.Forms.Label();
			this.pnlSecondaryClamping = new System.Windows.Forms.Panel();
			this.label15 = new Label();
			this.label16 = new Label();
			this.numericUpDown1 = new NumericUpDown();
			this.label17 = new Label();
			this.pictureBox1 = new PictureBox();
			this.linkLabel1 = new LinkLabel();
			this.numericUpDown2 = new NumericUpDown();
			this.label18 = new Label();
			this.pnlSecondaryTitle = new System.Windows.Forms.Panel();
			this.lblSecondaryChnlNum = new Label();
			this.lblSecondaryTitle = new System.Windows.Forms.Label();
			this.panel17 = new System.Windows.Forms.Panel();
			this.pnlSecondaryLinearization = new System.Windows.Forms.Panel();
			this.pnlSecondaryLinearizationEnabled = new System.Windows.Forms.Panel();
			this.label21 = new Label();
			this.panel20 = new System.Windows.Forms.Panel();
			this.pnlSecondaryTemperatureScale = new System.Windows.Forms.Panel();
			this.comboBox3 = new ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.pnlSecondaryInputMode = new System.Windows.Forms.Panel();
			this.cmbSecondaryInputMode = new ComboBox();
			this.label23 = new System.Windows.Forms.Label();
			this.pnlSecondarySensorType = new System.Windows.Forms.Panel();
			this.cmbSecondaryInputRange = new ComboBox();
			this.lblSecondaryInputRange = new System.Windows.Forms.Label();
			this.pnlSecondaryFilterTime = new System.Windows.Forms.Panel();
			this.lblSecondaryFilterTimeSec = new System.Windows.Forms.Label();
			this.numSecondaryFilterTime = new System.Windows.Forms.NumericUpDown();
			this.label26 = new System.Windows.Forms.Label();
			this.pnlSecondaryJumpRange = new System.Windows.Forms.Panel();
			this.cmbSecondaryJumpRange = new ComboBox();
			this.label27 = new Label();
			this.pnlSecondaryDecimalPlaces = new System.Windows.Forms.Panel();
			this.cmbSecondaryDecimalPoints = new ComboBox();
			this.label28 = new System.Windows.Forms.Label();
			this.pnlSecondaryOffsetTrim = new System.Windows.Forms.Panel();
			this.numSecondaryOffsetTrim = new NumericUpDown();
			this.label29 = new System.Windows.Forms.Label();
			this.pnlSecondaryEngUnits_IM = new System.Windows.Forms.Panel();
			this.txtSecondaryEngUnits = new TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.pnlSecondaryCurrentValue = new System.Windows.Forms.Panel();
			this.lblSecondaryCurrentValue = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.pnlSecondaryFlowRateInput = new System.Windows.Forms.Panel();
			this.chkSecondaryFlowRateInput = new CheckBox();
			this.pnlSecondaryEngUnits_FlowRate = new System.Windows.Forms.Panel();
			this.cmbSecondaryEngUnits_Rate = new System.Windows.Forms.ComboBox();
			this.cmbSecondaryEngUnits_Unit = new System.Windows.Forms.ComboBox();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.pnlSecondaryResetValue = new System.Windows.Forms.Panel();
			this.numSecondaryResetValue = new System.Windows.Forms.NumericUpDown();
			this.button1 = new System.Windows.Forms.Button();
			this.label36 = new System.Windows.Forms.Label();
			this.pnlSecondaryEngUnits_Current = new System.Windows.Forms.Panel();
			this.cmbSecondaryEngUnits = new ComboBox();
			this.label37 = new Label();
			this.pnlSecondaryName = new System.Windows.Forms.Panel();
			this.txtSecondaryName = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.pnlSecondaryInputType = new System.Windows.Forms.Panel();
			this.cmbSecondaryInputType = new ComboBox();
			this.label39 = new System.Windows.Forms.Label();
			this.pnlPrimaryScalingOffsetControls = new Panel();
			this.pnlPrimaryScalingOffset = new Panel();
			this.pnlPrimaryEditScaling = new Panel();
			this.lblScalingModeDesc = new Label();
			this.cmbPrimaryScalingOffsetMode = new ComboBox();
			this.pnlSecondaryScalingOffsetControls = new Panel();
			this.pnlSecondaryScalingOffset = new Panel();
			this.pnlSecondaryEditScaling = new Panel();
			this.label4 = new Label();
			this.cmbSecondaryScalingOffsetMode = new ComboBox();
			this.pnlScalingOffset_SecondaryContent = new Panel();
			this.toolTip1 = new ToolTip(this.components);
			this.pnlPrimaryUnusedInput = new Panel();
			this.label13 = new Label();
			this.pnlRetransmissionControls.SuspendLayout();
			this.pnlOutputFailState.SuspendLayout();
			this.pnlOutput_Title.SuspendLayout();
			((ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.pnlOutput_Zero.SuspendLayout();
			((ISupportInitialize)(this.numOutZero_Output)).BeginInit();
			((ISupportInitialize)(this.numInZero_Output)).BeginInit();
			this.pnlOutput_Span.SuspendLayout();
			((ISupportInitialize)(this.numOutFull_Output)).BeginInit();
			((ISupportInitialize)(this.numInFull_Output)).BeginInit();
			this.pnlOutput_Mode.SuspendLayout();
			this.pnlOutputVal.SuspendLayout();
			this.pnlDisplayControls.SuspendLayout();
			this.pnlDisplayTitle.SuspendLayout();
			((ISupportInitialize)(this.pbDisplayTitle)).BeginInit();
			this.pnlDP.SuspendLayout();
			((ISupportInitialize)(this.pbDPdown)).BeginInit();
			((ISupportInitialize)(this.pbDPup)).BeginInit();
			((ISupportInitialize)(this.pbDP)).BeginInit();
			this.pnlBrightness.SuspendLayout();
			((ISupportInitialize)(this.tbarBrightness)).BeginInit();
			this.pnlAutoRanging.SuspendLayout();
			this.pnlOutputGraph.SuspendLayout();
			this.pnlLiveTraceControlsContainer.SuspendLayout();
			this.pnlAdvanced_IM.SuspendLayout();
			this.pnlAdvancedControls.SuspendLayout();
			((ISupportInitialize)(this.numSensorError)).BeginInit();
			((ISupportInitialize)(this.pbShowAdv)).BeginInit();
			this.pnlPrimaryControls.SuspendLayout();
			this.pnlPrimaryTitle.SuspendLayout();
			this.pnlPrimarySamplingRate.SuspendLayout();
			this.pnlPrimaryPressureZeroOffset.SuspendLayout();
			this.pnlPrimarySensorError.SuspendLayout();
			this.pnlPrimaryInputMode_ReadOnly.SuspendLayout();
			this.pnlPurchaseRef_Ixtavia.SuspendLayout();
			this.pnlPrimarySaveZero.SuspendLayout();
			this.pnlPrimaryEnableZero.SuspendLayout();
			this.pnlPrimaryClamping.SuspendLayout();
			((ISupportInitialize)(this.numPrimaryClampmaximum)).BeginInit();
			((ISupportInitialize)(this.pbShowHideClamping)).BeginInit();
			((ISupportInitialize)(this.numPrimaryClampMinimum)).BeginInit();
			this.pnlPrimaryLinearization.SuspendLayout();
			this.pnlPrimaryTemperatureScale.SuspendLayout();
			this.pnlPrimaryInputMode.SuspendLayout();
			this.pnlPrimarySensorType.SuspendLayout();
			this.pnlPrimaryFilterTime.SuspendLayout();
			((ISupportInitialize)(this.numPrimaryFilterTime)).BeginInit();
			this.pnlPrimaryJumpRange.SuspendLayout();
			this.pnlPrimaryDecimalPlaces.SuspendLayout();
			this.pnlPrimaryOffsetTrim.SuspendLayout();
			((ISupportInitialize)(this.numPrimaryOffsetTrim)).BeginInit();
			this.pnlPrimaryMainVoltage.SuspendLayout();
			((ISupportInitialize)(this.numPrimaryMainVoltage)).BeginInit();
			this.pnlPrimaryEngUnits_IM.SuspendLayout();
			this.pnlPrimaryCurrentValue.SuspendLayout();
			this.pnlPrimaryFlowRateInput.SuspendLayout();
			this.pnlPrimaryEngUnits_FlowRate.SuspendLayout();
			this.pnlPrimaryResetValue.SuspendLayout();
			((ISupportInitialize)(this.numPrimaryResetValue)).BeginInit();
			this.pnlPrimaryEngUnits_Current.SuspendLayout();
			this.pnlPrimaryName.SuspendLayout();
			this.pnlPrimaryInputType.SuspendLayout();
			this.pnlSecondaryControls.SuspendLayout();
			this.pnlSecondaryPressureZeroOffset.SuspendLayout();
			this.pnlSecondarySensorError.SuspendLayout();
			this.pnlSecondaryInputMode_ReadOnly.SuspendLayout();
			this.pnlSecondarySaveZero.SuspendLayout();
			this.pnlSecondaryEnableZero.SuspendLayout();
			this.pnlSecondaryClamping.SuspendLayout();
			((ISupportInitialize)(this.numericUpDown1)).BeginInit();
			((ISupportInitialize)(this.pictureBox1)).BeginInit();
			((ISupportInitialize)(this.numericUpDown2)).BeginInit();
			this.pnlSecondaryTitle.SuspendLayout();
			this.pnlSecondaryLinearization.SuspendLayout();
			this.pnlSecondaryTemperatureScale.SuspendLayout();
			this.pnlSecondaryInputMode.SuspendLayout();
			this.pnlSecondarySensorType.SuspendLayout();
			this.pnlSecondaryFilterTime.SuspendLayout();
			((ISupportInitialize)(this.numSecondaryFilterTime)).BeginInit();
			this.pnlSecondaryJumpRange.SuspendLayout();
			this.pnlSecondaryDecimalPlaces.SuspendLayout();
			this.pnlSecondaryOffsetTrim.SuspendLayout();
			((ISupportInitialize)(this.numSecondaryOffsetTrim)).BeginInit();
			this.pnlSecondaryEngUnits_IM.SuspendLayout();
			this.pnlSecondaryCurrentValue.SuspendLayout();
			this.pnlSecondaryFlowRateInput.SuspendLayout();
			this.pnlSecondaryEngUnits_FlowRate.SuspendLayout();
			this.pnlSecondaryResetValue.SuspendLayout();
			((ISupportInitialize)(this.numSecondaryResetValue)).BeginInit();
			this.pnlSecondaryEngUnits_Current.SuspendLayout();
			this.pnlSecondaryName.SuspendLayout();
			this.pnlSecondaryInputType.SuspendLayout();
			this.pnlPrimaryScalingOffsetControls.SuspendLayout();
			this.pnlPrimaryScalingOffset.SuspendLayout();
			this.pnlSecondaryScalingOffsetControls.SuspendLayout();
			this.pnlSecondaryScalingOffset.SuspendLayout();
			this.pnlPrimaryUnusedInput.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlScalingOffset_PrimaryContent
			// 
			this.pnlScalingOffset_PrimaryContent.BackColor = Color.Transparent;
			this.pnlScalingOffset_PrimaryContent.Location = new Point(944, 96);
			this.pnlScalingOffset_PrimaryContent.Name = "pnlScalingOffset_PrimaryContent";
			this.pnlScalingOffset_PrimaryContent.Size = new Size(249, 31);
			this.pnlScalingOffset_PrimaryContent.TabIndex = 99;
			this.pnlRetransmissionControls.BackColor = Color.Transparent;
			this.pnlRetransmissionControls.Controls.Add(this.pnlOutputFailState);
			this.pnlRetransmissionControls.Controls.Add(this.pnlOutput_Title);
			this.pnlRetransmissionControls.Controls.Add(this.pnlOutput_Zero);
			this.pnlRetransmissionControls.Controls.Add(this.pnlOutput_Span);
			this.pnlRetransmissionControls.Controls.Add(this.pnlOutput_Mode);
			this.pnlRetransmissionControls.Controls.Add(this.pnlOutputVal);
			this.pnlRetransmissionControls.Location = new Point(689, 63);
			this.pnlRetransmissionControls.Name = "pnlRetransmissionControls";
			this.pnlRetransmissionControls.Size = new Size(249, 290);
			this.pnlRetransmissionControls.TabIndex = 112;
			// 
			// pnlOutputFailState
			// 
			this.pnlOutputFailState.Controls.Add(this.cmbOutputFailState);
			this.pnlOutputFailState.Controls.Add(this.lblOutputFailState);
			this.pnlOutputFailState.Location = new Point(0, 228);
			this.pnlOutputFailState.Name = "pnlOutputFailState";
			this.pnlOutputFailState.Size = new Size(249, 26);
			this.pnlOutputFailState.TabIndex = 109;
			// 
			// cmbOutputFailState
			// 
			this.cmbOutputFailState.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbOutputFailState.FormattingEnabled = true;
			this.cmbOutputFailState.Items.AddRange(new object[] {
            "Low (3.5mA)",
            "High (21.1mA)"});
			this.cmbOutputFailState.Location = new Point(90, 2);
			this.cmbOutputFailState.Name = "cmbOutputFailState";
			this.cmbOutputFailState.Size = new Size(148, 21);
			this.cmbOutputFailState.TabIndex = 1;
			this.cmbOutputFailState.SelectedIndexChanged += new EventHandler(this.cmbOutputFailState_SelectedIndexChanged);
			// 
			// lblOutputFailState
			// 
			this.lblOutputFailState.AutoSize = true;
			this.lblOutputFailState.Location = new Point(1, 5);
			this.lblOutputFailState.Name = "lblOutputFailState";
			this.lblOutputFailState.Size = new Size(51, 13);
			this.lblOutputFailState.TabIndex = 0;
			this.lblOutputFailState.Text = "Fail State";
			// 
			// pnlOutput_Title
			// 
			this.pnlOutput_Title.BackColor = Color.Transparent;
			this.pnlOutput_Title.Controls.Add(this.pictureBox4);
			this.pnlOutput_Title.Controls.Add(this.pnlOutputUnderBar);
			this.pnlOutput_Title.Location = new Point(0, 0);
			this.pnlOutput_Title.Name = "pnlOutput_Title";
			this.pnlOutput_Title.Size = new Size(249, 23);
			this.pnlOutput_Title.TabIndex = 95;
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackgroundImage = ((Image)(resources.GetObject("pictureBox4.BackgroundImage")));
			this.pictureBox4.Location = new Point(4, 4);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new Size(169, 16);
			this.pictureBox4.TabIndex = 103;
			this.pictureBox4.TabStop = false;
			// 
			// pnlOutputUnderBar
			// 
			this.pnlOutputUnderBar.BackColor = System.Drawing.Color.Gray;
			this.pnlOutputUnderBar.Location = new System.Drawing.Point(4, 22);
			this.pnlOutputUnderBar.Name = "pnlOutputUnderBar";
			this.pnlOutputUnderBar.Size = new System.Drawing.Size(240, 1);
			this.pnlOutputUnderBar.TabIndex = 79;
			// 
			// pnlOutput_Zero
			// 
			this.pnlOutput_Zero.Controls.Add(this.numOutZero_Output);
			this.pnlOutput_Zero.Controls.Add(this.numInZero_Output);
			this.pnlOutput_Zero.Controls.Add(this.lblOutput_Zero);
			this.pnlOutput_Zero.Controls.Add(this.label6);
			this.pnlOutput_Zero.Controls.Add(this.lblOutput_Equals_4mA);
			this.pnlOutput_Zero.Location = new Point(0, 71);
			this.pnlOutput_Zero.Name = "pnlOutput_Zero";
			this.pnlOutput_Zero.Size = new Size(249, 50);
			this.pnlOutput_Zero.TabIndex = 103;
			// 
			// numOutZero_Output
			// 
			this.numOutZero_Output.DecimalPlaces = 3;
			this.numOutZero_Output.Location = new Point(90, 27);
			this.numOutZero_Output.Maximum = new decimal(new int[] {
            21,
            0,
            0,
            0});
			this.numOutZero_Output.Name = "numOutZero_Output";
			this.numOutZero_Output.Size = new Size(85, 20);
			this.numOutZero_Output.TabIndex = 108;
			this.numOutZero_Output.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
			this.numOutZero_Output.ValueChanged += new EventHandler(this.numOutZero_AO_ValueChanged);
			this.numOutZero_Output.Click += new EventHandler(this.Output_Gen_Click);
			this.numOutZero_Output.KeyUp += new KeyEventHandler(this.numOutZero_AO_KeyUp);
			// 
			// numInZero_Output
			// 
			this.numInZero_Output.Location = new Point(90, 2);
			this.numInZero_Output.Name = "numInZero_Output";
			this.numInZero_Output.Size = new Size(85, 20);
			this.numInZero_Output.TabIndex = 107;
			this.numInZero_Output.ValueChanged += new EventHandler(this.numInZero_AO_ValueChanged);
			this.numInZero_Output.Click += new EventHandler(this.Output_Gen_Click);
			this.numInZero_Output.KeyUp += new KeyEventHandler(this.numInZero_AO_KeyUp);
			// 
			// lblOutput_Zero
			// 
			this.lblOutput_Zero.AutoSize = true;
			this.lblOutput_Zero.Location = new Point(181, 29);
			this.lblOutput_Zero.Name = "lblOutput_Zero";
			this.lblOutput_Zero.Size = new Size(57, 13);
			this.lblOutput_Zero.TabIndex = 106;
			this.lblOutput_Zero.Text = "mA Output";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new Point(1, 5);
			this.label6.Name = "label6";
			this.label6.Size = new Size(85, 13);
			this.label6.TabIndex = 80;
			this.label6.Text = "Display Value Of";
			this.label6.Click += new EventHandler(this.Output_Gen_Click);
			// 
			// lblOutput_Equals_4mA
			// 
			this.lblOutput_Equals_4mA.AutoSize = true;
			this.lblOutput_Equals_4mA.Location = new Point(71, 29);
			this.lblOutput_Equals_4mA.Name = "lblOutput_Equals_4mA";
			this.lblOutput_Equals_4mA.Size = new Size(13, 13);
			this.lblOutput_Equals_4mA.TabIndex = 104;
			this.lblOutput_Equals_4mA.Text = "=";
			// 
			// pnlOutput_Span
			// 
			this.pnlOutput_Span.Controls.Add(this.numOutFull_Output);
			this.pnlOutput_Span.Controls.Add(this.numInFull_Output);
			this.pnlOutput_Span.Controls.Add(this.lblOutput_Span);
			this.pnlOutput_Span.Controls.Add(this.label7);
			this.pnlOutput_Span.Controls.Add(this.lblOutput_Equals_20mA);
			this.pnlOutput_Span.Location = new Point(0, 131);
			this.pnlOutput_Span.Name = "pnlOutput_Span";
			this.pnlOutput_Span.Size = new Size(249, 50);
			this.pnlOutput_Span.TabIndex = 104;
			// 
			// numOutFull_Output
			// 
			this.numOutFull_Output.DecimalPlaces = 3;
			this.numOutFull_Output.Location = new Point(90, 27);
			this.numOutFull_Output.Maximum = new decimal(new int[] {
            21,
            0,
            0,
            0});
			this.numOutFull_Output.Name = "numOutFull_Output";
			this.numOutFull_Output.Size = new Size(85, 20);
			this.numOutFull_Output.TabIndex = 109;
			this.numOutFull_Output.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.numOutFull_Output.ValueChanged += new EventHandler(this.numOutFull_AO_ValueChanged);
			this.numOutFull_Output.Click += new EventHandler(this.Output_Gen_Click);
			this.numOutFull_Output.KeyUp += new KeyEventHandler(this.numOutFull_AO_KeyUp);
			// 
			// numInFull_Output
			// 
			this.numInFull_Output.Location = new Point(90, 3);
			this.numInFull_Output.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.numInFull_Output.Name = "numInFull_Output";
			this.numInFull_Output.Size = new Size(85, 20);
			this.numInFull_Output.TabIndex = 108;
			this.numInFull_Output.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numInFull_Output.ValueChanged += new EventHandler(this.numInFull_AO_ValueChanged);
			this.numInFull_Output.Click += new EventHandler(this.Output_Gen_Click);
			this.numInFull_Output.KeyUp += new KeyEventHandler(this.numInFull_AO_KeyUp);
			// 
			// lblOutput_Span
			// 
			this.lblOutput_Span.AutoSize = true;
			this.lblOutput_Span.Location = new Point(181, 29);
			this.lblOutput_Span.Name = "lblOutput_Span";
			this.lblOutput_Span.Size = new Size(57, 13);
			this.lblOutput_Span.TabIndex = 107;
			this.lblOutput_Span.Text = "mA Output";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new Point(1, 5);
			this.label7.Name = "label7";
			this.label7.Size = new Size(85, 13);
			this.label7.TabIndex = 81;
			this.label7.Text = "Display Value Of";
			this.label7.Click += new EventHandler(this.Output_Gen_Click);
			// 
			// lblOutput_Equals_20mA
			// 
			this.lblOutput_Equals_20mA.AutoSize = true;
			this.lblOutput_Equals_20mA.Location = new Point(71, 29);
			this.lblOutput_Equals_20mA.Name = "lblOutput_Equals_20mA";
			this.lblOutput_Equals_20mA.Size = new Size(13, 13);
			this.lblOutput_Equals_20mA.TabIndex = 105;
			this.lblOutput_Equals_20mA.Text = "=";
			// 
			// pnlOutput_Mode
			// 
			this.pnlOutput_Mode.Controls.Add(this.cmbOutputMode);
			this.pnlOutput_Mode.Controls.Add(this.label2);
			this.pnlOutput_Mode.Location = new Point(0, 37);
			this.pnlOutput_Mode.Name = "pnlOutput_Mode";
			this.pnlOutput_Mode.Size = new Size(249, 26);
			this.pnlOutput_Mode.TabIndex = 105;
			// 
			// cmbOutputMode
			// 
			this.cmbOutputMode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbOutputMode.FormattingEnabled = true;
			this.cmbOutputMode.Items.AddRange(new object[] {
            "4-20mA",
            "0-10V",
            "+/-10V"});
			this.cmbOutputMode.Location = new Point(90, 2);
			this.cmbOutputMode.Name = "cmbOutputMode";
			this.cmbOutputMode.Size = new Size(148, 21);
			this.cmbOutputMode.TabIndex = 1;
			this.cmbOutputMode.SelectedIndexChanged += new EventHandler(this.cmbOutputMode_SelectedIndexChanged);
			this.cmbOutputMode.Click += new EventHandler(this.Output_Gen_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(1, 5);
			this.label2.Name = "label2";
			this.label2.Size = new Size(69, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Output Mode";
			this.label2.Click += new EventHandler(this.Output_Gen_Click);
			// 
			// pnlOutputVal
			// 
			this.pnlOutputVal.BackColor = Color.Transparent;
			this.pnlOutputVal.Controls.Add(this.lblAOValUnit);
			this.pnlOutputVal.Controls.Add(this.lblAOVal);
			this.pnlOutputVal.Controls.Add(this.label5);
			this.pnlOutputVal.Location = new Point(0, 189);
			this.pnlOutputVal.Name = "pnlOutputVal";
			this.pnlOutputVal.Size = new Size(249, 32);
			this.pnlOutputVal.TabIndex = 108;
			// 
			// lblAOValUnit
			// 
			this.lblAOValUnit.AutoSize = true;
			this.lblAOValUnit.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblAOValUnit.Location = new Point(205, 2);
			this.lblAOValUnit.Name = "lblAOValUnit";
			this.lblAOValUnit.Size = new Size(0, 24);
			this.lblAOValUnit.TabIndex = 21;
			this.lblAOValUnit.Visible = false;
			// 
			// lblAOVal
			// 
			this.lblAOVal.AutoSize = true;
			this.lblAOVal.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblAOVal.Location = new Point(86, 2);
			this.lblAOVal.Name = "lblAOVal";
			this.lblAOVal.Size = new Size(0, 24);
			this.lblAOVal.TabIndex = 20;
			this.lblAOVal.Visible = false;
			this.lblAOVal.TextChanged += new EventHandler(this.lblAOVal_TextChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ForeColor = Color.Black;
			this.label5.Location = new Point(1, 9);
			this.label5.Name = "label5";
			this.label5.Size = new Size(69, 13);
			this.label5.TabIndex = 19;
			this.label5.Text = "Output Value";
			// 
			// pnlDisplayControls
			// 
			this.pnlDisplayControls.Controls.Add(this.pnlDisplayTitle);
			this.pnlDisplayControls.Controls.Add(this.pnlDP);
			this.pnlDisplayControls.Controls.Add(this.pnlBrightness);
			this.pnlDisplayControls.Controls.Add(this.pnlAutoRanging);
			this.pnlDisplayControls.Location = new Point(689, 368);
			this.pnlDisplayControls.Name = "pnlDisplayControls";
			this.pnlDisplayControls.Size = new Size(249, 154);
			this.pnlDisplayControls.TabIndex = 110;
			// 
			// pnlDisplayTitle
			// 
			this.pnlDisplayTitle.BackColor = Color.Transparent;
			this.pnlDisplayTitle.Controls.Add(this.pbDisplayTitle);
			this.pnlDisplayTitle.Controls.Add(this.pnlDisplayUnderBar);
			this.pnlDisplayTitle.Location = new Point(0, 0);
			this.pnlDisplayTitle.Name = "pnlDisplayTitle";
			this.pnlDisplayTitle.Size = new Size(249, 23);
			this.pnlDisplayTitle.TabIndex = 83;
			// 
			// pbDisplayTitle
			// 
			this.pbDisplayTitle.BackgroundImage = ((Image)(resources.GetObject("pbDisplayTitle.BackgroundImage")));
			this.pbDisplayTitle.Location = new Point(4, 4);
			this.pbDisplayTitle.Name = "pbDisplayTitle";
			this.pbDisplayTitle.Size = new Size(49, 16);
			this.pbDisplayTitle.TabIndex = 99;
			this.pbDisplayTitle.TabStop = false;
			this.pbDisplayTitle.Click += new EventHandler(this.Display_Gen_Click);
			// 
			// pnlDisplayUnderBar
			// 
			this.pnlDisplayUnderBar.BackColor = System.Drawing.Color.Gray;
			this.pnlDisplayUnderBar.Location = new System.Drawing.Point(4, 22);
			this.pnlDisplayUnderBar.Name = "pnlDisplayUnderBar";
			this.pnlDisplayUnderBar.Size = new System.Drawing.Size(240, 1);
			this.pnlDisplayUnderBar.TabIndex = 79;
			this.pnlDisplayUnderBar.Click += new System.EventHandler(this.Display_Gen_Click);
			// 
			// pnlDP
			// 
			this.pnlDP.BackColor = Color.Transparent;
			this.pnlDP.Controls.Add(this.pbDPdown);
			this.pnlDP.Controls.Add(this.pbDPup);
			this.pnlDP.Controls.Add(this.lblDPdesc_GF40);
			this.pnlDP.Controls.Add(this.pbDP);
			this.pnlDP.Location = new Point(0, 28);
			this.pnlDP.Name = "pnlDP";
			this.pnlDP.Size = new Size(249, 48);
			this.pnlDP.TabIndex = 81;
			// 
			// pbDPdown
			// 
			this.pbDPdown.Image = ((Image)(resources.GetObject("pbDPdown.Image")));
			this.pbDPdown.Location = new Point(92, 4);
			this.pbDPdown.Name = "pbDPdown";
			this.pbDPdown.Size = new Size(19, 40);
			this.pbDPdown.TabIndex = 17;
			this.pbDPdown.TabStop = false;
			this.pbDPdown.Click += new EventHandler(this.pbDPdown_Click);
			// 
			// pbDPup
			// 
			this.pbDPup.Image = ((Image)(resources.GetObject("pbDPup.Image")));
			this.pbDPup.Location = new Point(220, 4);
			this.pbDPup.Name = "pbDPup";
			this.pbDPup.Size = new Size(19, 40);
			this.pbDPup.TabIndex = 16;
			this.pbDPup.TabStop = false;
			this.pbDPup.Click += new EventHandler(this.pbDPup_Click);
			// 
			// lblDPdesc_GF40
			// 
			this.lblDPdesc_GF40.AutoSize = true;
			this.lblDPdesc_GF40.ForeColor = Color.Black;
			this.lblDPdesc_GF40.Location = new Point(1, 18);
			this.lblDPdesc_GF40.Name = "lblDPdesc_GF40";
			this.lblDPdesc_GF40.Size = new Size(80, 13);
			this.lblDPdesc_GF40.TabIndex = 15;
			this.lblDPdesc_GF40.Text = "Decimal Places";
			this.lblDPdesc_GF40.Click += new EventHandler(this.DP_Gen_Click);
			// 
			// pbDP
			// 
			this.pbDP.Image = ((Image)(resources.GetObject("pbDP.Image")));
			this.pbDP.Location = new Point(111, 4);
			this.pbDP.Name = "pbDP";
			this.pbDP.Size = new Size(109, 40);
			this.pbDP.TabIndex = 1;
			this.pbDP.TabStop = false;
			this.pbDP.Click += new EventHandler(this.DP_Gen_Click);
			// 
			// pnlBrightness
			// 
			this.pnlBrightness.BackColor = Color.Transparent;
			this.pnlBrightness.Controls.Add(this.panel2);
			this.pnlBrightness.Controls.Add(this.panel1);
			this.pnlBrightness.Controls.Add(this.tbarBrightness);
			this.pnlBrightness.Controls.Add(this.lblBrightnessTitle);
			this.pnlBrightness.Location = new Point(0, 85);
			this.pnlBrightness.Name = "pnlBrightness";
			this.pnlBrightness.Size = new Size(249, 26);
			this.pnlBrightness.TabIndex = 97;
			// 
			// panel2
			// 
			this.panel2.BackColor = Color.Transparent;
			this.panel2.BackgroundImage = ((Image)(resources.GetObject("panel2.BackgroundImage")));
			this.panel2.Location = new Point(228, 4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(13, 12);
			this.panel2.TabIndex = 3;
			this.panel2.Click += new EventHandler(this.Brightness_Gen_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.Transparent;
			this.panel1.BackgroundImage = ((Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Location = new Point(92, 4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(13, 12);
			this.panel1.TabIndex = 2;
			this.panel1.Click += new EventHandler(this.Brightness_Gen_Click);
			// 
			// tbarBrightness
			// 
			this.tbarBrightness.BackColor = Color.White;
			this.tbarBrightness.Location = new Point(100, 1);
			this.tbarBrightness.Maximum = 7;
			this.tbarBrightness.Name = "tbarBrightness";
			this.tbarBrightness.Size = new Size(132, 45);
			this.tbarBrightness.TabIndex = 1;
			this.tbarBrightness.TickStyle = TickStyle.None;
			this.tbarBrightness.Scroll += new EventHandler(this.tbarBrightness_Scroll);
			this.tbarBrightness.MouseDown += new MouseEventHandler(this.Brightness_Gen_Click);
			// 
			// lblBrightnessTitle
			// 
			this.lblBrightnessTitle.AutoSize = true;
			this.lblBrightnessTitle.Location = new Point(1, 4);
			this.lblBrightnessTitle.Name = "lblBrightnessTitle";
			this.lblBrightnessTitle.Size = new Size(56, 13);
			this.lblBrightnessTitle.TabIndex = 0;
			this.lblBrightnessTitle.Text = "Brightness";
			this.lblBrightnessTitle.Click += new EventHandler(this.Brightness_Gen_Click);
			// 
			// pnlAutoRanging
			// 
			this.pnlAutoRanging.BackColor = Color.Transparent;
			this.pnlAutoRanging.Controls.Add(this.pnlAutoRangingEnabled);
			this.pnlAutoRanging.Controls.Add(this.lblAutoRangingDesc);
			this.pnlAutoRanging.Location = new Point(0, 116);
			this.pnlAutoRanging.Name = "pnlAutoRanging";
			this.pnlAutoRanging.Size = new Size(249, 29);
			this.pnlAutoRanging.TabIndex = 98;
			// 
			// pnlAutoRangingEnabled
			// 
			this.pnlAutoRangingEnabled.BackColor = Color.Transparent;
			this.pnlAutoRangingEnabled.BackgroundImageLayout = ImageLayout.Stretch;
			this.pnlAutoRangingEnabled.Location = new Point(92, 3);
			this.pnlAutoRangingEnabled.Name = "pnlAutoRangingEnabled";
			this.pnlAutoRangingEnabled.Size = new Size(50, 23);
			this.pnlAutoRangingEnabled.TabIndex = 1;
			this.pnlAutoRangingEnabled.MouseDown += new MouseEventHandler(this.pnlAutoRangingEnabled_MouseDown);
			// 
			// lblAutoRangingDesc
			// 
			this.lblAutoRangingDesc.AutoSize = true;
			this.lblAutoRangingDesc.Location = new Point(1, 4);
			this.lblAutoRangingDesc.Name = "lblAutoRangingDesc";
			this.lblAutoRangingDesc.Size = new Size(72, 13);
			this.lblAutoRangingDesc.TabIndex = 0;
			this.lblAutoRangingDesc.Text = "Auto-Ranging";
			this.lblAutoRangingDesc.Click += new EventHandler(this.lblAutoRangingDesc_Click);
			// 
			// pnlOutputGraph
			// 
			this.pnlOutputGraph.Controls.Add(this.lblGraphUnavailable);
			this.pnlOutputGraph.Controls.Add(this.pnlGraphContainer);
			this.pnlOutputGraph.Controls.Add(this.pnlLiveTraceControlsContainer);
			this.pnlOutputGraph.Location = new Point(689, 640);
			this.pnlOutputGraph.Name = "pnlOutputGraph";
			this.pnlOutputGraph.Size = new Size(560, 188);
			this.pnlOutputGraph.TabIndex = 107;
			// 
			// lblGraphUnavailable
			// 
			this.lblGraphUnavailable.AutoSize = true;
			this.lblGraphUnavailable.BackColor = Color.Transparent;
			this.lblGraphUnavailable.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblGraphUnavailable.ForeColor = Color.DimGray;
			this.lblGraphUnavailable.Location = new Point(138, 10);
			this.lblGraphUnavailable.Name = "lblGraphUnavailable";
			this.lblGraphUnavailable.Size = new Size(222, 20);
			this.lblGraphUnavailable.TabIndex = 0;
			this.lblGraphUnavailable.Text = "Not available during simulation";
			this.lblGraphUnavailable.Visible = false;
			// 
			// pnlGraphContainer
			// 
			this.pnlGraphContainer.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right));
			this.pnlGraphContainer.Location = new Point(130, 0);
			this.pnlGraphContainer.Name = "pnlGraphContainer";
			this.pnlGraphContainer.Size = new Size(430, 188);
			this.pnlGraphContainer.TabIndex = 1;
			this.pnlGraphContainer.Visible = false;
			// 
			// pnlLiveTraceControlsContainer
			// 
			this.pnlLiveTraceControlsContainer.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left)));
			this.pnlLiveTraceControlsContainer.Controls.Add(this.pnlOutputGraphButton);
			this.pnlLiveTraceControlsContainer.Controls.Add(this.pnlInputGraphButton);
			this.pnlLiveTraceControlsContainer.Controls.Add(this.lblNoOutputLoop);
			this.pnlLiveTraceControlsContainer.Controls.Add(this.pnlLiveTraceTitle);
			this.pnlLiveTraceControlsContainer.Location = new Point(0, 0);
			this.pnlLiveTraceControlsContainer.Name = "pnlLiveTraceControlsContainer";
			this.pnlLiveTraceControlsContainer.Size = new Size(130, 188);
			this.pnlLiveTraceControlsContainer.TabIndex = 0;
			// 
			// pnlOutputGraphButton
			// 
			this.pnlOutputGraphButton.BackColor = Color.Transparent;
			this.pnlOutputGraphButton.BackgroundImage = ((Image)(resources.GetObject("pnlOutputGraphButton.BackgroundImage")));
			this.pnlOutputGraphButton.Location = new Point(7, 65);
			this.pnlOutputGraphButton.Name = "pnlOutputGraphButton";
			this.pnlOutputGraphButton.Size = new Size(78, 23);
			this.pnlOutputGraphButton.TabIndex = 24;
			this.pnlOutputGraphButton.Click += new EventHandler(this.pnlOutputGraphButton_Click);
			// 
			// pnlInputGraphButton
			// 
			this.pnlInputGraphButton.BackColor = Color.Transparent;
			this.pnlInputGraphButton.BackgroundImage = ((Image)(resources.GetObject("pnlInputGraphButton.BackgroundImage")));
			this.pnlInputGraphButton.Location = new Point(7, 36);
			this.pnlInputGraphButton.Name = "pnlInputGraphButton";
			this.pnlInputGraphButton.Size = new Size(78, 23);
			this.pnlInputGraphButton.TabIndex = 23;
			this.pnlInputGraphButton.Click += new EventHandler(this.pnlInputGraphButton_Click);
			// 
			// lblNoOutputLoop
			// 
			this.lblNoOutputLoop.AutoSize = true;
			this.lblNoOutputLoop.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblNoOutputLoop.ForeColor = Color.Red;
			this.lblNoOutputLoop.Location = new Point(2, 134);
			this.lblNoOutputLoop.Name = "lblNoOutputLoop";
			this.lblNoOutputLoop.Size = new Size(122, 20);
			this.lblNoOutputLoop.TabIndex = 22;
			this.lblNoOutputLoop.Text = "No Output Loop";
			this.lblNoOutputLoop.Visible = false;
			// 
			// pnlLiveTraceTitle
			// 
			this.pnlLiveTraceTitle.BackColor = Color.Transparent;
			this.pnlLiveTraceTitle.BackgroundImage = ((Image)(resources.GetObject("pnlLiveTraceTitle.BackgroundImage")));
			this.pnlLiveTraceTitle.Location = new Point(7, 12);
			this.pnlLiveTraceTitle.Name = "pnlLiveTraceTitle";
			this.pnlLiveTraceTitle.Size = new Size(66, 13);
			this.pnlLiveTraceTitle.TabIndex = 0;
			// 
			// pnlAdvanced_IM
			// 
			this.pnlAdvanced_IM.BackColor = Color.Transparent;
			this.pnlAdvanced_IM.Controls.Add(this.pnlAdvancedControls);
			this.pnlAdvanced_IM.Controls.Add(this.pbShowAdv);
			this.pnlAdvanced_IM.Controls.Add(this.linkShowAdv);
			this.pnlAdvanced_IM.Location = new Point(689, 532);
			this.pnlAdvanced_IM.Name = "pnlAdvanced_IM";
			this.pnlAdvanced_IM.Size = new Size(249, 102);
			this.pnlAdvanced_IM.TabIndex = 87;
			// 
			// pnlAdvancedControls
			// 
			this.pnlAdvancedControls.Controls.Add(this.lblOffset_IM);
			this.pnlAdvancedControls.Controls.Add(this.lblScaling_IM);
			this.pnlAdvancedControls.Controls.Add(this.label72);
			this.pnlAdvancedControls.Controls.Add(this.label71);
			this.pnlAdvancedControls.Controls.Add(this.numSensorError);
			this.pnlAdvancedControls.Controls.Add(this.lblSensorError);
			this.pnlAdvancedControls.Controls.Add(this.chkLimitOut);
			this.pnlAdvancedControls.Controls.Add(this.lblLimitOut);
			this.pnlAdvancedControls.Location = new Point(0, 22);
			this.pnlAdvancedControls.Name = "pnlAdvancedControls";
			this.pnlAdvancedControls.Size = new Size(247, 74);
			this.pnlAdvancedControls.TabIndex = 63;
			this.pnlAdvancedControls.Visible = false;
			// 
			// lblOffset_IM
			// 
			this.lblOffset_IM.AutoSize = true;
			this.lblOffset_IM.Location = new Point(182, 52);
			this.lblOffset_IM.Name = "lblOffset_IM";
			this.lblOffset_IM.Size = new Size(29, 13);
			this.lblOffset_IM.TabIndex = 51;
			this.lblOffset_IM.Text = "Error";
			// 
			// lblScaling_IM
			// 
			this.lblScaling_IM.AutoSize = true;
			this.lblScaling_IM.Location = new Point(57, 52);
			this.lblScaling_IM.Name = "lblScaling_IM";
			this.lblScaling_IM.Size = new Size(29, 13);
			this.lblScaling_IM.TabIndex = 50;
			this.lblScaling_IM.Text = "Error";
			// 
			// label72
			// 
			this.label72.AutoSize = true;
			this.label72.Location = new Point(138, 52);
			this.label72.Name = "label72";
			this.label72.Size = new Size(38, 13);
			this.label72.TabIndex = 49;
			this.label72.Text = "Offset:";
			// 
			// label71
			// 
			this.label71.AutoSize = true;
			this.label71.Location = new Point(4, 52);
			this.label71.Name = "label71";
			this.label71.Size = new Size(45, 13);
			this.label71.TabIndex = 48;
			this.label71.Text = "Scaling:";
			// 
			// numSensorError
			// 
			this.numSensorError.Location = new Point(136, 4);
			this.numSensorError.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.numSensorError.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
			this.numSensorError.Name = "numSensorError";
			this.numSensorError.Size = new Size(107, 20);
			this.numSensorError.TabIndex = 41;
			this.numSensorError.ValueChanged += new EventHandler(this.numSensorError_ValueChanged);
			this.numSensorError.KeyDown += new KeyEventHandler(this.Gen_KeyEvent);
			// 
			// lblSensorError
			// 
			this.lblSensorError.AutoSize = true;
			this.lblSensorError.Location = new Point(0, 4);
			this.lblSensorError.Name = "lblSensorError";
			this.lblSensorError.Size = new Size(130, 13);
			this.lblSensorError.TabIndex = 39;
			this.lblSensorError.Text = "Sensor Error Output Value";
			// 
			// chkLimitOut
			// 
			this.chkLimitOut.AutoSize = true;
			this.chkLimitOut.Location = new Point(4, 30);
			this.chkLimitOut.Name = "chkLimitOut";
			this.chkLimitOut.Size = new Size(15, 14);
			this.chkLimitOut.TabIndex = 42;
			this.chkLimitOut.UseVisualStyleBackColor = true;
			this.chkLimitOut.CheckedChanged += new EventHandler(this.Gen_ValueChanged);
			// 
			// lblLimitOut
			// 
			this.lblLimitOut.AutoSize = true;
			this.lblLimitOut.Location = new Point(21, 30);
			this.lblLimitOut.Name = "lblLimitOut";
			this.lblLimitOut.Size = new Size(98, 13);
			this.lblLimitOut.TabIndex = 47;
			this.lblLimitOut.Text = "Limit Output Values";
			this.lblLimitOut.Click += new EventHandler(this.lblLimitOut_Click);
			// 
			// pbShowAdv
			// 
			this.pbShowAdv.Image = ((Image)(resources.GetObject("pbShowAdv.Image")));
			this.pbShowAdv.Location = new Point(1, 5);
			this.pbShowAdv.Name = "pbShowAdv";
			this.pbShowAdv.Size = new Size(13, 12);
			this.pbShowAdv.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pbShowAdv.TabIndex = 63;
			this.pbShowAdv.TabStop = false;
			// 
			// linkShowAdv
			// 
			this.linkShowAdv.AutoSize = true;
			this.linkShowAdv.Location = new Point(14, 4);
			this.linkShowAdv.Name = "linkShowAdv";
			this.linkShowAdv.Size = new Size(133, 13);
			this.linkShowAdv.TabIndex = 61;
			this.linkShowAdv.TabStop = true;
			this.linkShowAdv.Text = "Show advanced settings...";
			// 
			// pnlPrimaryControls
			// 
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryUnusedInput);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryTitle);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimarySamplingRate);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryPressureZeroOffset);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimarySensorError);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryInputMode_ReadOnly);
			this.pnlPrimaryControls.Controls.Add(this.pnlPurchaseRef_Ixtavia);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimarySaveZero);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryEnableZero);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryClamping);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryLinearization);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryTemperatureScale);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryInputMode);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimarySensorType);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryFilterTime);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryJumpRange);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryDecimalPlaces);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryOffsetTrim);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryMainVoltage);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryEngUnits_IM);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryCurrentValue);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryFlowRateInput);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryEngUnits_FlowRate);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryResetValue);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryEngUnits_Current);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryName);
			this.pnlPrimaryControls.Controls.Add(this.pnlPrimaryInputType);
			this.pnlPrimaryControls.Location = new Point(3, 20);
			this.pnlPrimaryControls.Name = "pnlPrimaryControls";
			this.pnlPrimaryControls.Size = new Size(320, 941);
			this.pnlPrimaryControls.TabIndex = 113;
			this.pnlPrimaryControls.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPrimaryControls_Paint);
			// 
			// pnlPrimaryTitle
			// 
			this.pnlPrimaryTitle.BackColor = Color.Transparent;
			this.pnlPrimaryTitle.Controls.Add(this.lblPrimaryChlNumber);
			this.pnlPrimaryTitle.Controls.Add(this.lblPrimaryTitle);
			this.pnlPrimaryTitle.Controls.Add(this.pnlInputUnderBar);
			this.pnlPrimaryTitle.Location = new Point(0, 3);
			this.pnlPrimaryTitle.Name = "pnlPrimaryTitle";
			this.pnlPrimaryTitle.Size = new Size(315, 30);
			this.pnlPrimaryTitle.TabIndex = 130;
			// 
			// lblPrimaryChlNumber
			// 
			this.lblPrimaryChlNumber.AutoSize = true;
			this.lblPrimaryChlNumber.BackColor = Color.Transparent;
			this.lblPrimaryChlNumber.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblPrimaryChlNumber.ForeColor = Color.FromArgb(64, 64, 64);
			this.lblPrimaryChlNumber.Location = new Point(45, 4);
			this.lblPrimaryChlNumber.Name = "lblPrimaryChlNumber";
			this.lblPrimaryChlNumber.Size = new Size(15, 16);
			this.lblPrimaryChlNumber.TabIndex = 123;
			this.lblPrimaryChlNumber.Text = "1";
			// 
			// lblPrimaryTitle
			// 
			this.lblPrimaryTitle.AutoSize = true;
			this.lblPrimaryTitle.BackColor = Color.Transparent;
			this.lblPrimaryTitle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblPrimaryTitle.ForeColor = Color.FromArgb(64, 64, 64);
			this.lblPrimaryTitle.Location = new Point(4, 4);
			this.lblPrimaryTitle.Name = "lblPrimaryTitle";
			this.lblPrimaryTitle.Size = new Size(40, 16);
			this.lblPrimaryTitle.TabIndex = 122;
			this.lblPrimaryTitle.Text = "Input";
			// 
			// pnlInputUnderBar
			// 
			this.pnlInputUnderBar.BackColor = System.Drawing.Color.Gray;
			this.pnlInputUnderBar.Location = new System.Drawing.Point(4, 22);
			this.pnlInputUnderBar.Name = "pnlInputUnderBar";
			this.pnlInputUnderBar.Size = new System.Drawing.Size(240, 1);
			this.pnlInputUnderBar.TabIndex = 79;
			// 
			// pnlPrimarySamplingRate
			// 
			this.pnlPrimarySamplingRate.BackColor = Color.Transparent;
			this.pnlPrimarySamplingRate.Controls.Add(this.label11);
			this.pnlPrimarySamplingRate.Controls.Add(this.cmbSamplingRate);
			this.pnlPrimarySamplingRate.Location = new Point(3, 870);
			this.pnlPrimarySamplingRate.Name = "pnlPrimarySamplingRate";
			this.pnlPrimarySamplingRate.Size = new Size(315, 25);
			this.pnlPrimarySamplingRate.TabIndex = 129;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.ForeColor = Color.Black;
			this.label11.Location = new Point(1, 7);
			this.label11.Name = "label11";
			this.label11.Size = new Size(76, 13);
			this.label11.TabIndex = 20;
			this.label11.Text = "Sampling Rate";
			// 
			// cmbSamplingRate
			// 
			this.cmbSamplingRate.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbSamplingRate.FormattingEnabled = true;
			this.cmbSamplingRate.Items.AddRange(new object[] {
            "2.5Hz Normal",
            "12.5Hz",
            "40Hz",
            "60Hz"});
			this.cmbSamplingRate.Location = new Point(92, 1);
			this.cmbSamplingRate.Name = "cmbSamplingRate";
			this.cmbSamplingRate.Size = new Size(145, 21);
			this.cmbSamplingRate.TabIndex = 0;
			this.toolTip1.SetToolTip(this.cmbSamplingRate, "Sampling Rate is universal");
			this.cmbSamplingRate.SelectedIndexChanged += new EventHandler(this.cmbSamplingRate_SelectedIndexChanged);
			// 
			// pnlPrimaryPressureZeroOffset
			// 
			this.pnlPrimaryPressureZeroOffset.BackColor = Color.Transparent;
			this.pnlPrimaryPressureZeroOffset.Controls.Add(this.pnlPrimarySetPressureZeroOffset);
			this.pnlPrimaryPressureZeroOffset.Controls.Add(this.lblPressure);
			this.pnlPrimaryPressureZeroOffset.Location = new Point(0, 830);
			this.pnlPrimaryPressureZeroOffset.Name = "pnlPrimaryPressureZeroOffset";
			this.pnlPrimaryPressureZeroOffset.Size = new Size(315, 30);
			this.pnlPrimaryPressureZeroOffset.TabIndex = 122;
			// 
			// pnlPrimarySetPressureZeroOffset
			// 
			this.pnlPrimarySetPressureZeroOffset.BackgroundImage = ((Image)(resources.GetObject("pnlPrimarySetPressureZeroOffset.BackgroundImage")));
			this.pnlPrimarySetPressureZeroOffset.Location = new Point(115, 2);
			this.pnlPrimarySetPressureZeroOffset.Name = "pnlPrimarySetPressureZeroOffset";
			this.pnlPrimarySetPressureZeroOffset.Size = new Size(51, 23);
			this.pnlPrimarySetPressureZeroOffset.TabIndex = 20;
			this.pnlPrimarySetPressureZeroOffset.Click += new EventHandler(this.pnlSetPressureZeroOffset_Clicked);
			// 
			// lblPressure
			// 
			this.lblPressure.AutoSize = true;
			this.lblPressure.ForeColor = Color.Black;
			this.lblPressure.Location = new Point(1, 7);
			this.lblPressure.Name = "lblPressure";
			this.lblPressure.Size = new Size(104, 13);
			this.lblPressure.TabIndex = 19;
			this.lblPressure.Text = "Pressure Zero Offset";
			// 
			// pnlPrimarySensorError
			// 
			this.pnlPrimarySensorError.BackColor = Color.Transparent;
			this.pnlPrimarySensorError.Controls.Add(this.lblPrimarySensorErrorValue);
			this.pnlPrimarySensorError.Controls.Add(this.pnlPrimarySensorErrorIcon);
			this.pnlPrimarySensorError.Controls.Add(this.lblCurrentValue_Title_Error);
			this.pnlPrimarySensorError.Location = new Point(0, 795);
			this.pnlPrimarySensorError.Name = "pnlPrimarySensorError";
			this.pnlPrimarySensorError.Size = new Size(315, 30);
			this.pnlPrimarySensorError.TabIndex = 121;
			// 
			// lblPrimarySensorErrorValue
			// 
			this.lblPrimarySensorErrorValue.AutoSize = true;
			this.lblPrimarySensorErrorValue.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblPrimarySensorErrorValue.ForeColor = Color.Red;
			this.lblPrimarySensorErrorValue.Location = new Point(111, 5);
			this.lblPrimarySensorErrorValue.Name = "lblPrimarySensorErrorValue";
			this.lblPrimarySensorErrorValue.Size = new Size(88, 17);
			this.lblPrimarySensorErrorValue.TabIndex = 21;
			this.lblPrimarySensorErrorValue.Text = "Sensor error";
			// 
			// pnlPrimarySensorErrorIcon
			// 
			this.pnlPrimarySensorErrorIcon.BackgroundImage = ((Image)(resources.GetObject("pnlPrimarySensorErrorIcon.BackgroundImage")));
			this.pnlPrimarySensorErrorIcon.Location = new Point(92, 6);
			this.pnlPrimarySensorErrorIcon.Name = "pnlPrimarySensorErrorIcon";
			this.pnlPrimarySensorErrorIcon.Size = new Size(15, 14);
			this.pnlPrimarySensorErrorIcon.TabIndex = 20;
			// 
			// lblCurrentValue_Title_Error
			// 
			this.lblCurrentValue_Title_Error.AutoSize = true;
			this.lblCurrentValue_Title_Error.ForeColor = Color.Black;
			this.lblCurrentValue_Title_Error.Location = new Point(1, 7);
			this.lblCurrentValue_Title_Error.Name = "lblCurrentValue_Title_Error";
			this.lblCurrentValue_Title_Error.Size = new Size(61, 13);
			this.lblCurrentValue_Title_Error.TabIndex = 19;
			this.lblCurrentValue_Title_Error.Text = "Input Value";
			// 
			// pnlPrimaryInputMode_ReadOnly
			// 
			this.pnlPrimaryInputMode_ReadOnly.BackColor = Color.Transparent;
			this.pnlPrimaryInputMode_ReadOnly.Controls.Add(this.lblPrimaryInputMode_ReadOnly);
			this.pnlPrimaryInputMode_ReadOnly.Controls.Add(this.label3);
			this.pnlPrimaryInputMode_ReadOnly.Location = new Point(0, 765);
			this.pnlPrimaryInputMode_ReadOnly.Name = "pnlPrimaryInputMode_ReadOnly";
			this.pnlPrimaryInputMode_ReadOnly.Size = new Size(315, 24);
			this.pnlPrimaryInputMode_ReadOnly.TabIndex = 120;
			// 
			// lblPrimaryInputMode_ReadOnly
			// 
			this.lblPrimaryInputMode_ReadOnly.AutoSize = true;
			this.lblPrimaryInputMode_ReadOnly.ForeColor = Color.Black;
			this.lblPrimaryInputMode_ReadOnly.Location = new Point(89, 5);
			this.lblPrimaryInputMode_ReadOnly.Name = "lblPrimaryInputMode_ReadOnly";
			this.lblPrimaryInputMode_ReadOnly.Size = new Size(10, 13);
			this.lblPrimaryInputMode_ReadOnly.TabIndex = 1;
			this.lblPrimaryInputMode_ReadOnly.Text = "-";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = Color.Black;
			this.label3.Location = new Point(1, 5);
			this.label3.Name = "label3";
			this.label3.Size = new Size(61, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Input Mode";
			// 
			// pnlPurchaseRef_Ixtavia
			// 
			this.pnlPurchaseRef_Ixtavia.BackColor = Color.Transparent;
			this.pnlPurchaseRef_Ixtavia.Controls.Add(this.txtPurchaseRef_Ixtavia);
			this.pnlPurchaseRef_Ixtavia.Controls.Add(this.label1);
			this.pnlPurchaseRef_Ixtavia.Location = new Point(0, 734);
			this.pnlPurchaseRef_Ixtavia.Name = "pnlPurchaseRef_Ixtavia";
			this.pnlPurchaseRef_Ixtavia.Size = new Size(315, 25);
			this.pnlPurchaseRef_Ixtavia.TabIndex = 119;
			// 
			// txtPurchaseRef_Ixtavia
			// 
			this.txtPurchaseRef_Ixtavia.Location = new Point(92, 2);
			this.txtPurchaseRef_Ixtavia.MaxLength = 14;
			this.txtPurchaseRef_Ixtavia.Name = "txtPurchaseRef_Ixtavia";
			this.txtPurchaseRef_Ixtavia.Size = new Size(149, 20);
			this.txtPurchaseRef_Ixtavia.TabIndex = 48;
			this.txtPurchaseRef_Ixtavia.TextChanged += new EventHandler(this.Gen_ValueChanged);
			this.txtPurchaseRef_Ixtavia.KeyDown += new KeyEventHandler(this.Gen_KeyEvent);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = Color.Black;
			this.label1.Location = new Point(1, 5);
			this.label1.Name = "label1";
			this.label1.Size = new Size(72, 13);
			this.label1.TabIndex = 49;
			this.label1.Text = "Purchase Ref";
			// 
			// pnlPrimarySaveZero
			// 
			this.pnlPrimarySaveZero.BackColor = Color.Transparent;
			this.pnlPrimarySaveZero.Controls.Add(this.cmbPrimarySaveZero);
			this.pnlPrimarySaveZero.Location = new Point(0, 703);
			this.pnlPrimarySaveZero.Name = "pnlPrimarySaveZero";
			this.pnlPrimarySaveZero.Size = new Size(315, 25);
			this.pnlPrimarySaveZero.TabIndex = 118;
			// 
			// cmbPrimarySaveZero
			// 
			this.cmbPrimarySaveZero.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbPrimarySaveZero.FormattingEnabled = true;
			this.cmbPrimarySaveZero.Items.AddRange(new object[] {
            "Reset on Power Up",
            "Restore on Power Up"});
			this.cmbPrimarySaveZero.Location = new Point(92, 1);
			this.cmbPrimarySaveZero.Name = "cmbPrimarySaveZero";
			this.cmbPrimarySaveZero.Size = new Size(148, 21);
			this.cmbPrimarySaveZero.TabIndex = 0;
			this.cmbPrimarySaveZero.SelectedIndexChanged += new EventHandler(this.cmbSaveZero_SelectedIndexChanged);
			// 
			// pnlPrimaryEnableZero
			// 
			this.pnlPrimaryEnableZero.BackColor = Color.Transparent;
			this.pnlPrimaryEnableZero.Controls.Add(this.pnlPrimaryEnableZeroSwitch);
			this.pnlPrimaryEnableZero.Controls.Add(this.lblEnableZero);
			this.pnlPrimaryEnableZero.Location = new Point(0, 668);
			this.pnlPrimaryEnableZero.Name = "pnlPrimaryEnableZero";
			this.pnlPrimaryEnableZero.Size = new Size(315, 29);
			this.pnlPrimaryEnableZero.TabIndex = 117;
			// 
			// pnlPrimaryEnableZeroSwitch
			// 
			this.pnlPrimaryEnableZeroSwitch.BackColor = Color.Transparent;
			this.pnlPrimaryEnableZeroSwitch.BackgroundImageLayout = ImageLayout.Stretch;
			this.pnlPrimaryEnableZeroSwitch.Location = new Point(92, 3);
			this.pnlPrimaryEnableZeroSwitch.Name = "pnlPrimaryEnableZeroSwitch";
			this.pnlPrimaryEnableZeroSwitch.Size = new Size(50, 23);
			this.pnlPrimaryEnableZeroSwitch.TabIndex = 1;
			this.pnlPrimaryEnableZeroSwitch.Click += new EventHandler(this.pnlEnableTareSwitch_Click);
			// 
			// lblEnableZero
			// 
			this.lblEnableZero.AutoSize = true;
			this.lblEnableZero.Location = new Point(1, 4);
			this.lblEnableZero.Name = "lblEnableZero";
			this.lblEnableZero.Size = new Size(65, 13);
			this.lblEnableZero.TabIndex = 0;
			this.lblEnableZero.Text = "Enable Zero";
			// 
			// pnlPrimaryClamping
			// 
			this.pnlPrimaryClamping.Controls.Add(this.lblClampMax_Unit);
			this.pnlPrimaryClamping.Controls.Add(this.lblClampMin_Unit);
			this.pnlPrimaryClamping.Controls.Add(this.numPrimaryClampmaximum);
			this.pnlPrimaryClamping.Controls.Add(this.lblLimitOut_Max);
			this.pnlPrimaryClamping.Controls.Add(this.pbShowHideClamping);
			this.pnlPrimaryClamping.Controls.Add(this.lnkShowHideClamping);
			this.pnlPrimaryClamping.Controls.Add(this.numPrimaryClampMinimum);
			this.pnlPrimaryClamping.Controls.Add(this.lblLimitOut_Min);
			this.pnlPrimaryClamping.Location = new Point(0, 590);
			this.pnlPrimaryClamping.Name = "pnlPrimaryClamping";
			this.pnlPrimaryClamping.Size = new Size(315, 70);
			this.pnlPrimaryClamping.TabIndex = 115;
			// 
			// lblClampMax_Unit
			// 
			this.lblClampMax_Unit.AutoSize = true;
			this.lblClampMax_Unit.Location = new Point(165, 50);
			this.lblClampMax_Unit.Name = "lblClampMax_Unit";
			this.lblClampMax_Unit.Size = new Size(14, 13);
			this.lblClampMax_Unit.TabIndex = 118;
			this.lblClampMax_Unit.Text = "V";
			// 
			// lblClampMin_Unit
			// 
			this.lblClampMin_Unit.AutoSize = true;
			this.lblClampMin_Unit.Location = new Point(165, 25);
			this.lblClampMin_Unit.Name = "lblClampMin_Unit";
			this.lblClampMin_Unit.Size = new Size(14, 13);
			this.lblClampMin_Unit.TabIndex = 117;
			this.lblClampMin_Unit.Text = "V";
			// 
			// numPrimaryClampmaximum
			// 
			this.numPrimaryClampmaximum.Location = new Point(108, 47);
			this.numPrimaryClampmaximum.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.numPrimaryClampmaximum.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
			this.numPrimaryClampmaximum.Name = "numPrimaryClampmaximum";
			this.numPrimaryClampmaximum.Size = new Size(132, 20);
			this.numPrimaryClampmaximum.TabIndex = 45;
			this.numPrimaryClampmaximum.ValueChanged += new EventHandler(this.Gen_ValueChanged);
			this.numPrimaryClampmaximum.Click += new EventHandler(this.GenClamping_Click);
			this.numPrimaryClampmaximum.KeyDown += new KeyEventHandler(this.Gen_KeyEvent);
			// 
			// lblLimitOut_Max
			// 
			this.lblLimitOut_Max.AutoSize = true;
			this.lblLimitOut_Max.Location = new Point(17, 50);
			this.lblLimitOut_Max.Name = "lblLimitOut_Max";
			this.lblLimitOut_Max.Size = new Size(83, 13);
			this.lblLimitOut_Max.TabIndex = 46;
			this.lblLimitOut_Max.Text = "Clamp Maximum";
			// 
			// pbShowHideClamping
			// 
			this.pbShowHideClamping.Image = ((Image)(resources.GetObject("pbShowHideClamping.Image")));
			this.pbShowHideClamping.Location = new Point(4, 5);
			this.pbShowHideClamping.Name = "pbShowHideClamping";
			this.pbShowHideClamping.Size = new Size(11, 11);
			this.pbShowHideClamping.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pbShowHideClamping.TabIndex = 116;
			this.pbShowHideClamping.TabStop = false;
			// 
			// lnkShowHideClamping
			// 
			this.lnkShowHideClamping.AutoSize = true;
			this.lnkShowHideClamping.LinkColor = Color.FromArgb(130, 130, 130);
			this.lnkShowHideClamping.Location = new Point(17, 4);
			this.lnkShowHideClamping.Name = "lnkShowHideClamping";
			this.lnkShowHideClamping.Size = new Size(127, 13);
			this.lnkShowHideClamping.TabIndex = 115;
			this.lnkShowHideClamping.TabStop = true;
			this.lnkShowHideClamping.Text = "Manually Adjust Clamping";
			// 
			// numPrimaryClampMinimum
			// 
			this.numPrimaryClampMinimum.Location = new Point(108, 22);
			this.numPrimaryClampMinimum.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.numPrimaryClampMinimum.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
			this.numPrimaryClampMinimum.Name = "numPrimaryClampMinimum";
			this.numPrimaryClampMinimum.Size = new Size(132, 20);
			this.numPrimaryClampMinimum.TabIndex = 43;
			this.numPrimaryClampMinimum.ValueChanged += new EventHandler(this.Gen_ValueChanged);
			this.numPrimaryClampMinimum.Click += new EventHandler(this.GenClamping_Click);
			this.numPrimaryClampMinimum.KeyDown += new KeyEventHandler(this.Gen_KeyEvent);
			// 
			// lblLimitOut_Min
			// 
			this.lblLimitOut_Min.AutoSize = true;
			this.lblLimitOut_Min.Location = new Point(17, 25);
			this.lblLimitOut_Min.Name = "lblLimitOut_Min";
			this.lblLimitOut_Min.Size = new Size(80, 13);
			this.lblLimitOut_Min.TabIndex = 44;
			this.lblLimitOut_Min.Text = "Clamp Minimum";
			// 
			// pnlPrimaryLinearization
			// 
			this.pnlPrimaryLinearization.BackColor = Color.Transparent;
			this.pnlPrimaryLinearization.Controls.Add(this.pnlPrimaryLinearizationEnabled);
			this.pnlPrimaryLinearization.Controls.Add(this.lblLinDesc);
			this.pnlPrimaryLinearization.Controls.Add(this.pnlEditLin);
			this.pnlPrimaryLinearization.Location = new Point(0, 286);
			this.pnlPrimaryLinearization.Name = "pnlPrimaryLinearization";
			this.pnlPrimaryLinearization.Size = new Size(315, 32);
			this.pnlPrimaryLinearization.TabIndex = 70;
			// 
			// pnlPrimaryLinearizationEnabled
			// 
			this.pnlPrimaryLinearizationEnabled.BackgroundImageLayout = ImageLayout.Stretch;
			this.pnlPrimaryLinearizationEnabled.Location = new Point(92, 4);
			this.pnlPrimaryLinearizationEnabled.Name = "pnlPrimaryLinearizationEnabled";
			this.pnlPrimaryLinearizationEnabled.Size = new Size(50, 23);
			this.pnlPrimaryLinearizationEnabled.TabIndex = 106;
			this.pnlPrimaryLinearizationEnabled.MouseDown += new MouseEventHandler(this.pnlLinEnabled_MouseDown);
			// 
			// lblLinDesc
			// 
			this.lblLinDesc.AutoSize = true;
			this.lblLinDesc.Location = new Point(1, 6);
			this.lblLinDesc.Name = "lblLinDesc";
			this.lblLinDesc.Size = new Size(66, 13);
			this.lblLinDesc.TabIndex = 105;
			this.lblLinDesc.Text = "Linearization";
			// 
			// pnlEditLin
			// 
			this.pnlEditLin.BackgroundImage = ((Image)(resources.GetObject("pnlEditLin.BackgroundImage")));
			this.pnlEditLin.Location = new Point(154, 4);
			this.pnlEditLin.Name = "pnlEditLin";
			this.pnlEditLin.Size = new Size(60, 23);
			this.pnlEditLin.TabIndex = 104;
			this.pnlEditLin.Click += new EventHandler(this.pnlEditLin_Click);
			// 
			// pnlPrimaryTemperatureScale
			// 
			this.pnlPrimaryTemperatureScale.BackColor = Color.Transparent;
			this.pnlPrimaryTemperatureScale.Controls.Add(this.cmbPrimaryTemperatureScale);
			this.pnlPrimaryTemperatureScale.Controls.Add(this.lblTemp);
			this.pnlPrimaryTemperatureScale.Location = new Point(0, 257);
			this.pnlPrimaryTemperatureScale.Name = "pnlPrimaryTemperatureScale";
			this.pnlPrimaryTemperatureScale.Size = new Size(315, 26);
			this.pnlPrimaryTemperatureScale.TabIndex = 68;
			// 
			// cmbPrimaryTemperatureScale
			// 
			this.cmbPrimaryTemperatureScale.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbPrimaryTemperatureScale.FormattingEnabled = true;
			this.cmbPrimaryTemperatureScale.Location = new Point(92, 2);
			this.cmbPrimaryTemperatureScale.Name = "cmbPrimaryTemperatureScale";
			this.cmbPrimaryTemperatureScale.Size = new Size(148, 21);
			this.cmbPrimaryTemperatureScale.TabIndex = 8;
			this.cmbPrimaryTemperatureScale.SelectedIndexChanged += new EventHandler(this.cmbTemp_SelectedIndexChanged);
			this.cmbPrimaryTemperatureScale.Click += new EventHandler(this.Temp_Click);
			// 
			// lblTemp
			// 
			this.lblTemp.AutoSize = true;
			this.lblTemp.ForeColor = Color.Black;
			this.lblTemp.Location = new Point(1, 5);
			this.lblTemp.Name = "lblTemp";
			this.lblTemp.Size = new Size(64, 13);
			this.lblTemp.TabIndex = 7;
			this.lblTemp.Text = "Temp Scale";
			// 
			// pnlPrimaryInputMode
			// 
			this.pnlPrimaryInputMode.BackColor = Color.Transparent;
			this.pnlPrimaryInputMode.Controls.Add(this.cmbPrimaryInputMode);
			this.pnlPrimaryInputMode.Controls.Add(this.lblInputMode);
			this.pnlPrimaryInputMode.Location = new Point(0, 138);
			this.pnlPrimaryInputMode.Name = "pnlPrimaryInputMode";
			this.pnlPrimaryInputMode.Size = new Size(315, 26);
			this.pnlPrimaryInputMode.TabIndex = 71;
			// 
			// cmbPrimaryInputMode
			// 
			this.cmbPrimaryInputMode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbPrimaryInputMode.FormattingEnabled = true;
			this.cmbPrimaryInputMode.Location = new Point(92, 2);
			this.cmbPrimaryInputMode.Name = "cmbPrimaryInputMode";
			this.cmbPrimaryInputMode.Size = new Size(148, 21);
			this.cmbPrimaryInputMode.TabIndex = 1;
			this.cmbPrimaryInputMode.SelectedIndexChanged += new EventHandler(this.cmbPrimaryInputMode_SelectedIndexChanged);
			this.cmbPrimaryInputMode.Click += new EventHandler(this.Input_Gen_Click);
			// 
			// lblInputMode
			// 
			this.lblInputMode.AutoSize = true;
			this.lblInputMode.ForeColor = Color.Black;
			this.lblInputMode.Location = new Point(1, 5);
			this.lblInputMode.Name = "lblInputMode";
			this.lblInputMode.Size = new Size(61, 13);
			this.lblInputMode.TabIndex = 0;
			this.lblInputMode.Text = "Input Mode";
			// 
			// pnlPrimarySensorType
			// 
			this.pnlPrimarySensorType.BackColor = Color.Transparent;
			this.pnlPrimarySensorType.Controls.Add(this.cmbPrimaryInputRange);
			this.pnlPrimarySensorType.Controls.Add(this.lblPrimaryInputRange);
			this.pnlPrimarySensorType.Location = new Point(0, 199);
			this.pnlPrimarySensorType.Name = "pnlPrimarySensorType";
			this.pnlPrimarySensorType.Size = new Size(315, 26);
			this.pnlPrimarySensorType.TabIndex = 72;
			// 
			// cmbPrimaryInputRange
			// 
			this.cmbPrimaryInputRange.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbPrimaryInputRange.FormattingEnabled = true;
			this.cmbPrimaryInputRange.Location = new Point(92, 2);
			this.cmbPrimaryInputRange.Name = "cmbPrimaryInputRange";
			this.cmbPrimaryInputRange.Size = new Size(148, 21);
			this.cmbPrimaryInputRange.TabIndex = 3;
			this.cmbPrimaryInputRange.SelectedIndexChanged += new EventHandler(this.cmbPrimaryInputRange_SelectedIndexChanged);
			this.cmbPrimaryInputRange.Click += new EventHandler(this.Input_Gen_Click);
			// 
			// lblPrimaryInputRange
			// 
			this.lblPrimaryInputRange.AutoSize = true;
			this.lblPrimaryInputRange.ForeColor = Color.Black;
			this.lblPrimaryInputRange.Location = new Point(1, 5);
			this.lblPrimaryInputRange.Name = "lblPrimaryInputRange";
			this.lblPrimaryInputRange.Size = new Size(67, 13);
			this.lblPrimaryInputRange.TabIndex = 2;
			this.lblPrimaryInputRange.Text = "Sensor Type";
			// 
			// pnlPrimaryFilterTime
			// 
			this.pnlPrimaryFilterTime.BackColor = Color.Transparent;
			this.pnlPrimaryFilterTime.Controls.Add(this.lblPrimaryFilterTimeSec);
			this.pnlPrimaryFilterTime.Controls.Add(this.numPrimaryFilterTime);
			this.pnlPrimaryFilterTime.Controls.Add(this.lblFilterTime);
			this.pnlPrimaryFilterTime.Location = new Point(0, 323);
			this.pnlPrimaryFilterTime.Name = "pnlPrimaryFilterTime";
			this.pnlPrimaryFilterTime.Size = new Size(315, 25);
			this.pnlPrimaryFilterTime.TabIndex = 82;
			// 
			// lblPrimaryFilterTimeSec
			// 
			this.lblPrimaryFilterTimeSec.AutoSize = true;
			this.lblPrimaryFilterTimeSec.ForeColor = Color.Black;
			this.lblPrimaryFilterTimeSec.Location = new Point(117, 5);
			this.lblPrimaryFilterTimeSec.Name = "lblPrimaryFilterTimeSec";
			this.lblPrimaryFilterTimeSec.Size = new Size(53, 13);
			this.lblPrimaryFilterTimeSec.TabIndex = 67;
			this.lblPrimaryFilterTimeSec.Text = "second(s)";
			// 
			// numPrimaryFilterTime
			// 
			this.numPrimaryFilterTime.Location = new Point(92, 3);
			this.numPrimaryFilterTime.Maximum = new decimal(new int[] {
            77,
            0,
            0,
            0});
			this.numPrimaryFilterTime.Name = "numPrimaryFilterTime";
			this.numPrimaryFilterTime.Size = new Size(148, 20);
			this.numPrimaryFilterTime.TabIndex = 68;
			this.numPrimaryFilterTime.Value = new decimal(new int[] {
            77,
            0,
            0,
            0});
			this.numPrimaryFilterTime.ValueChanged += new EventHandler(this.numFilterTime_ValueChanged);
			this.numPrimaryFilterTime.Click += new EventHandler(this.FilterTime_Gen_Click);
			this.numPrimaryFilterTime.KeyUp += new KeyEventHandler(this.numFilterTime_KeyUp);
			// 
			// lblFilterTime
			// 
			this.lblFilterTime.AutoSize = true;
			this.lblFilterTime.ForeColor = Color.Black;
			this.lblFilterTime.Location = new Point(1, 5);
			this.lblFilterTime.Name = "lblFilterTime";
			this.lblFilterTime.Size = new Size(55, 13);
			this.lblFilterTime.TabIndex = 37;
			this.lblFilterTime.Text = "Filter Time";
			// 
			// pnlPrimaryJumpRange
			// 
			this.pnlPrimaryJumpRange.BackColor = Color.Transparent;
			this.pnlPrimaryJumpRange.Controls.Add(this.cmbPrimaryJumpRange);
			this.pnlPrimaryJumpRange.Controls.Add(this.lblJumpRange);
			this.pnlPrimaryJumpRange.Location = new Point(0, 354);
			this.pnlPrimaryJumpRange.Name = "pnlPrimaryJumpRange";
			this.pnlPrimaryJumpRange.Size = new Size(315, 26);
			this.pnlPrimaryJumpRange.TabIndex = 84;
			// 
			// cmbPrimaryJumpRange
			// 
			this.cmbPrimaryJumpRange.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbPrimaryJumpRange.FormattingEnabled = true;
			this.cmbPrimaryJumpRange.Items.AddRange(new object[] {
            "None (0-100A)",
            "Mid   (0-150A)",
            "High (0-200A)"});
			this.cmbPrimaryJumpRange.Location = new Point(92, 2);
			this.cmbPrimaryJumpRange.Name = "cmbPrimaryJumpRange";
			this.cmbPrimaryJumpRange.Size = new Size(148, 21);
			this.cmbPrimaryJumpRange.TabIndex = 1;
			this.cmbPrimaryJumpRange.SelectedIndexChanged += new EventHandler(this.Gen_ValueChanged);
			this.cmbPrimaryJumpRange.Click += new EventHandler(this.JumpRange_Gen_Click);
			// 
			// lblJumpRange
			// 
			this.lblJumpRange.AutoSize = true;
			this.lblJumpRange.Location = new Point(1, 5);
			this.lblJumpRange.Name = "lblJumpRange";
			this.lblJumpRange.Size = new Size(67, 13);
			this.lblJumpRange.TabIndex = 0;
			this.lblJumpRange.Text = "Jump Range";
			// 
			// pnlPrimaryDecimalPlaces
			// 
			this.pnlPrimaryDecimalPlaces.BackColor = Color.Transparent;
			this.pnlPrimaryDecimalPlaces.Controls.Add(this.cmbPrimaryDecimalPoints);
			this.pnlPrimaryDecimalPlaces.Controls.Add(this.lblDP);
			this.pnlPrimaryDecimalPlaces.Location = new Point(0, 386);
			this.pnlPrimaryDecimalPlaces.Name = "pnlPrimaryDecimalPlaces";
			this.pnlPrimaryDecimalPlaces.Size = new Size(315, 26);
			this.pnlPrimaryDecimalPlaces.TabIndex = 85;
			// 
			// cmbPrimaryDecimalPoints
			// 
			this.cmbPrimaryDecimalPoints.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbPrimaryDecimalPoints.FormattingEnabled = true;
			this.cmbPrimaryDecimalPoints.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
			this.cmbPrimaryDecimalPoints.Location = new Point(92, 3);
			this.cmbPrimaryDecimalPoints.Name = "cmbPrimaryDecimalPoints";
			this.cmbPrimaryDecimalPoints.Size = new Size(148, 21);
			this.cmbPrimaryDecimalPoints.TabIndex = 15;
			this.cmbPrimaryDecimalPoints.SelectedIndexChanged += new EventHandler(this.cmbDecimalPointsIndexChanged);
			this.cmbPrimaryDecimalPoints.Click += new EventHandler(this.DecPlace_Click);
			// 
			// lblDP
			// 
			this.lblDP.AutoSize = true;
			this.lblDP.ForeColor = Color.Black;
			this.lblDP.Location = new Point(1, 5);
			this.lblDP.Name = "lblDP";
			this.lblDP.Size = new Size(80, 13);
			this.lblDP.TabIndex = 14;
			this.lblDP.Text = "Decimal Places";
			// 
			// pnlPrimaryOffsetTrim
			// 
			this.pnlPrimaryOffsetTrim.BackColor = Color.Transparent;
			this.pnlPrimaryOffsetTrim.Controls.Add(this.numPrimaryOffsetTrim);
			this.pnlPrimaryOffsetTrim.Controls.Add(this.lblOffsetTrim);
			this.pnlPrimaryOffsetTrim.Location = new Point(0, 230);
			this.pnlPrimaryOffsetTrim.Name = "pnlPrimaryOffsetTrim";
			this.pnlPrimaryOffsetTrim.Size = new Size(315, 25);
			this.pnlPrimaryOffsetTrim.TabIndex = 86;
			// 
			// numPrimaryOffsetTrim
			// 
			this.numPrimaryOffsetTrim.Location = new Point(92, 3);
			this.numPrimaryOffsetTrim.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.numPrimaryOffsetTrim.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
			this.numPrimaryOffsetTrim.Name = "numPrimaryOffsetTrim";
			this.numPrimaryOffsetTrim.Size = new Size(148, 20);
			this.numPrimaryOffsetTrim.TabIndex = 12;
			this.numPrimaryOffsetTrim.ValueChanged += new EventHandler(this.numOffsetTrim_ValueChanged);
			this.numPrimaryOffsetTrim.Click += new EventHandler(this.OffsetTrim_Gen_Click);
			this.numPrimaryOffsetTrim.KeyDown += new KeyEventHandler(this.numOffsetTrim_KeyDown);
			// 
			// lblOffsetTrim
			// 
			this.lblOffsetTrim.AutoSize = true;
			this.lblOffsetTrim.ForeColor = Color.Black;
			this.lblOffsetTrim.Location = new Point(1, 5);
			this.lblOffsetTrim.Name = "lblOffsetTrim";
			this.lblOffsetTrim.Size = new Size(67, 13);
			this.lblOffsetTrim.TabIndex = 13;
			this.lblOffsetTrim.Text = "Offset Adjust";
			// 
			// pnlPrimaryMainVoltage
			// 
			this.pnlPrimaryMainVoltage.BackColor = Color.Transparent;
			this.pnlPrimaryMainVoltage.Controls.Add(this.numPrimaryMainVoltage);
			this.pnlPrimaryMainVoltage.Controls.Add(this.label86);
			this.pnlPrimaryMainVoltage.Location = new Point(0, 523);
			this.pnlPrimaryMainVoltage.Name = "pnlPrimaryMainVoltage";
			this.pnlPrimaryMainVoltage.Size = new Size(315, 25);
			this.pnlPrimaryMainVoltage.TabIndex = 88;
			// 
			// numPrimaryMainVoltage
			// 
			this.numPrimaryMainVoltage.Location = new Point(92, 3);
			this.numPrimaryMainVoltage.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numPrimaryMainVoltage.Name = "numPrimaryMainVoltage";
			this.numPrimaryMainVoltage.Size = new Size(148, 20);
			this.numPrimaryMainVoltage.TabIndex = 1;
			this.numPrimaryMainVoltage.Value = new decimal(new int[] {
            240,
            0,
            0,
            0});
			this.numPrimaryMainVoltage.ValueChanged += new EventHandler(this.Gen_ValueChanged);
			this.numPrimaryMainVoltage.KeyUp += new KeyEventHandler(this.Gen_KeyEvent);
			// 
			// label86
			// 
			this.label86.AutoSize = true;
			this.label86.Location = new Point(1, 5);
			this.label86.Name = "label86";
			this.label86.Size = new Size(74, 13);
			this.label86.TabIndex = 0;
			this.label86.Text = "Mains Voltage";
			// 
			// pnlPrimaryEngUnits_IM
			// 
			this.pnlPrimaryEngUnits_IM.BackColor = Color.Transparent;
			this.pnlPrimaryEngUnits_IM.Controls.Add(this.txtPrimaryEngUnits);
			this.pnlPrimaryEngUnits_IM.Controls.Add(this.lblEngUnitsText);
			this.pnlPrimaryEngUnits_IM.Location = new Point(0, 104);
			this.pnlPrimaryEngUnits_IM.Name = "pnlPrimaryEngUnits_IM";
			this.pnlPrimaryEngUnits_IM.Size = new Size(315, 25);
			this.pnlPrimaryEngUnits_IM.TabIndex = 89;
			// 
			// txtPrimaryEngUnits
			// 
			this.txtPrimaryEngUnits.Location = new Point(92, 2);
			this.txtPrimaryEngUnits.MaxLength = 14;
			this.txtPrimaryEngUnits.Name = "txtPrimaryEngUnits";
			this.txtPrimaryEngUnits.Size = new Size(149, 20);
			this.txtPrimaryEngUnits.TabIndex = 48;
			this.txtPrimaryEngUnits.Click += new EventHandler(this.EngUnitsText_Click);
			this.txtPrimaryEngUnits.TextChanged += new EventHandler(this.Gen_ValueChanged);
			this.txtPrimaryEngUnits.KeyDown += new KeyEventHandler(this.Gen_KeyEvent);
			// 
			// lblEngUnitsText
			// 
			this.lblEngUnitsText.AutoSize = true;
			this.lblEngUnitsText.ForeColor = Color.Black;
			this.lblEngUnitsText.Location = new Point(1, 5);
			this.lblEngUnitsText.Name = "lblEngUnitsText";
			this.lblEngUnitsText.Size = new Size(90, 13);
			this.lblEngUnitsText.TabIndex = 49;
			this.lblEngUnitsText.Text = "Engineering Units";
			// 
			// pnlPrimaryCurrentValue
			// 
			this.pnlPrimaryCurrentValue.BackColor = Color.Transparent;
			this.pnlPrimaryCurrentValue.Controls.Add(this.lblPrimaryCurrentValue);
			this.pnlPrimaryCurrentValue.Controls.Add(this.lblCurrentValue_Title);
			this.pnlPrimaryCurrentValue.Location = new Point(0, 554);
			this.pnlPrimaryCurrentValue.Name = "pnlPrimaryCurrentValue";
			this.pnlPrimaryCurrentValue.Size = new Size(315, 30);
			this.pnlPrimaryCurrentValue.TabIndex = 102;
			// 
			// lblPrimaryCurrentValue
			// 
			this.lblPrimaryCurrentValue.AutoSize = true;
			this.lblPrimaryCurrentValue.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblPrimaryCurrentValue.Location = new Point(86, 0);
			this.lblPrimaryCurrentValue.Name = "lblPrimaryCurrentValue";
			this.lblPrimaryCurrentValue.Size = new Size(16, 24);
			this.lblPrimaryCurrentValue.TabIndex = 20;
			this.lblPrimaryCurrentValue.Text = "-";
			// 
			// lblCurrentValue_Title
			// 
			this.lblCurrentValue_Title.AutoSize = true;
			this.lblCurrentValue_Title.ForeColor = Color.Black;
			this.lblCurrentValue_Title.Location = new Point(1, 7);
			this.lblCurrentValue_Title.Name = "lblCurrentValue_Title";
			this.lblCurrentValue_Title.Size = new Size(61, 13);
			this.lblCurrentValue_Title.TabIndex = 19;
			this.lblCurrentValue_Title.Text = "Input Value";
			// 
			// pnlPrimaryFlowRateInput
			// 
			this.pnlPrimaryFlowRateInput.BackColor = Color.Transparent;
			this.pnlPrimaryFlowRateInput.Controls.Add(this.chkPrimaryFlowRateInput);
			this.pnlPrimaryFlowRateInput.Location = new Point(0, 418);
			this.pnlPrimaryFlowRateInput.Name = "pnlPrimaryFlowRateInput";
			this.pnlPrimaryFlowRateInput.Size = new Size(315, 27);
			this.pnlPrimaryFlowRateInput.TabIndex = 92;
			// 
			// chkPrimaryFlowRateInput
			// 
			this.chkPrimaryFlowRateInput.AutoSize = true;
			this.chkPrimaryFlowRateInput.Location = new Point(3, 5);
			this.chkPrimaryFlowRateInput.Name = "chkPrimaryFlowRateInput";
			this.chkPrimaryFlowRateInput.Size = new Size(178, 17);
			this.chkPrimaryFlowRateInput.TabIndex = 0;
			this.chkPrimaryFlowRateInput.Text = "Input Is Representing Flow Rate";
			this.chkPrimaryFlowRateInput.UseVisualStyleBackColor = true;
			this.chkPrimaryFlowRateInput.CheckedChanged += new EventHandler(this.chkFlowRateInput_CheckedChanged);
			this.chkPrimaryFlowRateInput.Click += new EventHandler(this.chkFlowRateInput_Click);
			// 
			// pnlPrimaryEngUnits_FlowRate
			// 
			this.pnlPrimaryEngUnits_FlowRate.BackColor = Color.Transparent;
			this.pnlPrimaryEngUnits_FlowRate.Controls.Add(this.cmbPrimaryEngUnits_Rate);
			this.pnlPrimaryEngUnits_FlowRate.Controls.Add(this.cmbPrimaryEngUnits_Unit);
			this.pnlPrimaryEngUnits_FlowRate.Controls.Add(this.lblEngUnitsFlow);
			this.pnlPrimaryEngUnits_FlowRate.Controls.Add(this.lblEngUnitsFlowSlash);
			this.pnlPrimaryEngUnits_FlowRate.Location = new Point(0, 75);
			this.pnlPrimaryEngUnits_FlowRate.Name = "pnlPrimaryEngUnits_FlowRate";
			this.pnlPrimaryEngUnits_FlowRate.Size = new Size(315, 25);
			this.pnlPrimaryEngUnits_FlowRate.TabIndex = 101;
			// 
			// cmbPrimaryEngUnits_Rate
			// 
			this.cmbPrimaryEngUnits_Rate.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbPrimaryEngUnits_Rate.FormattingEnabled = true;
			this.cmbPrimaryEngUnits_Rate.Items.AddRange(new object[] {
            "sec",
            "min",
            "hour"});
			this.cmbPrimaryEngUnits_Rate.Location = new Point(179, 2);
			this.cmbPrimaryEngUnits_Rate.Name = "cmbPrimaryEngUnits_Rate";
			this.cmbPrimaryEngUnits_Rate.Size = new Size(62, 21);
			this.cmbPrimaryEngUnits_Rate.TabIndex = 51;
			this.cmbPrimaryEngUnits_Rate.SelectedIndexChanged += new EventHandler(this.Gen_ValueChanged);
			this.cmbPrimaryEngUnits_Rate.Click += new EventHandler(this.EngUnitsText_Click);
			// 
			// cmbPrimaryEngUnits_Unit
			// 
			this.cmbPrimaryEngUnits_Unit.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbPrimaryEngUnits_Unit.FormattingEnabled = true;
			this.cmbPrimaryEngUnits_Unit.Items.AddRange(new object[] {
            "mL",
            "L",
            "cubics (m³)",
            "gal"});
			this.cmbPrimaryEngUnits_Unit.Location = new Point(92, 2);
			this.cmbPrimaryEngUnits_Unit.Name = "cmbPrimaryEngUnits_Unit";
			this.cmbPrimaryEngUnits_Unit.Size = new Size(62, 21);
			this.cmbPrimaryEngUnits_Unit.TabIndex = 50;
			this.cmbPrimaryEngUnits_Unit.SelectedIndexChanged += new EventHandler(this.Gen_ValueChanged);
			this.cmbPrimaryEngUnits_Unit.Click += new EventHandler(this.EngUnitsText_Click);
			// 
			// lblEngUnitsFlow
			// 
			this.lblEngUnitsFlow.AutoSize = true;
			this.lblEngUnitsFlow.ForeColor = Color.Black;
			this.lblEngUnitsFlow.Location = new Point(1, 5);
			this.lblEngUnitsFlow.Name = "lblEngUnitsFlow";
			this.lblEngUnitsFlow.Size = new Size(90, 13);
			this.lblEngUnitsFlow.TabIndex = 49;
			this.lblEngUnitsFlow.Text = "Engineering Units";
			// 
			// lblEngUnitsFlowSlash
			// 
			this.lblEngUnitsFlowSlash.AutoSize = true;
			this.lblEngUnitsFlowSlash.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblEngUnitsFlowSlash.Location = new Point(159, 2);
			this.lblEngUnitsFlowSlash.Name = "lblEngUnitsFlowSlash";
			this.lblEngUnitsFlowSlash.Size = new Size(15, 24);
			this.lblEngUnitsFlowSlash.TabIndex = 52;
			this.lblEngUnitsFlowSlash.Text = "/";
			// 
			// pnlPrimaryResetValue
			// 
			this.pnlPrimaryResetValue.BackColor = Color.Transparent;
			this.pnlPrimaryResetValue.Controls.Add(this.numPrimaryResetValue);
			this.pnlPrimaryResetValue.Controls.Add(this.btnResetVal_IM);
			this.pnlPrimaryResetValue.Controls.Add(this.lblResetValIMs);
			this.pnlPrimaryResetValue.Location = new Point(0, 451);
			this.pnlPrimaryResetValue.Name = "pnlPrimaryResetValue";
			this.pnlPrimaryResetValue.Size = new Size(315, 27);
			this.pnlPrimaryResetValue.TabIndex = 93;
			// 
			// numPrimaryResetValue
			// 
			this.numPrimaryResetValue.Location = new Point(92, 4);
			this.numPrimaryResetValue.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numPrimaryResetValue.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numPrimaryResetValue.Name = "numPrimaryResetValue";
			this.numPrimaryResetValue.Size = new Size(90, 20);
			this.numPrimaryResetValue.TabIndex = 46;
			this.numPrimaryResetValue.TextAlign = HorizontalAlignment.Center;
			// 
			// btnResetVal_IM
			// 
			this.btnResetVal_IM.ForeColor = Color.Black;
			this.btnResetVal_IM.Location = new Point(186, 2);
			this.btnResetVal_IM.Name = "btnResetVal_IM";
			this.btnResetVal_IM.Size = new Size(54, 22);
			this.btnResetVal_IM.TabIndex = 44;
			this.btnResetVal_IM.Text = "Reset";
			this.btnResetVal_IM.UseVisualStyleBackColor = true;
			this.btnResetVal_IM.Click += new EventHandler(this.btnResetVal_Click);
			// 
			// lblResetValIMs
			// 
			this.lblResetValIMs.AutoSize = true;
			this.lblResetValIMs.ForeColor = Color.Black;
			this.lblResetValIMs.Location = new Point(1, 6);
			this.lblResetValIMs.Name = "lblResetValIMs";
			this.lblResetValIMs.Size = new Size(65, 13);
			this.lblResetValIMs.TabIndex = 45;
			this.lblResetValIMs.Text = "Reset Value";
			// 
			// pnlPrimaryEngUnits_Current
			// 
			this.pnlPrimaryEngUnits_Current.BackColor = Color.Transparent;
			this.pnlPrimaryEngUnits_Current.Controls.Add(this.cmbPrimaryEngUnits);
			this.pnlPrimaryEngUnits_Current.Controls.Add(this.lblEngUnitsDropdown);
			this.pnlPrimaryEngUnits_Current.Location = new Point(0, 43);
			this.pnlPrimaryEngUnits_Current.Name = "pnlPrimaryEngUnits_Current";
			this.pnlPrimaryEngUnits_Current.Size = new Size(315, 26);
			this.pnlPrimaryEngUnits_Current.TabIndex = 100;
			// 
			// cmbPrimaryEngUnits
			// 
			this.cmbPrimaryEngUnits.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbPrimaryEngUnits.FormattingEnabled = true;
			this.cmbPrimaryEngUnits.Items.AddRange(new object[] {
            "A",
            "kW",
            "kVA"});
			this.cmbPrimaryEngUnits.Location = new Point(92, 2);
			this.cmbPrimaryEngUnits.Name = "cmbPrimaryEngUnits";
			this.cmbPrimaryEngUnits.Size = new Size(149, 21);
			this.cmbPrimaryEngUnits.TabIndex = 51;
			this.cmbPrimaryEngUnits.SelectedIndexChanged += new EventHandler(this.cmbEngUnitsSelectedIndexChanged);
			this.cmbPrimaryEngUnits.Click += new EventHandler(this.EngUnitsText_Click);
			// 
			// lblEngUnitsDropdown
			// 
			this.lblEngUnitsDropdown.AutoSize = true;
			this.lblEngUnitsDropdown.ForeColor = Color.Black;
			this.lblEngUnitsDropdown.Location = new Point(1, 5);
			this.lblEngUnitsDropdown.Name = "lblEngUnitsDropdown";
			this.lblEngUnitsDropdown.Size = new Size(90, 13);
			this.lblEngUnitsDropdown.TabIndex = 50;
			this.lblEngUnitsDropdown.Text = "Engineering Units";
			// 
			// pnlPrimaryName
			// 
			this.pnlPrimaryName.BackColor = Color.Transparent;
			this.pnlPrimaryName.Controls.Add(this.txtPrimaryName);
			this.pnlPrimaryName.Controls.Add(this.lblChanName);
			this.pnlPrimaryName.Location = new Point(0, 484);
			this.pnlPrimaryName.Name = "pnlPrimaryName";
			this.pnlPrimaryName.Size = new Size(315, 26);
			this.pnlPrimaryName.TabIndex = 94;
			// 
			// txtPrimaryName
			// 
			this.txtPrimaryName.Location = new Point(92, 3);
			this.txtPrimaryName.MaxLength = 30;
			this.txtPrimaryName.Name = "txtPrimaryName";
			this.txtPrimaryName.Size = new Size(149, 20);
			this.txtPrimaryName.TabIndex = 18;
			this.txtPrimaryName.Click += new EventHandler(this.ChanName_Click);
			this.txtPrimaryName.TextChanged += new EventHandler(this.Gen_ValueChanged);
			this.txtPrimaryName.KeyDown += new KeyEventHandler(this.Gen_KeyEvent);
			// 
			// lblChanName
			// 
			this.lblChanName.AutoSize = true;
			this.lblChanName.ForeColor = Color.Black;
			this.lblChanName.Location = new Point(1, 5);
			this.lblChanName.Name = "lblChanName";
			this.lblChanName.Size = new Size(35, 13);
			this.lblChanName.TabIndex = 17;
			this.lblChanName.Text = "Name";
			// 
			// pnlPrimaryInputType
			// 
			this.pnlPrimaryInputType.BackColor = Color.Transparent;
			this.pnlPrimaryInputType.Controls.Add(this.cmbPrimaryInputType);
			this.pnlPrimaryInputType.Controls.Add(this.lblInputType);
			this.pnlPrimaryInputType.Location = new Point(0, 170);
			this.pnlPrimaryInputType.Name = "pnlPrimaryInputType";
			this.pnlPrimaryInputType.Size = new Size(315, 26);
			this.pnlPrimaryInputType.TabIndex = 96;
			// 
			// cmbPrimaryInputType
			// 
			this.cmbPrimaryInputType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbPrimaryInputType.FormattingEnabled = true;
			this.cmbPrimaryInputType.Items.AddRange(new object[] {
            "RTD",
            "Thermocouple",
            "NTC"});
			this.cmbPrimaryInputType.Location = new Point(92, 2);
			this.cmbPrimaryInputType.Name = "cmbPrimaryInputType";
			this.cmbPrimaryInputType.Size = new Size(148, 21);
			this.cmbPrimaryInputType.TabIndex = 1;
			this.cmbPrimaryInputType.SelectedIndexChanged += new EventHandler(this.cmbPrimaryInputType_SelectedIndexChanged);
			this.cmbPrimaryInputType.Click += new EventHandler(this.Input_Gen_Click);
			// 
			// lblInputType
			// 
			this.lblInputType.AutoSize = true;
			this.lblInputType.ForeColor = Color.Black;
			this.lblInputType.Location = new Point(1, 5);
			this.lblInputType.Name = "lblInputType";
			this.lblInputType.Size = new Size(58, 13);
			this.lblInputType.TabIndex = 0;
			this.lblInputType.Text = "Input Type";
			// 
			// pnlSecondaryControls
			// 
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondaryPressureZeroOffset);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondarySensorError);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondaryInputMode_ReadOnly);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondarySaveZero);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondaryEnableZero);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondaryClamping);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondaryTitle);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondaryLinearization);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondaryTemperatureScale);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondaryInputMode);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondarySensorType);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondaryFilterTime);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondaryJumpRange);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondaryDecimalPlaces);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondaryOffsetTrim);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondaryEngUnits_IM);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondaryCurrentValue);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondaryFlowRateInput);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondaryEngUnits_FlowRate);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondaryResetValue);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondaryEngUnits_Current);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondaryName);
			this.pnlSecondaryControls.Controls.Add(this.pnlSecondaryInputType);
			this.pnlSecondaryControls.Location = new Point(354, 20);
			this.pnlSecondaryControls.Name = "pnlSecondaryControls";
			this.pnlSecondaryControls.Size = new Size(320, 941);
			this.pnlSecondaryControls.TabIndex = 114;
			// 
			// pnlSecondaryPressureZeroOffset
			// 
			this.pnlSecondaryPressureZeroOffset.BackColor = Color.IndianRed;
			this.pnlSecondaryPressureZeroOffset.Controls.Add(this.flowLayoutPanel1);
			this.pnlSecondaryPressureZeroOffset.Controls.Add(this.label8);
			this.pnlSecondaryPressureZeroOffset.Location = new Point(0, 830);
			this.pnlSecondaryPressureZeroOffset.Name = "pnlSecondaryPressureZeroOffset";
			this.pnlSecondaryPressureZeroOffset.Size = new Size(315, 30);
			this.pnlSecondaryPressureZeroOffset.TabIndex = 122;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.BackgroundImage = ((Image)(resources.GetObject("flowLayoutPanel1.BackgroundImage")));
			this.flowLayoutPanel1.Location = new Point(115, 2);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new Size(51, 23);
			this.flowLayoutPanel1.TabIndex = 20;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.ForeColor = Color.Black;
			this.label8.Location = new Point(1, 7);
			this.label8.Name = "label8";
			this.label8.Size = new Size(104, 13);
			this.label8.TabIndex = 19;
			this.label8.Text = "Pressure Zero Offset";
			// 
			// pnlSecondarySensorError
			// 
			this.pnlSecondarySensorError.BackColor = Color.Transparent;
			this.pnlSecondarySensorError.Controls.Add(this.lblSecondarySensorErrorValue);
			this.pnlSecondarySensorError.Controls.Add(this.panel9);
			this.pnlSecondarySensorError.Controls.Add(this.label10);
			this.pnlSecondarySensorError.Location = new Point(0, 795);
			this.pnlSecondarySensorError.Name = "pnlSecondarySensorError";
			this.pnlSecondarySensorError.Size = new Size(315, 30);
			this.pnlSecondarySensorError.TabIndex = 121;
			// 
			// lblSecondarySensorErrorValue
			// 
			this.lblSecondarySensorErrorValue.AutoSize = true;
			this.lblSecondarySensorErrorValue.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblSecondarySensorErrorValue.ForeColor = Color.Red;
			this.lblSecondarySensorErrorValue.Location = new Point(111, 5);
			this.lblSecondarySensorErrorValue.Name = "lblSecondarySensorErrorValue";
			this.lblSecondarySensorErrorValue.Size = new Size(88, 17);
			this.lblSecondarySensorErrorValue.TabIndex = 21;
			this.lblSecondarySensorErrorValue.Text = "Sensor error";
			// 
			// panel9
			// 
			this.panel9.BackgroundImage = ((Image)(resources.GetObject("panel9.BackgroundImage")));
			this.panel9.Location = new Point(92, 6);
			this.panel9.Name = "panel9";
			this.panel9.Size = new Size(15, 14);
			this.panel9.TabIndex = 20;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.ForeColor = Color.Black;
			this.label10.Location = new Point(1, 7);
			this.label10.Name = "label10";
			this.label10.Size = new Size(61, 13);
			this.label10.TabIndex = 19;
			this.label10.Text = "Input Value";
			// 
			// pnlSecondaryInputMode_ReadOnly
			// 
			this.pnlSecondaryInputMode_ReadOnly.BackColor = Color.Transparent;
			this.pnlSecondaryInputMode_ReadOnly.Controls.Add(this.lblSecondaryInputMode_ReadOnly);
			this.pnlSecondaryInputMode_ReadOnly.Controls.Add(this.label12);
			this.pnlSecondaryInputMode_ReadOnly.Location = new Point(0, 765);
			this.pnlSecondaryInputMode_ReadOnly.Name = "pnlSecondaryInputMode_ReadOnly";
			this.pnlSecondaryInputMode_ReadOnly.Size = new Size(315, 24);
			this.pnlSecondaryInputMode_ReadOnly.TabIndex = 120;
			// 
			// lblSecondaryInputMode_ReadOnly
			// 
			this.lblSecondaryInputMode_ReadOnly.AutoSize = true;
			this.lblSecondaryInputMode_ReadOnly.ForeColor = Color.Black;
			this.lblSecondaryInputMode_ReadOnly.Location = new Point(89, 5);
			this.lblSecondaryInputMode_ReadOnly.Name = "lblSecondaryInputMode_ReadOnly";
			this.lblSecondaryInputMode_ReadOnly.Size = new Size(10, 13);
			this.lblSecondaryInputMode_ReadOnly.TabIndex = 1;
			this.lblSecondaryInputMode_ReadOnly.Text = "-";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.ForeColor = Color.Black;
			this.label12.Location = new Point(1, 5);
			this.label12.Name = "label12";
			this.label12.Size = new Size(61, 13);
			this.label12.TabIndex = 0;
			this.label12.Text = "Input Mode";
			// 
			// pnlSecondarySaveZero
			// 
			this.pnlSecondarySaveZero.BackColor = Color.IndianRed;
			this.pnlSecondarySaveZero.Controls.Add(this.comboBox2);
			this.pnlSecondarySaveZero.Location = new Point(0, 703);
			this.pnlSecondarySaveZero.Name = "pnlSecondarySaveZero";
			this.pnlSecondarySaveZero.Size = new Size(315, 25);
			this.pnlSecondarySaveZero.TabIndex = 118;
			// 
			// comboBox2
			// 
			this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Items.AddRange(new object[] {
            "Reset on Power Up",
            "Restore on Power Up"});
			this.comboBox2.Location = new Point(92, 1);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new Size(148, 21);
			this.comboBox2.TabIndex = 0;
			// 
			// pnlSecondaryEnableZero
			// 
			this.pnlSecondaryEnableZero.BackColor = Color.IndianRed;
			this.pnlSecondaryEnableZero.Controls.Add(this.panel14);
			this.pnlSecondaryEnableZero.Controls.Add(this.label14);
			this.pnlSecondaryEnableZero.Location = new Point(0, 668);
			this.pnlSecondaryEnableZero.Name = "pnlSecondaryEnableZero";
			this.pnlSecondaryEnableZero.Size = new Size(315, 29);
			this.pnlSecondaryEnableZero.TabIndex = 117;
			// 
			// panel14
			// 
			this.panel14.BackColor = Color.Transparent;
			this.panel14.BackgroundImageLayout = ImageLayout.Stretch;
			this.panel14.Location = new Point(92, 3);
			this.panel14.Name = "panel14";
			this.panel14.Size = new Size(50, 23);
			this.panel14.TabIndex = 1;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new Point(1, 4);
			this.label14.Name = "label14";
			this.label14.Size = new Size(65, 13);
			this.label14.TabIndex = 0;
			this.label14.Text = "Enable Zero";
			// 
			// pnlSecondaryClamping
			// 
			this.pnlSecondaryClamping.BackColor = Color.IndianRed;
			this.pnlSecondaryClamping.Controls.Add(this.label15);
			this.pnlSecondaryClamping.Controls.Add(this.label16);
			this.pnlSecondaryClamping.Controls.Add(this.numericUpDown1);
			this.pnlSecondaryClamping.Controls.Add(this.label17);
			this.pnlSecondaryClamping.Controls.Add(this.pictureBox1);
			this.pnlSecondaryClamping.Controls.Add(this.linkLabel1);
			this.pnlSecondaryClamping.Controls.Add(this.numericUpDown2);
			this.pnlSecondaryClamping.Controls.Add(this.label18);
			this.pnlSecondaryClamping.Location = new Point(0, 590);
			this.pnlSecondaryClamping.Name = "pnlSecondaryClamping";
			this.pnlSecondaryClamping.Size = new Size(315, 70);
			this.pnlSecondaryClamping.TabIndex = 115;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new Point(165, 50);
			this.label15.Name = "label15";
			this.label15.Size = new Size(14, 13);
			this.label15.TabIndex = 118;
			this.label15.Text = "V";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new Point(165, 25);
			this.label16.Name = "label16";
			this.label16.Size = new Size(14, 13);
			this.label16.TabIndex = 117;
			this.label16.Text = "V";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Location = new Point(108, 47);
			this.numericUpDown1.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.numericUpDown1.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new Size(132, 20);
			this.numericUpDown1.TabIndex = 45;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new Point(17, 50);
			this.label17.Name = "label17";
			this.label17.Size = new Size(83, 13);
			this.label17.TabIndex = 46;
			this.label17.Text = "Clamp Maximum";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new Point(4, 5);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(11, 11);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 116;
			this.pictureBox1.TabStop = false;
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.LinkColor = Color.FromArgb(130, 130, 130);
			this.linkLabel1.Location = new Point(17, 4);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new Size(127, 13);
			this.linkLabel1.TabIndex = 115;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Manually Adjust Clamping";
			// 
			// numericUpDown2
			// 
			this.numericUpDown2.Location = new Point(108, 22);
			this.numericUpDown2.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.numericUpDown2.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.Size = new Size(132, 20);
			this.numericUpDown2.TabIndex = 43;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new Point(17, 25);
			this.label18.Name = "label18";
			this.label18.Size = new Size(80, 13);
			this.label18.TabIndex = 44;
			this.label18.Text = "Clamp Minimum";
			// 
			// pnlSecondaryTitle
			// 
			this.pnlSecondaryTitle.BackColor = Color.Transparent;
			this.pnlSecondaryTitle.Controls.Add(this.lblSecondaryChnlNum);
			this.pnlSecondaryTitle.Controls.Add(this.lblSecondaryTitle);
			this.pnlSecondaryTitle.Controls.Add(this.panel17);
			this.pnlSecondaryTitle.Location = new Point(0, 0);
			this.pnlSecondaryTitle.Name = "pnlSecondaryTitle";
			this.pnlSecondaryTitle.Size = new Size(315, 30);
			this.pnlSecondaryTitle.TabIndex = 78;
			// 
			// lblSecondaryChnlNum
			// 
			this.lblSecondaryChnlNum.AutoSize = true;
			this.lblSecondaryChnlNum.BackColor = Color.Transparent;
			this.lblSecondaryChnlNum.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblSecondaryChnlNum.ForeColor = Color.FromArgb(64, 64, 64);
			this.lblSecondaryChnlNum.Location = new Point(127, 4);
			this.lblSecondaryChnlNum.Name = "lblSecondaryChnlNum";
			this.lblSecondaryChnlNum.Size = new Size(15, 16);
			this.lblSecondaryChnlNum.TabIndex = 123;
			this.lblSecondaryChnlNum.Text = "1";
			// 
			// lblSecondaryTitle
			// 
			this.lblSecondaryTitle.AutoSize = true;
			this.lblSecondaryTitle.BackColor = Color.Transparent;
			this.lblSecondaryTitle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblSecondaryTitle.ForeColor = Color.FromArgb(64, 64, 64);
			this.lblSecondaryTitle.Location = new Point(4, 4);
			this.lblSecondaryTitle.Name = "lblSecondaryTitle";
			this.lblSecondaryTitle.Size = new Size(119, 16);
			this.lblSecondaryTitle.TabIndex = 122;
			this.lblSecondaryTitle.Text = "Secondary Input";
			// 
			// panel17
			// 
			this.panel17.BackColor = System.Drawing.Color.Gray;
			this.panel17.Location = new System.Drawing.Point(4, 22);
			this.panel17.Name = "panel17";
			this.panel17.Size = new System.Drawing.Size(240, 1);
			this.panel17.TabIndex = 79;
			// 
			// pnlSecondaryLinearization
			// 
			this.pnlSecondaryLinearization.BackColor = Color.Transparent;
			this.pnlSecondaryLinearization.Controls.Add(this.pnlSecondaryLinearizationEnabled);
			this.pnlSecondaryLinearization.Controls.Add(this.label21);
			this.pnlSecondaryLinearization.Controls.Add(this.panel20);
			this.pnlSecondaryLinearization.Location = new Point(0, 286);
			this.pnlSecondaryLinearization.Name = "pnlSecondaryLinearization";
			this.pnlSecondaryLinearization.Size = new Size(315, 32);
			this.pnlSecondaryLinearization.TabIndex = 70;
			// 
			// pnlSecondaryLinearizationEnabled
			// 
			this.pnlSecondaryLinearizationEnabled.BackgroundImageLayout = ImageLayout.Stretch;
			this.pnlSecondaryLinearizationEnabled.Location = new Point(92, 4);
			this.pnlSecondaryLinearizationEnabled.Name = "pnlSecondaryLinearizationEnabled";
			this.pnlSecondaryLinearizationEnabled.Size = new Size(50, 23);
			this.pnlSecondaryLinearizationEnabled.TabIndex = 106;
			this.pnlSecondaryLinearizationEnabled.MouseClick += new MouseEventHandler(this.pnlLinEnabled_MouseDown);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new Point(1, 6);
			this.label21.Name = "label21";
			this.label21.Size = new Size(66, 13);
			this.label21.TabIndex = 105;
			this.label21.Text = "Linearization";
			// 
			// panel20
			// 
			this.panel20.BackgroundImage = ((Image)(resources.GetObject("panel20.BackgroundImage")));
			this.panel20.Location = new Point(154, 4);
			this.panel20.Name = "panel20";
			this.panel20.Size = new Size(60, 23);
			this.panel20.TabIndex = 104;
			this.panel20.Click += new EventHandler(this.pnlEditLin_Click);
			// 
			// pnlSecondaryTemperatureScale
			// 
			this.pnlSecondaryTemperatureScale.BackColor = Color.IndianRed;
			this.pnlSecondaryTemperatureScale.Controls.Add(this.comboBox3);
			this.pnlSecondaryTemperatureScale.Controls.Add(this.label22);
			this.pnlSecondaryTemperatureScale.Location = new Point(0, 257);
			this.pnlSecondaryTemperatureScale.Name = "pnlSecondaryTemperatureScale";
			this.pnlSecondaryTemperatureScale.Size = new Size(315, 26);
			this.pnlSecondaryTemperatureScale.TabIndex = 68;
			// 
			// comboBox3
			// 
			this.comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox3.FormattingEnabled = true;
			this.comboBox3.Location = new Point(92, 2);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new Size(148, 21);
			this.comboBox3.TabIndex = 8;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.ForeColor = Color.Black;
			this.label22.Location = new Point(1, 5);
			this.label22.Name = "label22";
			this.label22.Size = new Size(64, 13);
			this.label22.TabIndex = 7;
			this.label22.Text = "Temp Scale";
			// 
			// pnlSecondaryInputMode
			// 
			this.pnlSecondaryInputMode.BackColor = Color.Transparent;
			this.pnlSecondaryInputMode.Controls.Add(this.cmbSecondaryInputMode);
			this.pnlSecondaryInputMode.Controls.Add(this.label23);
			this.pnlSecondaryInputMode.Location = new Point(0, 138);
			this.pnlSecondaryInputMode.Name = "pnlSecondaryInputMode";
			this.pnlSecondaryInputMode.Size = new Size(315, 26);
			this.pnlSecondaryInputMode.TabIndex = 71;
			// 
			// cmbSecondaryInputMode
			// 
			this.cmbSecondaryInputMode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbSecondaryInputMode.FormattingEnabled = true;
			this.cmbSecondaryInputMode.Location = new Point(92, 2);
			this.cmbSecondaryInputMode.Name = "cmbSecondaryInputMode";
			this.cmbSecondaryInputMode.Size = new Size(148, 21);
			this.cmbSecondaryInputMode.TabIndex = 1;
			this.cmbSecondaryInputMode.SelectedIndexChanged += new EventHandler(this.cmbSecondaryInputMode_SelectedIndexChanged);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.ForeColor = Color.Black;
			this.label23.Location = new Point(1, 5);
			this.label23.Name = "label23";
			this.label23.Size = new Size(61, 13);
			this.label23.TabIndex = 0;
			this.label23.Text = "Input Mode";
			// 
			// pnlSecondarySensorType
			// 
			this.pnlSecondarySensorType.BackColor = Color.Transparent;
			this.pnlSecondarySensorType.Controls.Add(this.cmbSecondaryInputRange);
			this.pnlSecondarySensorType.Controls.Add(this.lblSecondaryInputRange);
			this.pnlSecondarySensorType.Location = new Point(0, 201);
			this.pnlSecondarySensorType.Name = "pnlSecondarySensorType";
			this.pnlSecondarySensorType.Size = new Size(315, 26);
			this.pnlSecondarySensorType.TabIndex = 72;
			// 
			// cmbSecondaryInputRange
			// 
			this.cmbSecondaryInputRange.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbSecondaryInputRange.FormattingEnabled = true;
			this.cmbSecondaryInputRange.Location = new Point(92, 2);
			this.cmbSecondaryInputRange.Name = "cmbSecondaryInputRange";
			this.cmbSecondaryInputRange.Size = new Size(148, 21);
			this.cmbSecondaryInputRange.TabIndex = 3;
			this.cmbSecondaryInputRange.SelectedIndexChanged += new EventHandler(this.cmbSecondaryInputRange_SelectedIndexChanged);
			// 
			// lblSecondaryInputRange
			// 
			this.lblSecondaryInputRange.AutoSize = true;
			this.lblSecondaryInputRange.ForeColor = Color.Black;
			this.lblSecondaryInputRange.Location = new Point(1, 5);
			this.lblSecondaryInputRange.Name = "lblSecondaryInputRange";
			this.lblSecondaryInputRange.Size = new Size(67, 13);
			this.lblSecondaryInputRange.TabIndex = 2;
			this.lblSecondaryInputRange.Text = "Sensor Type";
			// 
			// pnlSecondaryFilterTime
			// 
			this.pnlSecondaryFilterTime.BackColor = Color.Transparent;
			this.pnlSecondaryFilterTime.Controls.Add(this.lblSecondaryFilterTimeSec);
			this.pnlSecondaryFilterTime.Controls.Add(this.numSecondaryFilterTime);
			this.pnlSecondaryFilterTime.Controls.Add(this.label26);
			this.pnlSecondaryFilterTime.Location = new Point(0, 323);
			this.pnlSecondaryFilterTime.Name = "pnlSecondaryFilterTime";
			this.pnlSecondaryFilterTime.Size = new Size(315, 25);
			this.pnlSecondaryFilterTime.TabIndex = 82;
			// 
			// lblSecondaryFilterTimeSec
			// 
			this.lblSecondaryFilterTimeSec.AutoSize = true;
			this.lblSecondaryFilterTimeSec.ForeColor = Color.Black;
			this.lblSecondaryFilterTimeSec.Location = new Point(117, 5);
			this.lblSecondaryFilterTimeSec.Name = "lblSecondaryFilterTimeSec";
			this.lblSecondaryFilterTimeSec.Size = new Size(53, 13);
			this.lblSecondaryFilterTimeSec.TabIndex = 67;
			this.lblSecondaryFilterTimeSec.Text = "second(s)";
			// 
			// numSecondaryFilterTime
			// 
			this.numSecondaryFilterTime.Location = new Point(92, 3);
			this.numSecondaryFilterTime.Maximum = new decimal(new int[] {
            77,
            0,
            0,
            0});
			this.numSecondaryFilterTime.Name = "numSecondaryFilterTime";
			this.numSecondaryFilterTime.Size = new Size(148, 20);
			this.numSecondaryFilterTime.TabIndex = 68;
			this.numSecondaryFilterTime.Value = new decimal(new int[] {
            77,
            0,
            0,
            0});
			this.numSecondaryFilterTime.ValueChanged += new EventHandler(this.numFilterTime_ValueChanged);
			this.numSecondaryFilterTime.KeyUp += new KeyEventHandler(this.numFilterTime_KeyUp);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.ForeColor = Color.Black;
			this.label26.Location = new Point(1, 5);
			this.label26.Name = "label26";
			this.label26.Size = new Size(55, 13);
			this.label26.TabIndex = 37;
			this.label26.Text = "Filter Time";
			// 
			// pnlSecondaryJumpRange
			// 
			this.pnlSecondaryJumpRange.BackColor = Color.IndianRed;
			this.pnlSecondaryJumpRange.Controls.Add(this.cmbSecondaryJumpRange);
			this.pnlSecondaryJumpRange.Controls.Add(this.label27);
			this.pnlSecondaryJumpRange.Location = new Point(0, 354);
			this.pnlSecondaryJumpRange.Name = "pnlSecondaryJumpRange";
			this.pnlSecondaryJumpRange.Size = new Size(315, 26);
			this.pnlSecondaryJumpRange.TabIndex = 84;
			// 
			// cmbSecondaryJumpRange
			// 
			this.cmbSecondaryJumpRange.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbSecondaryJumpRange.FormattingEnabled = true;
			this.cmbSecondaryJumpRange.Items.AddRange(new object[] {
            "None (0-100A)",
            "Mid   (0-150A)",
            "High (0-200A)"});
			this.cmbSecondaryJumpRange.Location = new Point(92, 2);
			this.cmbSecondaryJumpRange.Name = "cmbSecondaryJumpRange";
			this.cmbSecondaryJumpRange.Size = new Size(148, 21);
			this.cmbSecondaryJumpRange.TabIndex = 1;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new Point(1, 5);
			this.label27.Name = "label27";
			this.label27.Size = new Size(67, 13);
			this.label27.TabIndex = 0;
			this.label27.Text = "Jump Range";
			// 
			// pnlSecondaryDecimalPlaces
			// 
			this.pnlSecondaryDecimalPlaces.BackColor = Color.Transparent;
			this.pnlSecondaryDecimalPlaces.Controls.Add(this.cmbSecondaryDecimalPoints);
			this.pnlSecondaryDecimalPlaces.Controls.Add(this.label28);
			this.pnlSecondaryDecimalPlaces.Location = new Point(0, 386);
			this.pnlSecondaryDecimalPlaces.Name = "pnlSecondaryDecimalPlaces";
			this.pnlSecondaryDecimalPlaces.Size = new Size(315, 26);
			this.pnlSecondaryDecimalPlaces.TabIndex = 85;
			// 
			// cmbSecondaryDecimalPoints
			// 
			this.cmbSecondaryDecimalPoints.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbSecondaryDecimalPoints.FormattingEnabled = true;
			this.cmbSecondaryDecimalPoints.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
			this.cmbSecondaryDecimalPoints.Location = new Point(92, 3);
			this.cmbSecondaryDecimalPoints.Name = "cmbSecondaryDecimalPoints";
			this.cmbSecondaryDecimalPoints.Size = new Size(148, 21);
			this.cmbSecondaryDecimalPoints.TabIndex = 15;
			this.cmbSecondaryDecimalPoints.SelectedIndexChanged += new EventHandler(this.cmbDecimalPointsIndexChanged);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.ForeColor = Color.Black;
			this.label28.Location = new Point(1, 5);
			this.label28.Name = "label28";
			this.label28.Size = new Size(80, 13);
			this.label28.TabIndex = 14;
			this.label28.Text = "Decimal Places";
			// 
			// pnlSecondaryOffsetTrim
			// 
			this.pnlSecondaryOffsetTrim.BackColor = Color.Transparent;
			this.pnlSecondaryOffsetTrim.Controls.Add(this.numSecondaryOffsetTrim);
			this.pnlSecondaryOffsetTrim.Controls.Add(this.label29);
			this.pnlSecondaryOffsetTrim.Location = new Point(0, 230);
			this.pnlSecondaryOffsetTrim.Name = "pnlSecondaryOffsetTrim";
			this.pnlSecondaryOffsetTrim.Size = new Size(315, 25);
			this.pnlSecondaryOffsetTrim.TabIndex = 86;
			// 
			// numSecondaryOffsetTrim
			// 
			this.numSecondaryOffsetTrim.Location = new Point(92, 3);
			this.numSecondaryOffsetTrim.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.numSecondaryOffsetTrim.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
			this.numSecondaryOffsetTrim.Name = "numSecondaryOffsetTrim";
			this.numSecondaryOffsetTrim.Size = new Size(148, 20);
			this.numSecondaryOffsetTrim.TabIndex = 12;
			this.numSecondaryOffsetTrim.ValueChanged += new EventHandler(this.numOffsetTrim_ValueChanged);
			this.numSecondaryOffsetTrim.KeyDown += new KeyEventHandler(this.numOffsetTrim_KeyDown);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.ForeColor = Color.Black;
			this.label29.Location = new Point(1, 5);
			this.label29.Name = "label29";
			this.label29.Size = new Size(67, 13);
			this.label29.TabIndex = 13;
			this.label29.Text = "Offset Adjust";
			// 
			// pnlSecondaryEngUnits_IM
			// 
			this.pnlSecondaryEngUnits_IM.BackColor = Color.Transparent;
			this.pnlSecondaryEngUnits_IM.Controls.Add(this.txtSecondaryEngUnits);
			this.pnlSecondaryEngUnits_IM.Controls.Add(this.label31);
			this.pnlSecondaryEngUnits_IM.Location = new Point(0, 104);
			this.pnlSecondaryEngUnits_IM.Name = "pnlSecondaryEngUnits_IM";
			this.pnlSecondaryEngUnits_IM.Size = new Size(315, 25);
			this.pnlSecondaryEngUnits_IM.TabIndex = 89;
			// 
			// txtSecondaryEngUnits
			// 
			this.txtSecondaryEngUnits.Location = new Point(92, 2);
			this.txtSecondaryEngUnits.MaxLength = 14;
			this.txtSecondaryEngUnits.Name = "txtSecondaryEngUnits";
			this.txtSecondaryEngUnits.Size = new Size(149, 20);
			this.txtSecondaryEngUnits.TabIndex = 48;
			this.txtSecondaryEngUnits.Click += new EventHandler(this.EngUnitsText_Click);
			this.txtSecondaryEngUnits.TextChanged += new EventHandler(this.Gen_ValueChanged);
			this.txtSecondaryEngUnits.KeyDown += new KeyEventHandler(this.Gen_KeyEvent);
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.ForeColor = Color.Black;
			this.label31.Location = new Point(1, 5);
			this.label31.Name = "label31";
			this.label31.Size = new Size(90, 13);
			this.label31.TabIndex = 49;
			this.label31.Text = "Engineering Units";
			// 
			// pnlSecondaryCurrentValue
			// 
			this.pnlSecondaryCurrentValue.BackColor = Color.Transparent;
			this.pnlSecondaryCurrentValue.Controls.Add(this.lblSecondaryCurrentValue);
			this.pnlSecondaryCurrentValue.Controls.Add(this.label33);
			this.pnlSecondaryCurrentValue.Location = new Point(0, 554);
			this.pnlSecondaryCurrentValue.Name = "pnlSecondaryCurrentValue";
			this.pnlSecondaryCurrentValue.Size = new Size(315, 30);
			this.pnlSecondaryCurrentValue.TabIndex = 102;
			// 
			// lblSecondaryCurrentValue
			// 
			this.lblSecondaryCurrentValue.AutoSize = true;
			this.lblSecondaryCurrentValue.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblSecondaryCurrentValue.Location = new Point(86, 0);
			this.lblSecondaryCurrentValue.Name = "lblSecondaryCurrentValue";
			this.lblSecondaryCurrentValue.Size = new Size(16, 24);
			this.lblSecondaryCurrentValue.TabIndex = 20;
			this.lblSecondaryCurrentValue.Text = "-";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.ForeColor = Color.Black;
			this.label33.Location = new Point(1, 7);
			this.label33.Name = "label33";
			this.label33.Size = new Size(61, 13);
			this.label33.TabIndex = 19;
			this.label33.Text = "Input Value";
			// 
			// pnlSecondaryFlowRateInput
			// 
			this.pnlSecondaryFlowRateInput.BackColor = Color.Transparent;
			this.pnlSecondaryFlowRateInput.Controls.Add(this.chkSecondaryFlowRateInput);
			this.pnlSecondaryFlowRateInput.Location = new Point(0, 418);
			this.pnlSecondaryFlowRateInput.Name = "pnlSecondaryFlowRateInput";
			this.pnlSecondaryFlowRateInput.Size = new Size(315, 27);
			this.pnlSecondaryFlowRateInput.TabIndex = 92;
			// 
			// chkSecondaryFlowRateInput
			// 
			this.chkSecondaryFlowRateInput.AutoSize = true;
			this.chkSecondaryFlowRateInput.Location = new Point(3, 5);
			this.chkSecondaryFlowRateInput.Name = "chkSecondaryFlowRateInput";
			this.chkSecondaryFlowRateInput.Size = new Size(178, 17);
			this.chkSecondaryFlowRateInput.TabIndex = 0;
			this.chkSecondaryFlowRateInput.Text = "Input Is Representing Flow Rate";
			this.chkSecondaryFlowRateInput.UseVisualStyleBackColor = true;
			this.chkSecondaryFlowRateInput.CheckedChanged += new EventHandler(this.chkFlowRateInput_CheckedChanged);
			this.chkSecondaryFlowRateInput.Click += new EventHandler(this.chkFlowRateInput_Click);
			// 
			// pnlSecondaryEngUnits_FlowRate
			// 
			this.pnlSecondaryEngUnits_FlowRate.BackColor = Color.Transparent;
			this.pnlSecondaryEngUnits_FlowRate.Controls.Add(this.cmbSecondaryEngUnits_Rate);
			this.pnlSecondaryEngUnits_FlowRate.Controls.Add(this.cmbSecondaryEngUnits_Unit);
			this.pnlSecondaryEngUnits_FlowRate.Controls.Add(this.label34);
			this.pnlSecondaryEngUnits_FlowRate.Controls.Add(this.label35);
			this.pnlSecondaryEngUnits_FlowRate.Location = new Point(0, 75);
			this.pnlSecondaryEngUnits_FlowRate.Name = "pnlSecondaryEngUnits_FlowRate";
			this.pnlSecondaryEngUnits_FlowRate.Size = new Size(315, 25);
			this.pnlSecondaryEngUnits_FlowRate.TabIndex = 101;
			// 
			// cmbSecondaryEngUnits_Rate
			// 
			this.cmbSecondaryEngUnits_Rate.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbSecondaryEngUnits_Rate.FormattingEnabled = true;
			this.cmbSecondaryEngUnits_Rate.Items.AddRange(new object[] {
            "sec",
            "min",
            "hour"});
			this.cmbSecondaryEngUnits_Rate.Location = new Point(179, 2);
			this.cmbSecondaryEngUnits_Rate.Name = "cmbSecondaryEngUnits_Rate";
			this.cmbSecondaryEngUnits_Rate.Size = new Size(62, 21);
			this.cmbSecondaryEngUnits_Rate.TabIndex = 51;
			this.cmbSecondaryEngUnits_Rate.SelectedIndexChanged += new EventHandler(this.Gen_ValueChanged);
			this.cmbSecondaryEngUnits_Rate.Click += new EventHandler(this.EngUnitsText_Click);
			// 
			// cmbSecondaryEngUnits_Unit
			// 
			this.cmbSecondaryEngUnits_Unit.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbSecondaryEngUnits_Unit.FormattingEnabled = true;
			this.cmbSecondaryEngUnits_Unit.Items.AddRange(new object[] {
            "mL",
            "L",
            "cubics (m³)",
            "gal"});
			this.cmbSecondaryEngUnits_Unit.Location = new Point(92, 2);
			this.cmbSecondaryEngUnits_Unit.Name = "cmbSecondaryEngUnits_Unit";
			this.cmbSecondaryEngUnits_Unit.Size = new Size(62, 21);
			this.cmbSecondaryEngUnits_Unit.TabIndex = 50;
			this.cmbSecondaryEngUnits_Unit.SelectedIndexChanged += new EventHandler(this.Gen_ValueChanged);
			this.cmbSecondaryEngUnits_Unit.Click += new EventHandler(this.EngUnitsText_Click);
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.ForeColor = Color.Black;
			this.label34.Location = new Point(1, 5);
			this.label34.Name = "label34";
			this.label34.Size = new Size(90, 13);
			this.label34.TabIndex = 49;
			this.label34.Text = "Engineering Units";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label35.Location = new Point(159, 2);
			this.label35.Name = "label35";
			this.label35.Size = new Size(15, 24);
			this.label35.TabIndex = 52;
			this.label35.Text = "/";
			// 
			// pnlSecondaryResetValue
			// 
			this.pnlSecondaryResetValue.BackColor = Color.Transparent;
			this.pnlSecondaryResetValue.Controls.Add(this.numSecondaryResetValue);
			this.pnlSecondaryResetValue.Controls.Add(this.button1);
			this.pnlSecondaryResetValue.Controls.Add(this.label36);
			this.pnlSecondaryResetValue.Location = new Point(0, 451);
			this.pnlSecondaryResetValue.Name = "pnlSecondaryResetValue";
			this.pnlSecondaryResetValue.Size = new Size(315, 27);
			this.pnlSecondaryResetValue.TabIndex = 93;
			// 
			// numSecondaryResetValue
			// 
			this.numSecondaryResetValue.Location = new Point(92, 4);
			this.numSecondaryResetValue.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numSecondaryResetValue.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numSecondaryResetValue.Name = "numSecondaryResetValue";
			this.numSecondaryResetValue.Size = new Size(90, 20);
			this.numSecondaryResetValue.TabIndex = 46;
			this.numSecondaryResetValue.TextAlign = HorizontalAlignment.Center;
			// 
			// button1
			// 
			this.button1.ForeColor = Color.Black;
			this.button1.Location = new Point(186, 2);
			this.button1.Name = "button1";
			this.button1.Size = new Size(54, 22);
			this.button1.TabIndex = 44;
			this.button1.Text = "Reset";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.ForeColor = Color.Black;
			this.label36.Location = new Point(1, 6);
			this.label36.Name = "label36";
			this.label36.Size = new Size(65, 13);
			this.label36.TabIndex = 45;
			this.label36.Text = "Reset Value";
			// 
			// pnlSecondaryEngUnits_Current
			// 
			this.pnlSecondaryEngUnits_Current.BackColor = Color.Transparent;
			this.pnlSecondaryEngUnits_Current.Controls.Add(this.cmbSecondaryEngUnits);
			this.pnlSecondaryEngUnits_Current.Controls.Add(this.label37);
			this.pnlSecondaryEngUnits_Current.Location = new Point(0, 43);
			this.pnlSecondaryEngUnits_Current.Name = "pnlSecondaryEngUnits_Current";
			this.pnlSecondaryEngUnits_Current.Size = new Size(315, 26);
			this.pnlSecondaryEngUnits_Current.TabIndex = 100;
			// 
			// cmbSecondaryEngUnits
			// 
			this.cmbSecondaryEngUnits.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbSecondaryEngUnits.FormattingEnabled = true;
			this.cmbSecondaryEngUnits.Items.AddRange(new object[] {
            "A",
            "kW",
            "kVA"});
			this.cmbSecondaryEngUnits.Location = new Point(92, 2);
			this.cmbSecondaryEngUnits.Name = "cmbSecondaryEngUnits";
			this.cmbSecondaryEngUnits.Size = new Size(149, 21);
			this.cmbSecondaryEngUnits.TabIndex = 51;
			this.cmbSecondaryEngUnits.SelectedIndexChanged += new EventHandler(this.cmbEngUnitsSelectedIndexChanged);
			this.cmbSecondaryEngUnits.Click += new EventHandler(this.EngUnitsText_Click);
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.ForeColor = Color.Black;
			this.label37.Location = new Point(1, 5);
			this.label37.Name = "label37";
			this.label37.Size = new Size(90, 13);
			this.label37.TabIndex = 50;
			this.label37.Text = "Engineering Units";
			// 
			// pnlSecondaryName
			// 
			this.pnlSecondaryName.BackColor = Color.Transparent;
			this.pnlSecondaryName.Controls.Add(this.txtSecondaryName);
			this.pnlSecondaryName.Controls.Add(this.label38);
			this.pnlSecondaryName.Location = new Point(0, 484);
			this.pnlSecondaryName.Name = "pnlSecondaryName";
			this.pnlSecondaryName.Size = new Size(315, 26);
			this.pnlSecondaryName.TabIndex = 94;
			// 
			// txtSecondaryName
			// 
			this.txtSecondaryName.Location = new Point(92, 3);
			this.txtSecondaryName.MaxLength = 30;
			this.txtSecondaryName.Name = "txtSecondaryName";
			this.txtSecondaryName.Size = new Size(149, 20);
			this.txtSecondaryName.TabIndex = 18;
			this.txtSecondaryName.Click += new EventHandler(this.ChanName_Click);
			this.txtSecondaryName.TextChanged += new EventHandler(this.Gen_ValueChanged);
			this.txtSecondaryName.KeyDown += new KeyEventHandler(this.Gen_KeyEvent);
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.ForeColor = Color.Black;
			this.label38.Location = new Point(1, 5);
			this.label38.Name = "label38";
			this.label38.Size = new Size(35, 13);
			this.label38.TabIndex = 17;
			this.label38.Text = "Name";
			// 
			// pnlSecondaryInputType
			// 
			this.pnlSecondaryInputType.BackColor = Color.Transparent;
			this.pnlSecondaryInputType.Controls.Add(this.cmbSecondaryInputType);
			this.pnlSecondaryInputType.Controls.Add(this.label39);
			this.pnlSecondaryInputType.Location = new Point(0, 170);
			this.pnlSecondaryInputType.Name = "pnlSecondaryInputType";
			this.pnlSecondaryInputType.Size = new Size(315, 26);
			this.pnlSecondaryInputType.TabIndex = 96;
			// 
			// cmbSecondaryInputType
			// 
			this.cmbSecondaryInputType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbSecondaryInputType.FormattingEnabled = true;
			this.cmbSecondaryInputType.Items.AddRange(new object[] {
            "RTD",
            "Thermocouple",
            "NTC"});
			this.cmbSecondaryInputType.Location = new Point(92, 2);
			this.cmbSecondaryInputType.Name = "cmbSecondaryInputType";
			this.cmbSecondaryInputType.Size = new Size(148, 21);
			this.cmbSecondaryInputType.TabIndex = 1;
			this.cmbSecondaryInputType.SelectedIndexChanged += new EventHandler(this.cmbSecondaryInputType_SelectedIndexChanged);
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.ForeColor = Color.Black;
			this.label39.Location = new Point(1, 5);
			this.label39.Name = "label39";
			this.label39.Size = new Size(58, 13);
			this.label39.TabIndex = 0;
			this.label39.Text = "Input Type";
			// 
			// pnlPrimaryScalingOffsetControls
			// 
			this.pnlPrimaryScalingOffsetControls.Controls.Add(this.pnlPrimaryScalingOffset);
			this.pnlPrimaryScalingOffsetControls.Location = new Point(944, 20);
			this.pnlPrimaryScalingOffsetControls.Name = "pnlPrimaryScalingOffsetControls";
			this.pnlPrimaryScalingOffsetControls.Size = new Size(317, 27);
			this.pnlPrimaryScalingOffsetControls.TabIndex = 124;
			// 
			// pnlPrimaryScalingOffset
			// 
			this.pnlPrimaryScalingOffset.BackColor = Color.Transparent;
			this.pnlPrimaryScalingOffset.Controls.Add(this.pnlPrimaryEditScaling);
			this.pnlPrimaryScalingOffset.Controls.Add(this.lblScalingModeDesc);
			this.pnlPrimaryScalingOffset.Controls.Add(this.cmbPrimaryScalingOffsetMode);
			this.pnlPrimaryScalingOffset.Location = new Point(1, 0);
			this.pnlPrimaryScalingOffset.Name = "pnlPrimaryScalingOffset";
			this.pnlPrimaryScalingOffset.Size = new Size(315, 27);
			this.pnlPrimaryScalingOffset.TabIndex = 117;
			// 
			// pnlPrimaryEditScaling
			// 
			this.pnlPrimaryEditScaling.BackgroundImage = ((Image)(resources.GetObject("pnlPrimaryEditScaling.BackgroundImage")));
			this.pnlPrimaryEditScaling.Location = new Point(245, 4);
			this.pnlPrimaryEditScaling.Name = "pnlPrimaryEditScaling";
			this.pnlPrimaryEditScaling.Size = new Size(60, 23);
			this.pnlPrimaryEditScaling.TabIndex = 103;
			this.pnlPrimaryEditScaling.Click += new EventHandler(this.pnlPrimaryScaling_Click);
			// 
			// lblScalingModeDesc
			// 
			this.lblScalingModeDesc.AutoSize = true;
			this.lblScalingModeDesc.ForeColor = Color.Black;
			this.lblScalingModeDesc.Location = new Point(1, 7);
			this.lblScalingModeDesc.Name = "lblScalingModeDesc";
			this.lblScalingModeDesc.Size = new Size(75, 13);
			this.lblScalingModeDesc.TabIndex = 100;
			this.lblScalingModeDesc.Text = "Scaling/Offset";
			// 
			// cmbPrimaryScalingOffsetMode
			// 
			this.cmbPrimaryScalingOffsetMode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbPrimaryScalingOffsetMode.FormattingEnabled = true;
			this.cmbPrimaryScalingOffsetMode.Items.AddRange(new object[] {
            "Default (1:1)",
            "Custom Scaling/Offset",
            "Live 2-Point Calibration"});
			this.cmbPrimaryScalingOffsetMode.Location = new Point(91, 4);
			this.cmbPrimaryScalingOffsetMode.Name = "cmbPrimaryScalingOffsetMode";
			this.cmbPrimaryScalingOffsetMode.Size = new Size(148, 21);
			this.cmbPrimaryScalingOffsetMode.TabIndex = 99;
			this.cmbPrimaryScalingOffsetMode.SelectedIndexChanged += new EventHandler(this.cmbPrimaryScalingOffsetMode_SelectedIndexChanged);
			// 
			// pnlSecondaryScalingOffsetControls
			// 
			this.pnlSecondaryScalingOffsetControls.Controls.Add(this.pnlSecondaryScalingOffset);
			this.pnlSecondaryScalingOffsetControls.Location = new Point(944, 65);
			this.pnlSecondaryScalingOffsetControls.Name = "pnlSecondaryScalingOffsetControls";
			this.pnlSecondaryScalingOffsetControls.Size = new Size(317, 27);
			this.pnlSecondaryScalingOffsetControls.TabIndex = 126;
			// 
			// pnlSecondaryScalingOffset
			// 
			this.pnlSecondaryScalingOffset.BackColor = Color.Transparent;
			this.pnlSecondaryScalingOffset.Controls.Add(this.pnlSecondaryEditScaling);
			this.pnlSecondaryScalingOffset.Controls.Add(this.label4);
			this.pnlSecondaryScalingOffset.Controls.Add(this.cmbSecondaryScalingOffsetMode);
			this.pnlSecondaryScalingOffset.Location = new Point(1, 0);
			this.pnlSecondaryScalingOffset.Name = "pnlSecondaryScalingOffset";
			this.pnlSecondaryScalingOffset.Size = new Size(315, 27);
			this.pnlSecondaryScalingOffset.TabIndex = 127;
			// 
			// pnlSecondaryEditScaling
			// 
			this.pnlSecondaryEditScaling.BackgroundImage = ((Image)(resources.GetObject("pnlSecondaryEditScaling.BackgroundImage")));
			this.pnlSecondaryEditScaling.Location = new Point(245, 4);
			this.pnlSecondaryEditScaling.Name = "pnlSecondaryEditScaling";
			this.pnlSecondaryEditScaling.Size = new Size(60, 23);
			this.pnlSecondaryEditScaling.TabIndex = 103;
			this.pnlSecondaryEditScaling.Click += new EventHandler(this.pnlSecondaryScaling_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ForeColor = Color.Black;
			this.label4.Location = new Point(1, 7);
			this.label4.Name = "label4";
			this.label4.Size = new Size(75, 13);
			this.label4.TabIndex = 100;
			this.label4.Text = "Scaling/Offset";
			// 
			// cmbSecondaryScalingOffsetMode
			// 
			this.cmbSecondaryScalingOffsetMode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbSecondaryScalingOffsetMode.FormattingEnabled = true;
			this.cmbSecondaryScalingOffsetMode.Items.AddRange(new object[] {
            "Default (1:1)",
            "Custom Scaling/Offset",
            "Live 2-Point Calibration"});
			this.cmbSecondaryScalingOffsetMode.Location = new Point(91, 4);
			this.cmbSecondaryScalingOffsetMode.Name = "cmbSecondaryScalingOffsetMode";
			this.cmbSecondaryScalingOffsetMode.Size = new Size(148, 21);
			this.cmbSecondaryScalingOffsetMode.TabIndex = 99;
			this.cmbSecondaryScalingOffsetMode.SelectedIndexChanged += new System.EventHandler(this.cmbSecondaryScalingOffsetMode_SelectedIndexChanged);
			// 
			// pnlScalingOffset_SecondaryContent
			// 
			this.pnlScalingOffset_SecondaryContent.BackColor = Color.Transparent;
			this.pnlScalingOffset_SecondaryContent.Location = new Point(944, 136);
			this.pnlScalingOffset_SecondaryContent.Name = "pnlScalingOffset_SecondaryContent";
			this.pnlScalingOffset_SecondaryContent.Size = new Size(249, 31);
			this.pnlScalingOffset_SecondaryContent.TabIndex = 127;
			// 
			// pnlPrimaryUnusedInput
			// 
			this.pnlPrimaryUnusedInput.BackColor = Color.Transparent;
			this.pnlPrimaryUnusedInput.Controls.Add(this.label13);
			this.pnlPrimaryUnusedInput.Location = new Point(3, 901);
			this.pnlPrimaryUnusedInput.Name = "pnlPrimaryUnusedInput";
			this.pnlPrimaryUnusedInput.Size = new Size(315, 30);
			this.pnlPrimaryUnusedInput.TabIndex = 131;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.BackColor = Color.Transparent;
			this.label13.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label13.ForeColor = Color.FromArgb(64, 64, 64);
			this.label13.Location = new Point(4, 4);
			this.label13.Name = "label13";
			this.label13.Size = new Size(94, 16);
			this.label13.TabIndex = 122;
			this.label13.Text = "Input unused";
			// 
			// InputsUC
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.BackgroundImageLayout = ImageLayout.None;
			this.Controls.Add(this.pnlScalingOffset_SecondaryContent);
			this.Controls.Add(this.pnlSecondaryScalingOffsetControls);
			this.Controls.Add(this.pnlPrimaryScalingOffsetControls);
			this.Controls.Add(this.pnlSecondaryControls);
			this.Controls.Add(this.pnlPrimaryControls);
			this.Controls.Add(this.pnlScalingOffset_PrimaryContent);
			this.Controls.Add(this.pnlRetransmissionControls);
			this.Controls.Add(this.pnlDisplayControls);
			this.Controls.Add(this.pnlOutputGraph);
			this.Controls.Add(this.pnlAdvanced_IM);
			this.Name = "InputsUC";
			this.Size = new Size(1269, 1018);
			this.Load += new EventHandler(this.InputOutputUC_Load);
			this.pnlRetransmissionControls.ResumeLayout(false);
			this.pnlOutputFailState.ResumeLayout(false);
			this.pnlOutputFailState.PerformLayout();
			this.pnlOutput_Title.ResumeLayout(false);
			((ISupportInitialize)(this.pictureBox4)).EndInit();
			this.pnlOutput_Zero.ResumeLayout(false);
			this.pnlOutput_Zero.PerformLayout();
			((ISupportInitialize)(this.numOutZero_Output)).EndInit();
			((ISupportInitialize)(this.numInZero_Output)).EndInit();
			this.pnlOutput_Span.ResumeLayout(false);
			this.pnlOutput_Span.PerformLayout();
			((ISupportInitialize)(this.numOutFull_Output)).EndInit();
			((ISupportInitialize)(this.numInFull_Output)).EndInit();
			this.pnlOutput_Mode.ResumeLayout(false);
			this.pnlOutput_Mode.PerformLayout();
			this.pnlOutputVal.ResumeLayout(false);
			this.pnlOutputVal.PerformLayout();
			this.pnlDisplayControls.ResumeLayout(false);
			this.pnlDisplayTitle.ResumeLayout(false);
			((ISupportInitialize)(this.pbDisplayTitle)).EndInit();
			this.pnlDP.ResumeLayout(false);
			this.pnlDP.PerformLayout();
			((ISupportInitialize)(this.pbDPdown)).EndInit();
			((ISupportInitialize)(this.pbDPup)).EndInit();
			((ISupportInitialize)(this.pbDP)).EndInit();
			this.pnlBrightness.ResumeLayout(false);
			this.pnlBrightness.PerformLayout();
			((ISupportInitialize)(this.tbarBrightness)).EndInit();
			this.pnlAutoRanging.ResumeLayout(false);
			this.pnlAutoRanging.PerformLayout();
			this.pnlOutputGraph.ResumeLayout(false);
			this.pnlOutputGraph.PerformLayout();
			this.pnlLiveTraceControlsContainer.ResumeLayout(false);
			this.pnlLiveTraceControlsContainer.PerformLayout();
			this.pnlAdvanced_IM.ResumeLayout(false);
			this.pnlAdvanced_IM.PerformLayout();
			this.pnlAdvancedControls.ResumeLayout(false);
			this.pnlAdvancedControls.PerformLayout();
			((ISupportInitialize)(this.numSensorError)).EndInit();
			((ISupportInitialize)(this.pbShowAdv)).EndInit();
			this.pnlPrimaryControls.ResumeLayout(false);
			this.pnlPrimaryTitle.ResumeLayout(false);
			this.pnlPrimaryTitle.PerformLayout();
			this.pnlPrimarySamplingRate.ResumeLayout(false);
			this.pnlPrimarySamplingRate.PerformLayout();
			this.pnlPrimaryPressureZeroOffset.ResumeLayout(false);
			this.pnlPrimaryPressureZeroOffset.PerformLayout();
			this.pnlPrimarySensorError.ResumeLayout(false);
			this.pnlPrimarySensorError.PerformLayout();
			this.pnlPrimaryInputMode_ReadOnly.ResumeLayout(false);
			this.pnlPrimaryInputMode_ReadOnly.PerformLayout();
			this.pnlPurchaseRef_Ixtavia.ResumeLayout(false);
			this.pnlPurchaseRef_Ixtavia.PerformLayout();
			this.pnlPrimarySaveZero.ResumeLayout(false);
			this.pnlPrimaryEnableZero.ResumeLayout(false);
			this.pnlPrimaryEnableZero.PerformLayout();
			this.pnlPrimaryClamping.ResumeLayout(false);
			this.pnlPrimaryClamping.PerformLayout();
			((ISupportInitialize)(this.numPrimaryClampmaximum)).EndInit();
			((ISupportInitialize)(this.pbShowHideClamping)).EndInit();
			((ISupportInitialize)(this.numPrimaryClampMinimum)).EndInit();
			this.pnlPrimaryLinearization.ResumeLayout(false);
			this.pnlPrimaryLinearization.PerformLayout();
			this.pnlPrimaryTemperatureScale.ResumeLayout(false);
			this.pnlPrimaryTemperatureScale.PerformLayout();
			this.pnlPrimaryInputMode.ResumeLayout(false);
			this.pnlPrimaryInputMode.PerformLayout();
			this.pnlPrimarySensorType.ResumeLayout(false);
			this.pnlPrimarySensorType.PerformLayout();
			this.pnlPrimaryFilterTime.ResumeLayout(false);
			this.pnlPrimaryFilterTime.PerformLayout();
			((ISupportInitialize)(this.numPrimaryFilterTime)).EndInit();
			this.pnlPrimaryJumpRange.ResumeLayout(false);
			this.pnlPrimaryJumpRange.PerformLayout();
			this.pnlPrimaryDecimalPlaces.ResumeLayout(false);
			this.pnlPrimaryDecimalPlaces.PerformLayout();
			this.pnlPrimaryOffsetTrim.ResumeLayout(false);
			this.pnlPrimaryOffsetTrim.PerformLayout();
			((ISupportInitialize)(this.numPrimaryOffsetTrim)).EndInit();
			this.pnlPrimaryMainVoltage.ResumeLayout(false);
			this.pnlPrimaryMainVoltage.PerformLayout();
			((ISupportInitialize)(this.numPrimaryMainVoltage)).EndInit();
			this.pnlPrimaryEngUnits_IM.ResumeLayout(false);
			this.pnlPrimaryEngUnits_IM.PerformLayout();
			this.pnlPrimaryCurrentValue.ResumeLayout(false);
			this.pnlPrimaryCurrentValue.PerformLayout();
			this.pnlPrimaryFlowRateInput.ResumeLayout(false);
			this.pnlPrimaryFlowRateInput.PerformLayout();
			this.pnlPrimaryEngUnits_FlowRate.ResumeLayout(false);
			this.pnlPrimaryEngUnits_FlowRate.PerformLayout();
			this.pnlPrimaryResetValue.ResumeLayout(false);
			this.pnlPrimaryResetValue.PerformLayout();
			((ISupportInitialize)(this.numPrimaryResetValue)).EndInit();
			this.pnlPrimaryEngUnits_Current.ResumeLayout(false);
			this.pnlPrimaryEngUnits_Current.PerformLayout();
			this.pnlPrimaryName.ResumeLayout(false);
			this.pnlPrimaryName.PerformLayout();
			this.pnlPrimaryInputType.ResumeLayout(false);
			this.pnlPrimaryInputType.PerformLayout();
			this.pnlSecondaryControls.ResumeLayout(false);
			this.pnlSecondaryPressureZeroOffset.ResumeLayout(false);
			this.pnlSecondaryPressureZeroOffset.PerformLayout();
			this.pnlSecondarySensorError.ResumeLayout(false);
			this.pnlSecondarySensorError.PerformLayout();
			this.pnlSecondaryInputMode_ReadOnly.ResumeLayout(false);
			this.pnlSecondaryInputMode_ReadOnly.PerformLayout();
			this.pnlSecondarySaveZero.ResumeLayout(false);
			this.pnlSecondaryEnableZero.ResumeLayout(false);
			this.pnlSecondaryEnableZero.PerformLayout();
			this.pnlSecondaryClamping.ResumeLayout(false);
			this.pnlSecondaryClamping.PerformLayout();
			((ISupportInitialize)(this.numericUpDown1)).EndInit();
			((ISupportInitialize)(this.pictureBox1)).EndInit();
			((ISupportInitialize)(this.numericUpDown2)).EndInit();
			this.pnlSecondaryTitle.ResumeLayout(false);
			this.pnlSecondaryTitle.PerformLayout();
			this.pnlSecondaryLinearization.ResumeLayout(false);
			this.pnlSecondaryLinearization.PerformLayout();
			this.pnlSecondaryTemperatureScale.ResumeLayout(false);
			this.pnlSecondaryTemperatureScale.PerformLayout();
			this.pnlSecondaryInputMode.ResumeLayout(false);
			this.pnlSecondaryInputMode.PerformLayout();
			this.pnlSecondarySensorType.ResumeLayout(false);
			this.pnlSecondarySensorType.PerformLayout();
			this.pnlSecondaryFilterTime.ResumeLayout(false);
			this.pnlSecondaryFilterTime.PerformLayout();
			((ISupportInitialize)(this.numSecondaryFilterTime)).EndInit();
			this.pnlSecondaryJumpRange.ResumeLayout(false);
			this.pnlSecondaryJumpRange.PerformLayout();
			this.pnlSecondaryDecimalPlaces.ResumeLayout(false);
			this.pnlSecondaryDecimalPlaces.PerformLayout();
			this.pnlSecondaryOffsetTrim.ResumeLayout(false);
			this.pnlSecondaryOffsetTrim.PerformLayout();
			((ISupportInitialize)(this.numSecondaryOffsetTrim)).EndInit();
			this.pnlSecondaryEngUnits_IM.ResumeLayout(false);
			this.pnlSecondaryEngUnits_IM.PerformLayout();
			this.pnlSecondaryCurrentValue.ResumeLayout(false);
			this.pnlSecondaryCurrentValue.PerformLayout();
			this.pnlSecondaryFlowRateInput.ResumeLayout(false);
			this.pnlSecondaryFlowRateInput.PerformLayout();
			this.pnlSecondaryEngUnits_FlowRate.ResumeLayout(false);
			this.pnlSecondaryEngUnits_FlowRate.PerformLayout();
			this.pnlSecondaryResetValue.ResumeLayout(false);
			this.pnlSecondaryResetValue.PerformLayout();
			((ISupportInitialize)(this.numSecondaryResetValue)).EndInit();
			this.pnlSecondaryEngUnits_Current.ResumeLayout(false);
			this.pnlSecondaryEngUnits_Current.PerformLayout();
			this.pnlSecondaryName.ResumeLayout(false);
			this.pnlSecondaryName.PerformLayout();
			this.pnlSecondaryInputType.ResumeLayout(false);
			this.pnlSecondaryInputType.PerformLayout();
			this.pnlPrimaryScalingOffsetControls.ResumeLayout(false);
			this.pnlPrimaryScalingOffset.ResumeLayout(false);
			this.pnlPrimaryScalingOffset.PerformLayout();
			this.pnlSecondaryScalingOffsetControls.ResumeLayout(false);
			this.pnlSecondaryScalingOffset.ResumeLayout(false);
			this.pnlSecondaryScalingOffset.PerformLayout();
			this.pnlPrimaryUnusedInput.ResumeLayout(false);
			this.pnlPrimaryUnusedInput.PerformLayout();
			this.ResumeLayout(false);

        }
	}
}
