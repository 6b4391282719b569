namespace WorkBench.UserControls.Configurator
{
    partial class RelaysUC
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RelaysUC));
            this.pnlSetpoints = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.pnlRelay_SP1 = new System.Windows.Forms.Panel();
            this.pnlRelay_SP2 = new System.Windows.Forms.Panel();
            this.pnlRelay_SP3 = new System.Windows.Forms.Panel();
            this.pnlRelay_SP4 = new System.Windows.Forms.Panel();
            this.pnlRelay_SP5 = new System.Windows.Forms.Panel();
            this.pnlRelay_SP6 = new System.Windows.Forms.Panel();
            this.pnlRelay_SP7 = new System.Windows.Forms.Panel();
            this.pnlRelay_SP8 = new System.Windows.Forms.Panel();
            this.pnlRelay_SP9 = new System.Windows.Forms.Panel();
            this.pnlRelay_SP10 = new System.Windows.Forms.Panel();
            this.pnlRelay_SP11 = new System.Windows.Forms.Panel();
            this.pnlRelay_SP12 = new System.Windows.Forms.Panel();
            this.pnlRelay_SP13 = new System.Windows.Forms.Panel();
            this.pnlRelay_SP14 = new System.Windows.Forms.Panel();
            this.pnlRelay_SP15 = new System.Windows.Forms.Panel();
            this.pnlRelay_SP16 = new System.Windows.Forms.Panel();
            this.pnlSource = new System.Windows.Forms.Panel();
            this.cmbSource = new System.Windows.Forms.ComboBox();
            this.lblSource_RL = new System.Windows.Forms.Label();
            this.pnlName = new System.Windows.Forms.Panel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.pnlTitleContainer = new System.Windows.Forms.Panel();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.pbChanNum = new System.Windows.Forms.PictureBox();
            this.pnlInputUnderBar = new System.Windows.Forms.Panel();
            this.pnlTriggeredState = new System.Windows.Forms.Panel();
            this.radTrigOpen = new System.Windows.Forms.RadioButton();
            this.radTrigClosed = new System.Windows.Forms.RadioButton();
            this.lblTriggeredState = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlCloudStatus = new System.Windows.Forms.Panel();
            this.chkCloudStatus = new System.Windows.Forms.CheckBox();
            this.pnlTriggerStateDCSControl = new System.Windows.Forms.Panel();
            this.radTriggerNormClosed = new System.Windows.Forms.RadioButton();
            this.radTriggerNormOpen = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.dioToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.pnlSetpoints.SuspendLayout();
            this.pnlSource.SuspendLayout();
            this.pnlName.SuspendLayout();
            this.pnlTitleContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbChanNum)).BeginInit();
            this.pnlTriggeredState.SuspendLayout();
            this.pnlCloudStatus.SuspendLayout();
            this.pnlTriggerStateDCSControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSetpoints
            // 
            this.pnlSetpoints.Controls.Add(this.label13);
            this.pnlSetpoints.Controls.Add(this.label12);
            this.pnlSetpoints.Controls.Add(this.pnlRelay_SP1);
            this.pnlSetpoints.Controls.Add(this.pnlRelay_SP2);
            this.pnlSetpoints.Controls.Add(this.pnlRelay_SP3);
            this.pnlSetpoints.Controls.Add(this.pnlRelay_SP4);
            this.pnlSetpoints.Controls.Add(this.pnlRelay_SP5);
            this.pnlSetpoints.Controls.Add(this.pnlRelay_SP6);
            this.pnlSetpoints.Controls.Add(this.pnlRelay_SP7);
            this.pnlSetpoints.Controls.Add(this.pnlRelay_SP8);
            this.pnlSetpoints.Controls.Add(this.pnlRelay_SP9);
            this.pnlSetpoints.Controls.Add(this.pnlRelay_SP10);
            this.pnlSetpoints.Controls.Add(this.pnlRelay_SP11);
            this.pnlSetpoints.Controls.Add(this.pnlRelay_SP12);
            this.pnlSetpoints.Controls.Add(this.pnlRelay_SP13);
            this.pnlSetpoints.Controls.Add(this.pnlRelay_SP14);
            this.pnlSetpoints.Controls.Add(this.pnlRelay_SP15);
            this.pnlSetpoints.Controls.Add(this.pnlRelay_SP16);
            this.pnlSetpoints.Location = new System.Drawing.Point(3, 109);
            this.pnlSetpoints.Name = "pnlSetpoints";
            this.pnlSetpoints.Size = new System.Drawing.Size(338, 50);
            this.pnlSetpoints.TabIndex = 116;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(1, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 13);
            this.label13.TabIndex = 231;
            this.label13.Text = "Alarm(s)";
            this.label13.Click += new System.EventHandler(this.TriggerdOnSetPoint_Clicked);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(1, 4);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 13);
            this.label12.TabIndex = 214;
            this.label12.Text = "Triggered on";
            this.label12.Click += new System.EventHandler(this.TriggerdOnSetPoint_Clicked);
            // 
            // pnlRelay_SP1
            // 
            this.pnlRelay_SP1.Location = new System.Drawing.Point(105, 3);
            this.pnlRelay_SP1.Name = "pnlRelay_SP1";
            this.pnlRelay_SP1.Size = new System.Drawing.Size(22, 20);
            this.pnlRelay_SP1.TabIndex = 215;
            this.pnlRelay_SP1.Click += new System.EventHandler(this.TriggerdOnSetPoint_Clicked);
            // 
            // pnlRelay_SP2
            // 
            this.pnlRelay_SP2.Location = new System.Drawing.Point(130, 3);
            this.pnlRelay_SP2.Name = "pnlRelay_SP2";
            this.pnlRelay_SP2.Size = new System.Drawing.Size(22, 20);
            this.pnlRelay_SP2.TabIndex = 216;
            this.pnlRelay_SP2.Click += new System.EventHandler(this.TriggerdOnSetPoint_Clicked);
            // 
            // pnlRelay_SP3
            // 
            this.pnlRelay_SP3.Location = new System.Drawing.Point(155, 3);
            this.pnlRelay_SP3.Name = "pnlRelay_SP3";
            this.pnlRelay_SP3.Size = new System.Drawing.Size(22, 20);
            this.pnlRelay_SP3.TabIndex = 217;
            this.pnlRelay_SP3.Click += new System.EventHandler(this.TriggerdOnSetPoint_Clicked);
            // 
            // pnlRelay_SP4
            // 
            this.pnlRelay_SP4.Location = new System.Drawing.Point(180, 3);
            this.pnlRelay_SP4.Name = "pnlRelay_SP4";
            this.pnlRelay_SP4.Size = new System.Drawing.Size(22, 20);
            this.pnlRelay_SP4.TabIndex = 218;
            this.pnlRelay_SP4.Click += new System.EventHandler(this.TriggerdOnSetPoint_Clicked);
            // 
            // pnlRelay_SP5
            // 
            this.pnlRelay_SP5.Location = new System.Drawing.Point(205, 3);
            this.pnlRelay_SP5.Name = "pnlRelay_SP5";
            this.pnlRelay_SP5.Size = new System.Drawing.Size(22, 20);
            this.pnlRelay_SP5.TabIndex = 219;
            this.pnlRelay_SP5.Click += new System.EventHandler(this.TriggerdOnSetPoint_Clicked);
            // 
            // pnlRelay_SP6
            // 
            this.pnlRelay_SP6.Location = new System.Drawing.Point(230, 3);
            this.pnlRelay_SP6.Name = "pnlRelay_SP6";
            this.pnlRelay_SP6.Size = new System.Drawing.Size(22, 20);
            this.pnlRelay_SP6.TabIndex = 220;
            this.pnlRelay_SP6.Click += new System.EventHandler(this.TriggerdOnSetPoint_Clicked);
            // 
            // pnlRelay_SP7
            // 
            this.pnlRelay_SP7.Location = new System.Drawing.Point(255, 3);
            this.pnlRelay_SP7.Name = "pnlRelay_SP7";
            this.pnlRelay_SP7.Size = new System.Drawing.Size(22, 20);
            this.pnlRelay_SP7.TabIndex = 221;
            this.pnlRelay_SP7.Click += new System.EventHandler(this.TriggerdOnSetPoint_Clicked);
            // 
            // pnlRelay_SP8
            // 
            this.pnlRelay_SP8.Location = new System.Drawing.Point(280, 3);
            this.pnlRelay_SP8.Name = "pnlRelay_SP8";
            this.pnlRelay_SP8.Size = new System.Drawing.Size(22, 20);
            this.pnlRelay_SP8.TabIndex = 222;
            this.pnlRelay_SP8.Click += new System.EventHandler(this.TriggerdOnSetPoint_Clicked);
            // 
            // pnlRelay_SP9
            // 
            this.pnlRelay_SP9.Location = new System.Drawing.Point(105, 26);
            this.pnlRelay_SP9.Name = "pnlRelay_SP9";
            this.pnlRelay_SP9.Size = new System.Drawing.Size(22, 20);
            this.pnlRelay_SP9.TabIndex = 223;
            this.pnlRelay_SP9.Click += new System.EventHandler(this.TriggerdOnSetPoint_Clicked);
            // 
            // pnlRelay_SP10
            // 
            this.pnlRelay_SP10.Location = new System.Drawing.Point(130, 26);
            this.pnlRelay_SP10.Name = "pnlRelay_SP10";
            this.pnlRelay_SP10.Size = new System.Drawing.Size(22, 20);
            this.pnlRelay_SP10.TabIndex = 224;
            this.pnlRelay_SP10.Click += new System.EventHandler(this.TriggerdOnSetPoint_Clicked);
            // 
            // pnlRelay_SP11
            // 
            this.pnlRelay_SP11.Location = new System.Drawing.Point(155, 26);
            this.pnlRelay_SP11.Name = "pnlRelay_SP11";
            this.pnlRelay_SP11.Size = new System.Drawing.Size(22, 20);
            this.pnlRelay_SP11.TabIndex = 225;
            this.pnlRelay_SP11.Click += new System.EventHandler(this.TriggerdOnSetPoint_Clicked);
            // 
            // pnlRelay_SP12
            // 
            this.pnlRelay_SP12.Location = new System.Drawing.Point(180, 26);
            this.pnlRelay_SP12.Name = "pnlRelay_SP12";
            this.pnlRelay_SP12.Size = new System.Drawing.Size(22, 20);
            this.pnlRelay_SP12.TabIndex = 226;
            this.pnlRelay_SP12.Click += new System.EventHandler(this.TriggerdOnSetPoint_Clicked);
            // 
            // pnlRelay_SP13
            // 
            this.pnlRelay_SP13.Location = new System.Drawing.Point(205, 26);
            this.pnlRelay_SP13.Name = "pnlRelay_SP13";
            this.pnlRelay_SP13.Size = new System.Drawing.Size(22, 20);
            this.pnlRelay_SP13.TabIndex = 227;
            this.pnlRelay_SP13.Click += new System.EventHandler(this.TriggerdOnSetPoint_Clicked);
            // 
            // pnlRelay_SP14
            // 
            this.pnlRelay_SP14.Location = new System.Drawing.Point(230, 26);
            this.pnlRelay_SP14.Name = "pnlRelay_SP14";
            this.pnlRelay_SP14.Size = new System.Drawing.Size(22, 20);
            this.pnlRelay_SP14.TabIndex = 228;
            this.pnlRelay_SP14.Click += new System.EventHandler(this.TriggerdOnSetPoint_Clicked);
            // 
            // pnlRelay_SP15
            // 
            this.pnlRelay_SP15.Location = new System.Drawing.Point(255, 26);
            this.pnlRelay_SP15.Name = "pnlRelay_SP15";
            this.pnlRelay_SP15.Size = new System.Drawing.Size(22, 20);
            this.pnlRelay_SP15.TabIndex = 229;
            this.pnlRelay_SP15.Click += new System.EventHandler(this.TriggerdOnSetPoint_Clicked);
            // 
            // pnlRelay_SP16
            // 
            this.pnlRelay_SP16.Location = new System.Drawing.Point(280, 26);
            this.pnlRelay_SP16.Name = "pnlRelay_SP16";
            this.pnlRelay_SP16.Size = new System.Drawing.Size(22, 20);
            this.pnlRelay_SP16.TabIndex = 230;
            this.pnlRelay_SP16.Click += new System.EventHandler(this.TriggerdOnSetPoint_Clicked);
            // 
            // pnlSource
            // 
            this.pnlSource.Controls.Add(this.cmbSource);
            this.pnlSource.Controls.Add(this.lblSource_RL);
            this.pnlSource.Location = new System.Drawing.Point(3, 77);
            this.pnlSource.Name = "pnlSource";
            this.pnlSource.Size = new System.Drawing.Size(338, 28);
            this.pnlSource.TabIndex = 115;
            // 
            // cmbSource
            // 
            this.cmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSource.FormattingEnabled = true;
            this.cmbSource.Items.AddRange(new object[] {
            "Disabled",
            "Digital Input A",
            "Digital Input B",
            "Digital Input C",
            "Digital Input D",
            "Alarm(s)"});
            this.cmbSource.Location = new System.Drawing.Point(105, 2);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(148, 21);
            this.cmbSource.TabIndex = 108;
            this.cmbSource.SelectedIndexChanged += new System.EventHandler(this.cmbSource_SelectedIndexChanged);
            this.cmbSource.Click += new System.EventHandler(this.Source_RL_Clicked);
            // 
            // lblSource_RL
            // 
            this.lblSource_RL.AutoSize = true;
            this.lblSource_RL.Location = new System.Drawing.Point(1, 5);
            this.lblSource_RL.Name = "lblSource_RL";
            this.lblSource_RL.Size = new System.Drawing.Size(41, 13);
            this.lblSource_RL.TabIndex = 107;
            this.lblSource_RL.Text = "Source";
            this.lblSource_RL.Click += new System.EventHandler(this.Source_RL_Clicked);
            // 
            // pnlName
            // 
            this.pnlName.BackColor = System.Drawing.Color.Transparent;
            this.pnlName.Controls.Add(this.txtName);
            this.pnlName.Controls.Add(this.lblName);
            this.pnlName.Location = new System.Drawing.Point(3, 48);
            this.pnlName.Name = "pnlName";
            this.pnlName.Size = new System.Drawing.Size(338, 26);
            this.pnlName.TabIndex = 95;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(105, 2);
            this.txtName.MaxLength = 30;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(149, 20);
            this.txtName.TabIndex = 18;
            this.txtName.Click += new System.EventHandler(this.Name_RL_Clicked);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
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
            this.lblName.Click += new System.EventHandler(this.Name_RL_Clicked);
            // 
            // pnlTitleContainer
            // 
            this.pnlTitleContainer.BackColor = System.Drawing.Color.Transparent;
            this.pnlTitleContainer.Controls.Add(this.pnlTitle);
            this.pnlTitleContainer.Controls.Add(this.pbChanNum);
            this.pnlTitleContainer.Controls.Add(this.pnlInputUnderBar);
            this.pnlTitleContainer.Location = new System.Drawing.Point(3, 12);
            this.pnlTitleContainer.Name = "pnlTitleContainer";
            this.pnlTitleContainer.Size = new System.Drawing.Size(404, 30);
            this.pnlTitleContainer.TabIndex = 79;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTitle.BackgroundImage")));
            this.pnlTitle.Location = new System.Drawing.Point(4, 4);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(36, 16);
            this.pnlTitle.TabIndex = 102;
            // 
            // pbChanNum
            // 
            this.pbChanNum.BackColor = System.Drawing.Color.Transparent;
            this.pbChanNum.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbChanNum.BackgroundImage")));
            this.pbChanNum.Location = new System.Drawing.Point(40, 4);
            this.pbChanNum.Name = "pbChanNum";
            this.pbChanNum.Size = new System.Drawing.Size(20, 16);
            this.pbChanNum.TabIndex = 100;
            this.pbChanNum.TabStop = false;
            // 
            // pnlInputUnderBar
            // 
            this.pnlInputUnderBar.BackColor = System.Drawing.Color.Gray;
            this.pnlInputUnderBar.Location = new System.Drawing.Point(4, 22);
            this.pnlInputUnderBar.Name = "pnlInputUnderBar";
            this.pnlInputUnderBar.Size = new System.Drawing.Size(392, 1);
            this.pnlInputUnderBar.TabIndex = 79;
            // 
            // pnlTriggeredState
            // 
            this.pnlTriggeredState.Controls.Add(this.radTrigOpen);
            this.pnlTriggeredState.Controls.Add(this.radTrigClosed);
            this.pnlTriggeredState.Controls.Add(this.lblTriggeredState);
            this.pnlTriggeredState.Location = new System.Drawing.Point(3, 165);
            this.pnlTriggeredState.Name = "pnlTriggeredState";
            this.pnlTriggeredState.Size = new System.Drawing.Size(338, 22);
            this.pnlTriggeredState.TabIndex = 117;
            // 
            // radTrigOpen
            // 
            this.radTrigOpen.AutoSize = true;
            this.radTrigOpen.Location = new System.Drawing.Point(180, 1);
            this.radTrigOpen.Name = "radTrigOpen";
            this.radTrigOpen.Size = new System.Drawing.Size(51, 17);
            this.radTrigOpen.TabIndex = 2;
            this.radTrigOpen.TabStop = true;
            this.radTrigOpen.Text = "Open";
            this.radTrigOpen.UseVisualStyleBackColor = true;
            this.radTrigOpen.CheckedChanged += new System.EventHandler(this.GenEvent);
            this.radTrigOpen.Click += new System.EventHandler(this.TriggeredState_Clicked);
            // 
            // radTrigClosed
            // 
            this.radTrigClosed.AutoSize = true;
            this.radTrigClosed.Location = new System.Drawing.Point(105, 1);
            this.radTrigClosed.Name = "radTrigClosed";
            this.radTrigClosed.Size = new System.Drawing.Size(57, 17);
            this.radTrigClosed.TabIndex = 1;
            this.radTrigClosed.TabStop = true;
            this.radTrigClosed.Text = "Closed";
            this.radTrigClosed.UseVisualStyleBackColor = true;
            this.radTrigClosed.CheckedChanged += new System.EventHandler(this.GenEvent);
            this.radTrigClosed.Click += new System.EventHandler(this.TriggeredState_Clicked);
            // 
            // lblTriggeredState
            // 
            this.lblTriggeredState.AutoSize = true;
            this.lblTriggeredState.Location = new System.Drawing.Point(1, 3);
            this.lblTriggeredState.Name = "lblTriggeredState";
            this.lblTriggeredState.Size = new System.Drawing.Size(80, 13);
            this.lblTriggeredState.TabIndex = 0;
            this.lblTriggeredState.Text = "Triggered State";
            this.lblTriggeredState.Click += new System.EventHandler(this.TriggeredState_Clicked);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 0;
            // 
            // pnlCloudStatus
            // 
            this.pnlCloudStatus.BackColor = System.Drawing.Color.Transparent;
            this.pnlCloudStatus.Controls.Add(this.chkCloudStatus);
            this.pnlCloudStatus.Location = new System.Drawing.Point(3, 189);
            this.pnlCloudStatus.Name = "pnlCloudStatus";
            this.pnlCloudStatus.Size = new System.Drawing.Size(338, 25);
            this.pnlCloudStatus.TabIndex = 122;
            // 
            // chkCloudStatus
            // 
            this.chkCloudStatus.AutoSize = true;
            this.chkCloudStatus.Location = new System.Drawing.Point(4, 5);
            this.chkCloudStatus.Name = "chkCloudStatus";
            this.chkCloudStatus.Size = new System.Drawing.Size(300, 17);
            this.chkCloudStatus.TabIndex = 1;
            this.chkCloudStatus.Text = "Send state changes for this relay to Define Cloud Services";
            this.chkCloudStatus.UseVisualStyleBackColor = true;
            this.chkCloudStatus.CheckedChanged += new System.EventHandler(this.GenEvent);
            this.chkCloudStatus.Click += new System.EventHandler(this.chkTriggerDashStatus_Scroll);
            // 
            // pnlTriggerStateDCSControl
            // 
            this.pnlTriggerStateDCSControl.Controls.Add(this.radTriggerNormClosed);
            this.pnlTriggerStateDCSControl.Controls.Add(this.radTriggerNormOpen);
            this.pnlTriggerStateDCSControl.Controls.Add(this.label2);
            this.pnlTriggerStateDCSControl.Location = new System.Drawing.Point(3, 217);
            this.pnlTriggerStateDCSControl.Name = "pnlTriggerStateDCSControl";
            this.pnlTriggerStateDCSControl.Size = new System.Drawing.Size(338, 22);
            this.pnlTriggerStateDCSControl.TabIndex = 123;
            // 
            // radTriggerNormClosed
            // 
            this.radTriggerNormClosed.AutoSize = true;
            this.radTriggerNormClosed.Location = new System.Drawing.Point(220, 1);
            this.radTriggerNormClosed.Name = "radTriggerNormClosed";
            this.radTriggerNormClosed.Size = new System.Drawing.Size(100, 17);
            this.radTriggerNormClosed.TabIndex = 2;
            this.radTriggerNormClosed.TabStop = true;
            this.radTriggerNormClosed.Text = "Normally Closed";
            this.radTriggerNormClosed.UseVisualStyleBackColor = true;
            this.radTriggerNormClosed.CheckedChanged += new System.EventHandler(this.GenEvent);
            this.radTriggerNormClosed.Click += new System.EventHandler(this.TriggeredState_Clicked);
            // 
            // radTriggerNormOpen
            // 
            this.radTriggerNormOpen.AutoSize = true;
            this.radTriggerNormOpen.Location = new System.Drawing.Point(125, 1);
            this.radTriggerNormOpen.Name = "radTriggerNormOpen";
            this.radTriggerNormOpen.Size = new System.Drawing.Size(94, 17);
            this.radTriggerNormOpen.TabIndex = 1;
            this.radTriggerNormOpen.TabStop = true;
            this.radTriggerNormOpen.Text = "Normally Open";
            this.radTriggerNormOpen.UseVisualStyleBackColor = true;
            this.radTriggerNormOpen.CheckedChanged += new System.EventHandler(this.GenEvent);
            this.radTriggerNormOpen.Click += new System.EventHandler(this.TriggeredState_Clicked);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Relay State at Power On";
            // 
            // dioToolTip
            // 
            this.dioToolTip.AutomaticDelay = 100;
            this.dioToolTip.AutoPopDelay = 10000;
            this.dioToolTip.InitialDelay = 100;
            this.dioToolTip.ReshowDelay = 20;
            this.dioToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.dioToolTip.ToolTipTitle = "Digital Output Label";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "dcs_cloud.png");
            // 
            // RelaysUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlTriggerStateDCSControl);
            this.Controls.Add(this.pnlCloudStatus);
            this.Controls.Add(this.pnlTriggeredState);
            this.Controls.Add(this.pnlSetpoints);
            this.Controls.Add(this.pnlSource);
            this.Controls.Add(this.pnlName);
            this.Controls.Add(this.pnlTitleContainer);
            this.Name = "RelaysUC";
            this.Size = new System.Drawing.Size(448, 657);
            this.pnlSetpoints.ResumeLayout(false);
            this.pnlSetpoints.PerformLayout();
            this.pnlSource.ResumeLayout(false);
            this.pnlSource.PerformLayout();
            this.pnlName.ResumeLayout(false);
            this.pnlName.PerformLayout();
            this.pnlTitleContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbChanNum)).EndInit();
            this.pnlTriggeredState.ResumeLayout(false);
            this.pnlTriggeredState.PerformLayout();
            this.pnlCloudStatus.ResumeLayout(false);
            this.pnlCloudStatus.PerformLayout();
            this.pnlTriggerStateDCSControl.ResumeLayout(false);
            this.pnlTriggerStateDCSControl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTitleContainer;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.PictureBox pbChanNum;
        public System.Windows.Forms.Panel pnlInputUnderBar;
        private System.Windows.Forms.Panel pnlName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Panel pnlSource;
        private System.Windows.Forms.ComboBox cmbSource;
        private System.Windows.Forms.Label lblSource_RL;
        private System.Windows.Forms.Panel pnlSetpoints;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel pnlRelay_SP1;
        private System.Windows.Forms.Panel pnlRelay_SP2;
        private System.Windows.Forms.Panel pnlRelay_SP3;
        private System.Windows.Forms.Panel pnlRelay_SP4;
        private System.Windows.Forms.Panel pnlRelay_SP5;
        private System.Windows.Forms.Panel pnlRelay_SP6;
        private System.Windows.Forms.Panel pnlRelay_SP7;
        private System.Windows.Forms.Panel pnlRelay_SP8;
        private System.Windows.Forms.Panel pnlRelay_SP9;
        private System.Windows.Forms.Panel pnlRelay_SP10;
        private System.Windows.Forms.Panel pnlRelay_SP11;
        private System.Windows.Forms.Panel pnlRelay_SP12;
        private System.Windows.Forms.Panel pnlRelay_SP13;
        private System.Windows.Forms.Panel pnlRelay_SP14;
        private System.Windows.Forms.Panel pnlRelay_SP15;
        private System.Windows.Forms.Panel pnlRelay_SP16;
        private System.Windows.Forms.Panel pnlTriggeredState;
        private System.Windows.Forms.RadioButton radTrigOpen;
        private System.Windows.Forms.RadioButton radTrigClosed;
        private System.Windows.Forms.Label lblTriggeredState;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlCloudStatus;
        private System.Windows.Forms.CheckBox chkCloudStatus;
        private System.Windows.Forms.Panel pnlTriggerStateDCSControl;
        private System.Windows.Forms.RadioButton radTriggerNormClosed;
        private System.Windows.Forms.RadioButton radTriggerNormOpen;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip dioToolTip;
        private System.Windows.Forms.ImageList imageList;
    }
}
