/*
 * Holds the input configuration page of a channel, a user control built on BaseChannelClassUC with
 * primary and secondary input panels, display and output panels, a live trace area and an embedded
 * ConductanceInputUC sub-control. The constructor maps the mode, type and range combo boxes to
 * SensorType and SensorRange values. It also routes events from the sub-control and from
 * ScalingOffsetUC to handlers of this class, and creates two ZedGraph controls that share one
 * panel. LoadUI works out the column width and left edge from the device type and the host
 * MainUC's navigation widths, then loads the selected channel, and ReloadChannel repeats only that
 * last step. At run time callers push live readings through UpdateValueText and state changes
 * through UpdateInputState, which rebuilds the mode-specific layout only when a state differs from
 * the last one applied.
 */
using Define;
using ProductInfo = Define.ProductInfo;
using Utilities = Define.Utilities;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WorkBench.DataClasses;
using WorkBench.Helpers;
using WorkBench.UI.Configurator;
using ZedGraph;
using static WorkBench.HTML.InputHtmlIds;

namespace WorkBench.UserControls.Configurator
{
	public partial class InputsUC : BaseChannelClassUC
	{
		#region Variables

		/// <summary>
		/// Starts as IMtype.NULL and keeps that value until something in the class assigns a real
		/// type.
		/// </summary>
		private IMtype inputType = IMtype.NULL;

		// IM types for whether external input is nimbus or not
		private bool isInputTypeNimbus = false;

		/// <summary>
		/// Last input states applied for each input. UpdateInputState compares incoming states
		/// against these, so starting at NORMAL means a first call with NORMAL for both inputs
		/// changes nothing.
		/// </summary>
		private InputState primaryInputState = InputState.NORMAL;
		private InputState secondaryInputState = InputState.NORMAL;

		// Contains all the controls/logic for the Conductance and Ph IM's
		private ConductanceInputUC conductanceInputUC = new ConductanceInputUC();
		/// <summary>
		/// Reads the sub-control's calibration panel directly. WinForms Visible also reports false
		/// while any parent is hidden, so this is false whenever the sub-control itself is not on
		/// screen.
		/// </summary>
		public bool isConductanceCalibrationVisible { get { return conductanceInputUC.pnlCalibration_Content.Visible; } }

		// Graph Colour
		private Color clrInputGraphLine = Color.FromArgb(0, 150, 255); // blue
		/// <summary>
		/// Paired with clrInputGraphLine: input traces are blue and output traces red.
		/// </summary>
		private Color clrOutpuGraphLine = Color.Red;
		/// <summary>
		/// Layout values in pixels. Only doubleColumnWidth and column1_xLoc are computed here, both
		/// in LoadUI; the rest keep their initial values unless set elsewhere in the class.
		/// </summary>
		private int contentColumnWidth = 0;
		/// <summary>
		/// Recomputed on every LoadUI call from a base of 560, so side navigation widths are never
		/// subtracted twice.
		/// </summary>
		private int doubleColumnWidth = 0;
		private int column1_xLoc = 0;
		/// <summary>
		/// Fixed 10-pixel gap between the two columns.
		/// </summary>
		private int interColumnMargin = 10;
		private int column2_xLoc = 0;
		/// <summary>
		/// Vertical start of the content area, 20 pixels from the top.
		/// </summary>
		private int yPos_ContentStart = 20;
		/// <summary>
		/// Public so other classes can reach the scaling/offset editor instance.
		/// </summary>
		public ScalingOffsetUC scalingOffsetUC = new ScalingOffsetUC();
		/// <summary>
		/// Reset to false at the start of each LoadUI.
		/// </summary>
		private bool isFieldDevice = false;

		// All the unique id's used for the inputs
		private string[] inputIDs = HTML.InputHtmlIds.GetInputIds();
		// Stores the start and end index of all the input related IDs inside of inputIDs
		private int[] inputBounds = new int[2] {-1, -1 };
		// Stores the start and end index of all the display related IDs inside of inputIDs
		private int[] displayBounds = new int[2] { -1, -1 };
		// Stores the start and end index of all the scaling and offset related IDs inside of inputIDs
		private int[] scalingBounds = new int[2] { -1, -1 };
		// Stores the start and end index of all the output related IDs inside of inputIDs
		private int[] outputBounds = new int[2] { -1, -1 };

		/// <summary>
		/// Combo item positions for the primary input's scaling options, defaulting to 0, 1 and 2.
		/// The two-point index is public, so outside code can read or change it.
		/// </summary>
		private int factoryScaleIndexPrimary = 0;
		private int customScaleIndexPrimary = 1;
		public int twoPointIndexPrimary = 2;

		/// <summary>
		/// Same defaults as the primary set, kept separately so each input's list can differ.
		/// </summary>
		private int factoryScaleIndexSecondary = 0;
		private int customScaleIndexSecondary = 1;
		public int twoPointIndexSecondary = 2;

		/// <summary>
		/// Each starts at -1, a value no combo index can take, until the matching output mode is
		/// located.
		/// </summary>
		private int aoIndex_mA_0to20 = -1, aoIndex_mA_4to20 = -1, aoIndex_V_0to10 = -1, aoIndex_V_neg10to10 = -1;
		// idnex of temp combox that was last selected
		private int cmbTemp_LastSelectedInd = -1;
		/// <summary>
		/// Default item positions for Fahrenheit (0) and Celsius (1) in the temperature combo;
		/// cmbTemp_LastSelectedInd stays at -1 until a selection is recorded.
		/// </summary>
		private int cmbTemp_degFIndex = 0;
		private int cmbTemp_degCIndex = 1;
		/// <summary>
		/// Starts false and is not set in the code shown here.
		/// </summary>
		private bool isConductanceOrPh = false;

		/// <summary>
		/// Designer container, null until something creates it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

		/// <summary>
		/// Every field initializer above runs before this body, so conductanceInputUC,
		/// scalingOffsetUC and inputIDs already exist when it executes.
		/// </summary>
		public InputsUC()
		{
			// Must run first, because every designer control used below (combo boxes, labels,
			// panels) is created inside it.
			InitializeComponent();
			// These base-class values set the loading caption, tab image, apply button image and
			// footer colours used for the channel pages.
			loadingText = "Input";
			tabImage = "tab_Inputs.png";
			applyImage = "btn_Apply_Channels.png";
			footerColor = UI.ColorTheme.ConfigColors.clrApplyFooter_Channels;
			applyTextColor = UI.ColorTheme.ConfigColors.clrApplyText_Channels;

			// Configure the input mode combo box mappings
			mapPrimaryInputMode = new ComboBoxMapper<SensorType>(cmbPrimaryInputMode);

			// Each mapper wraps one combo box and ties it to SensorType or SensorRange values. The
			// primary input gets a jump-range mapper and the secondary input does not, even though
			// cmbSecondaryJumpRange is declared.
			mapPrimaryInputType = new ComboBoxMapper<SensorType>(cmbPrimaryInputType);

			mapPrimaryInputRange = new ComboBoxMapper<SensorRange>(cmbPrimaryInputRange);
			mapPrimaryJumpRange = new ComboBoxMapper<SensorRange>(cmbPrimaryJumpRange);

			mapSecondaryInputMode = new ComboBoxMapper<SensorType>(cmbSecondaryInputMode);
			mapSecondaryInputType = new ComboBoxMapper<SensorType>(cmbSecondaryInputType);
			mapSecondaryInputRange = new ComboBoxMapper<SensorRange>(cmbSecondaryInputRange);

			// Contains all the controls/logic for the Conductance and Ph IM's
			conductanceInputUC.Parent = this;
			// Value changes and edit-linearisation clicks from the conductance/pH sub-control
			// reuse this class's own handlers. Its scroll and HTML-customise events go to handlers
			// specific to it.
			conductanceInputUC.OnValueChaneged += Gen_ValueChanged;
			conductanceInputUC.OnEditLinClicked += pnlEditLin_Click;
			conductanceInputUC.OnScrollToDivEvent += ConductanceScrollToDivEvent;
			conductanceInputUC.OnCustomiseHTMLEvent += ConductanceCustomiseHTMLEvent;

			// A brightness change goes through the click-style handler, so moving the trackbar is
			// handled like a click on that control.
			tbarBrightness.ValueChanged += Brightness_Gen_Click;
			cmbPrimarySaveZero.Click += EnableZero_Click;
			lblOutputFailState.Click += FailState_Click;
			cmbOutputFailState.Click += FailState_Click;

			// Wired after the explicit subscriptions above, so by its name it fills in a click
			// handler only on controls still without one.
			RecursivelyAssignClickEventIfNull(this);

			// Subscribed through the ScalingOffsetUC type name, not through the scalingOffsetUC
			// field, so these resolve to members reached from the type.
			ScalingOffsetUC.ValueChanged += ScalingOffsetUC_ValueChanged;
			ScalingOffsetUC.ControlsClicked += ScalingOffset_Gen_Click;
			ScalingOffsetUC.DoneClicked += ScalingOffsetUC_DoneClicked;

			// create the graph controls
			zgcInput = new ZedGraphControl();
			// Created in code, not by the designer, so they are declared in the Controls region
			// without designer settings.
			zgcOutput = new ZedGraphControl();
			// Both graphs fill the same container and overlap completely, so which one the user
			// sees depends only on their Visible flags; both start hidden.
			zgcInput.Parent = zgcOutput.Parent = pnlGraphContainer;
			// Anchor 0 (None) leaves Dock.Fill as the only layout rule for the graphs.
			zgcInput.Anchor = zgcOutput.Anchor = 0x0;
			zgcInput.Dock = zgcOutput.Dock = DockStyle.Fill;
			zgcInput.Visible = zgcOutput.Visible = false;

            // The live trace controls and the output graph panel share the same light grey
            // background.
            pnlLiveTraceControlsContainer.BackColor = pnlOutputGraph.BackColor = Color.FromArgb(245, 245, 245);
            // Each edit button gets its own Image loaded from the general image folder.
            // Image.FromFile throws if the file is missing, which would stop construction.
            pnlPrimaryEditScaling.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + "btn23_Edit.png");
            pnlSecondaryEditScaling.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + "btn23_Edit.png");
		}

		/// <summary>
		/// Applies one font and colour to every live value readout the page owns, including the
		/// sub-control's readouts.
		/// </summary>
		public void SetValueFont(Font font, Color color)
		{
            lblPrimaryCurrentValue.Font = font;
            lblPrimaryCurrentValue.ForeColor = color;

            lblSecondaryCurrentValue.Font = font;
            lblSecondaryCurrentValue.ForeColor = color;

			conductanceInputUC.SetValueFont(font, color);
		}

		/// <summary>
		/// Kept separate from SetValueFont, so the output value readout can be styled differently
		/// from the input readouts.
		/// </summary>
		public void SetOutputValueFont(Font font, Color color)
		{
			lblAOVal.Font = font;
			lblAOVal.ForeColor = color;
		}

		/// <summary>
		/// Updates only the value(s) displayed for the input
		/// </summary>
		/// <param name="textPrimary">Primary I/P value</param>
		/// <param name="textSecondary">Secondary I/P value</param>
		public void UpdateValueText(string textPrimary, string textSecondary = "")
        {
            // The helper is called after each Text assignment so the label repaints right away.
            lblPrimaryCurrentValue.Text = textPrimary;
            Utilities.Helper.InvalidateAndRefreshControl(lblPrimaryCurrentValue);

            // textSecondary defaults to an empty string, so a call with one argument blanks the
            // secondary readout.
            lblSecondaryCurrentValue.Text = textSecondary;
            Utilities.Helper.InvalidateAndRefreshControl(lblSecondaryCurrentValue);
        }

        /// <summary>
        /// Updates only the Input states, ie selects the correct UI for literal values, error's and standby
        /// </summary>
        public void UpdateInputState(InputState inputStatePrimary, InputState inputStateSecondary)
        {
            // return if the states have not been changed
			if (inputStatePrimary == primaryInputState &&
				inputStateSecondary == secondaryInputState) return;

			// save states
			primaryInputState = inputStatePrimary;
            // Both states are stored before the rebuild, so SetupModuleUIforMode works from the
            // new values.
            secondaryInputState = inputStateSecondary;

            // isLoading stays true only while SetupModuleUIforMode runs and is cleared straight
            // after.
            isLoading = true;
            SetupModuleUIforMode();
            isLoading = false;
        }

		/// <summary>
		/// Updates the value for both Conductance and Ph IM's
		/// </summary>
		public void UpdateValueText_Conductance_Ph(string conductanceValue, string tempProbeValue)
        {
            // Pure pass-through: the conductance/pH sub-control owns these readouts.
            conductanceInputUC.UpdateValueText(conductanceValue, tempProbeValue);
        }

		/// <summary>
		/// Updates the InputState for both Conductance and Ph IM's
		/// </summary>
		public void UpdateInputState_Conductance_Ph(InputState conductanceState, InputState tempProbeState)
        {
            // Also a pass-through. Unlike UpdateInputState, this method does no change check of
            // its own before calling the sub-control.
            conductanceInputUC.UpdateInputState(conductanceState, tempProbeState);
        }

		/// <summary>
		/// <para> Reloads the selected channel </para>
		/// <para> Returns true if UI is loaded successfully </para>
		/// </summary>
		/// <returns></returns>
		public bool ReloadChannel()
        {
           // Skips the layout width and position work that LoadUI does and only loads the current
           // selChannel again.
           return LoadChannel(selChannel);
        }

		/// <summary>
		/// Expects this control's grandparent to be a MainUC. The side navigation widths read below
		/// come from that instance, and err is not used before LoadChannel is called.
		/// </summary>
		public override bool LoadUI(ref string err)
		{
			// The as-cast yields null if the grandparent is some other type of control.
			MainUC par_MainUC = Parent.Parent as MainUC;

			isFieldDevice = false;

			// Worked example: on an Allura_BWT device with a 50-pixel toolbox nav, 560 becomes
			// 510. On a Zen device the workbench nav width and the Zen16 nav width are both taken
			// off instead.
			doubleColumnWidth = 560;
			doubleColumnWidth -= Solnonix.device.deviceType == ProductInfo.DeviceType.Allura_BWT ? par_MainUC.sideNavCh_ToolBoxUC.Width : 0;
			doubleColumnWidth -= Solnonix.device.isZen ? par_MainUC.sideNavCh_WorkBenchUC.Width + par_MainUC.pnlZen16nav.Width : 0;

			// Left position of column one: 59 on Zen, 20 on Merlin Sentry and transmitters,
			// otherwise 20 plus the toolbox nav width.
			if (Solnonix.device.isZen)
			{
				column1_xLoc = 59;
			}
			else if (Solnonix.device.isMerlinSentry || Solnonix.device.isTransmitter)
			{
				column1_xLoc = 20;
			}
			else
			{
				column1_xLoc = 20 + par_MainUC.sideNavCh_ToolBoxUC.Width;
			}

			// The result of LoadUI is whatever LoadChannel returns for the current selChannel.
			return LoadChannel(selChannel);
		}

		#region Controls

		/// <summary>
		/// Assigned in the constructor, not by InitializeComponent.
		/// </summary>
		private ZedGraph.ZedGraphControl zgcInput;
		private ZedGraph.ZedGraphControl zgcOutput;
		/// <summary>
		/// Built in the constructor around their combo boxes. The primary input has four of these
		/// and the secondary input three.
		/// </summary>
		private UI.Configurator.ComboBoxMapper<DataClasses.SensorType> mapPrimaryInputMode;
		private UI.Configurator.ComboBoxMapper<DataClasses.SensorType> mapPrimaryInputType;
		private UI.Configurator.ComboBoxMapper<DataClasses.SensorRange> mapPrimaryInputRange;
		private UI.Configurator.ComboBoxMapper<DataClasses.SensorRange> mapPrimaryJumpRange;
		private UI.Configurator.ComboBoxMapper<DataClasses.SensorType> mapSecondaryInputMode;
		private UI.Configurator.ComboBoxMapper<DataClasses.SensorType> mapSecondaryInputType;
		private UI.Configurator.ComboBoxMapper<DataClasses.SensorRange> mapSecondaryInputRange;
		private System.Windows.Forms.Panel pnlDisplayTitle;
		private System.Windows.Forms.Panel pnlDP;
		private System.Windows.Forms.Panel pnlAdvanced_IM;
		private System.Windows.Forms.Panel pnlAdvancedControls;
		private System.Windows.Forms.Label lblOffset_IM;
		private System.Windows.Forms.Label lblScaling_IM;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.NumericUpDown numSensorError;
		private System.Windows.Forms.Label lblSensorError;
		private System.Windows.Forms.CheckBox chkLimitOut;
		private System.Windows.Forms.Label lblLimitOut;
		private System.Windows.Forms.PictureBox pbShowAdv;
		private System.Windows.Forms.LinkLabel linkShowAdv;
		private System.Windows.Forms.Panel pnlOutput_Title;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblDPdesc_GF40;
		private System.Windows.Forms.PictureBox pbDP;
		private System.Windows.Forms.Panel pnlBrightness;
		private System.Windows.Forms.Label lblBrightnessTitle;
		private System.Windows.Forms.TrackBar tbarBrightness;
		private System.Windows.Forms.Panel pnlAutoRanging;
		private System.Windows.Forms.PictureBox pbDisplayTitle;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel pnlAutoRangingEnabled;
		private System.Windows.Forms.Label lblAutoRangingDesc;
		/// <summary>
		/// Marked public, like the other public panels and labels in this list, so code outside
		/// this control can reach it; most controls here are private.
		/// </summary>
		public System.Windows.Forms.Panel pnlScalingOffset_PrimaryContent;
		private System.Windows.Forms.Label lblOutput_Span;
		private System.Windows.Forms.Label lblOutput_Zero;
		private System.Windows.Forms.Label lblOutput_Equals_20mA;
		private System.Windows.Forms.Label lblOutput_Equals_4mA;
		public System.Windows.Forms.Panel pnlDisplayUnderBar;
		public System.Windows.Forms.Panel pnlOutputUnderBar;
		private System.Windows.Forms.Panel pnlOutput_Zero;
		private System.Windows.Forms.Panel pnlOutput_Span;
		private System.Windows.Forms.Panel pnlOutput_Mode;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmbOutputMode;
		private System.Windows.Forms.Panel pnlOutputGraph;
		public System.Windows.Forms.Panel pnlOutputVal;
		public System.Windows.Forms.Label lblAOVal;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.Label lblAOValUnit;
		public System.Windows.Forms.Label lblNoOutputLoop;
		private System.Windows.Forms.Panel pnlDisplayControls;
		private System.Windows.Forms.Panel pnlRetransmissionControls;
		private System.Windows.Forms.PictureBox pbDPdown;
		private System.Windows.Forms.PictureBox pbDPup;
		private System.Windows.Forms.Panel pnlLiveTraceControlsContainer;
		private System.Windows.Forms.Panel pnlOutputGraphButton;
		private System.Windows.Forms.Panel pnlInputGraphButton;
		private System.Windows.Forms.Panel pnlLiveTraceTitle;
		public System.Windows.Forms.Panel pnlGraphContainer;
		/// <summary>
		/// Four value boxes on the output side, each an input or output value at the zero and full
		/// ends.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numOutZero_Output;
		private System.Windows.Forms.NumericUpDown numInZero_Output;
		private System.Windows.Forms.NumericUpDown numOutFull_Output;
		private System.Windows.Forms.NumericUpDown numInFull_Output;
		private System.Windows.Forms.Panel pnlOutputFailState;
		private System.Windows.Forms.ComboBox cmbOutputFailState;
		private System.Windows.Forms.Label lblOutputFailState;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.Label lblGraphUnavailable;
		/// <summary>
		/// Panel group for the primary input, one small panel per setting (mode, type, range,
		/// filter time, decimal places and more).
		/// </summary>
		private System.Windows.Forms.Panel pnlPrimaryControls;
		public System.Windows.Forms.Panel pnlPrimaryPressureZeroOffset;
		private System.Windows.Forms.FlowLayoutPanel pnlPrimarySetPressureZeroOffset;
		private System.Windows.Forms.Label lblPressure;
		public System.Windows.Forms.Panel pnlPrimarySensorError;
		private System.Windows.Forms.Label lblPrimarySensorErrorValue;
		private System.Windows.Forms.Panel pnlPrimarySensorErrorIcon;
		private System.Windows.Forms.Label lblCurrentValue_Title_Error;
		private System.Windows.Forms.Panel pnlPrimaryInputMode_ReadOnly;
		private System.Windows.Forms.Label lblPrimaryInputMode_ReadOnly;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel pnlPurchaseRef_Ixtavia;
		private System.Windows.Forms.TextBox txtPurchaseRef_Ixtavia;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel pnlPrimarySaveZero;
		private System.Windows.Forms.ComboBox cmbPrimarySaveZero;
		private System.Windows.Forms.Panel pnlPrimaryEnableZero;
		private System.Windows.Forms.Panel pnlPrimaryEnableZeroSwitch;
		private System.Windows.Forms.Label lblEnableZero;
		private System.Windows.Forms.Panel pnlPrimaryClamping;
		private System.Windows.Forms.Label lblClampMax_Unit;
		private System.Windows.Forms.Label lblClampMin_Unit;
		private System.Windows.Forms.NumericUpDown numPrimaryClampmaximum;
		private System.Windows.Forms.Label lblLimitOut_Max;
		private System.Windows.Forms.PictureBox pbShowHideClamping;
		private System.Windows.Forms.LinkLabel lnkShowHideClamping;
		private System.Windows.Forms.NumericUpDown numPrimaryClampMinimum;
		private System.Windows.Forms.Label lblLimitOut_Min;
		private System.Windows.Forms.Panel pnlPrimaryLinearization;
		private System.Windows.Forms.Panel pnlPrimaryLinearizationEnabled;
		private System.Windows.Forms.Label lblLinDesc;
		private System.Windows.Forms.Panel pnlEditLin;
		private System.Windows.Forms.Panel pnlPrimaryTemperatureScale;
		private System.Windows.Forms.ComboBox cmbPrimaryTemperatureScale;
		private System.Windows.Forms.Label lblTemp;
		private System.Windows.Forms.Panel pnlPrimaryInputMode;
		private System.Windows.Forms.ComboBox cmbPrimaryInputMode;
		private System.Windows.Forms.Label lblInputMode;
		private System.Windows.Forms.Panel pnlPrimarySensorType;
		private System.Windows.Forms.ComboBox cmbPrimaryInputRange;
		private System.Windows.Forms.Label lblPrimaryInputRange;
		private System.Windows.Forms.Panel pnlPrimaryFilterTime;
		private System.Windows.Forms.Label lblPrimaryFilterTimeSec;
		private System.Windows.Forms.NumericUpDown numPrimaryFilterTime;
		private System.Windows.Forms.Label lblFilterTime;
		private System.Windows.Forms.Panel pnlPrimaryJumpRange;
		private System.Windows.Forms.ComboBox cmbPrimaryJumpRange;
		private System.Windows.Forms.Label lblJumpRange;
		private System.Windows.Forms.Panel pnlPrimaryDecimalPlaces;
		private System.Windows.Forms.ComboBox cmbPrimaryDecimalPoints;
		private System.Windows.Forms.Label lblDP;
		private System.Windows.Forms.Panel pnlPrimaryOffsetTrim;
		private System.Windows.Forms.NumericUpDown numPrimaryOffsetTrim;
		private System.Windows.Forms.Label lblOffsetTrim;
		private System.Windows.Forms.Panel pnlPrimaryMainVoltage;
		private System.Windows.Forms.NumericUpDown numPrimaryMainVoltage;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.Panel pnlPrimaryEngUnits_IM;
		private System.Windows.Forms.TextBox txtPrimaryEngUnits;
		private System.Windows.Forms.Label lblEngUnitsText;
		public System.Windows.Forms.Panel pnlPrimaryCurrentValue;
		private System.Windows.Forms.Label lblPrimaryCurrentValue;
		private System.Windows.Forms.Label lblCurrentValue_Title;
		private System.Windows.Forms.Panel pnlPrimaryFlowRateInput;
		private System.Windows.Forms.CheckBox chkPrimaryFlowRateInput;
		private System.Windows.Forms.Panel pnlPrimaryEngUnits_FlowRate;
		private System.Windows.Forms.ComboBox cmbPrimaryEngUnits_Rate;
		private System.Windows.Forms.ComboBox cmbPrimaryEngUnits_Unit;
		private System.Windows.Forms.Label lblEngUnitsFlow;
		private System.Windows.Forms.Label lblEngUnitsFlowSlash;
		private System.Windows.Forms.Panel pnlPrimaryResetValue;
		/// <summary>
		/// Public, unlike the other primary value boxes.
		/// </summary>
		public System.Windows.Forms.NumericUpDown numPrimaryResetValue;
		private System.Windows.Forms.Button btnResetVal_IM;
		private System.Windows.Forms.Label lblResetValIMs;
		private System.Windows.Forms.Panel pnlPrimaryEngUnits_Current;
		private System.Windows.Forms.ComboBox cmbPrimaryEngUnits;
		private System.Windows.Forms.Label lblEngUnitsDropdown;
		private System.Windows.Forms.Panel pnlPrimaryName;
		private System.Windows.Forms.TextBox txtPrimaryName;
		private System.Windows.Forms.Label lblChanName;
		private System.Windows.Forms.Panel pnlPrimaryInputType;
		private System.Windows.Forms.ComboBox cmbPrimaryInputType;
		private System.Windows.Forms.Label lblInputType;
		/// <summary>
		/// The secondary input group repeats most of the primary layout. Several of its controls
		/// keep designer default names such as comboBox2, numericUpDown1 and panel9.
		/// </summary>
		private System.Windows.Forms.Panel pnlSecondaryControls;
		public System.Windows.Forms.Panel pnlSecondaryPressureZeroOffset;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Label label8;
		public System.Windows.Forms.Panel pnlSecondarySensorError;
		private System.Windows.Forms.Label lblSecondarySensorErrorValue;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Panel pnlSecondaryInputMode_ReadOnly;
		private System.Windows.Forms.Label lblSecondaryInputMode_ReadOnly;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Panel pnlSecondarySaveZero;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.Panel pnlSecondaryEnableZero;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Panel pnlSecondaryClamping;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.NumericUpDown numericUpDown2;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Panel pnlSecondaryTitle;
		private System.Windows.Forms.Label lblSecondaryChnlNum;
		private System.Windows.Forms.Label lblSecondaryTitle;
		public System.Windows.Forms.Panel panel17;
		private System.Windows.Forms.Panel pnlSecondaryLinearization;
		private System.Windows.Forms.Panel pnlSecondaryLinearizationEnabled;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Panel panel20;
		private System.Windows.Forms.Panel pnlSecondaryTemperatureScale;
		private System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Panel pnlSecondaryInputMode;
		private System.Windows.Forms.ComboBox cmbSecondaryInputMode;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Panel pnlSecondarySensorType;
		private System.Windows.Forms.ComboBox cmbSecondaryInputRange;
		private System.Windows.Forms.Label lblSecondaryInputRange;
		private System.Windows.Forms.Panel pnlSecondaryFilterTime;
		private System.Windows.Forms.Label lblSecondaryFilterTimeSec;
		private System.Windows.Forms.NumericUpDown numSecondaryFilterTime;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Panel pnlSecondaryJumpRange;
		private System.Windows.Forms.ComboBox cmbSecondaryJumpRange;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Panel pnlSecondaryDecimalPlaces;
		private System.Windows.Forms.ComboBox cmbSecondaryDecimalPoints;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Panel pnlSecondaryOffsetTrim;
		private System.Windows.Forms.NumericUpDown numSecondaryOffsetTrim;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Panel pnlSecondaryEngUnits_IM;
		private System.Windows.Forms.TextBox txtSecondaryEngUnits;
		private System.Windows.Forms.Label label31;
		public System.Windows.Forms.Panel pnlSecondaryCurrentValue;
		private System.Windows.Forms.Label lblSecondaryCurrentValue;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Panel pnlSecondaryFlowRateInput;
		private System.Windows.Forms.CheckBox chkSecondaryFlowRateInput;
		private System.Windows.Forms.Panel pnlSecondaryEngUnits_FlowRate;
		private System.Windows.Forms.ComboBox cmbSecondaryEngUnits_Rate;
		private System.Windows.Forms.ComboBox cmbSecondaryEngUnits_Unit;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Panel pnlSecondaryResetValue;
		/// <summary>
		/// Public, matching numPrimaryResetValue.
		/// </summary>
		public System.Windows.Forms.NumericUpDown numSecondaryResetValue;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Panel pnlSecondaryEngUnits_Current;
		private System.Windows.Forms.ComboBox cmbSecondaryEngUnits;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Panel pnlSecondaryName;
		private System.Windows.Forms.TextBox txtSecondaryName;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Panel pnlSecondaryInputType;
		private System.Windows.Forms.ComboBox cmbSecondaryInputType;
		private System.Windows.Forms.Label label39;
		/// <summary>
		/// Scaling and offset controls for each input. The mode combo boxes and their panels are
		/// public, and the secondary set has its own content panel next to
		/// pnlScalingOffset_SecondaryContent.
		/// </summary>
		private System.Windows.Forms.Panel pnlPrimaryScalingOffsetControls;
		public System.Windows.Forms.Panel pnlPrimaryScalingOffset;
		private System.Windows.Forms.Panel pnlPrimaryEditScaling;
		private System.Windows.Forms.Label lblScalingModeDesc;
		public System.Windows.Forms.ComboBox cmbPrimaryScalingOffsetMode;
		private System.Windows.Forms.Panel pnlSecondaryScalingOffsetControls;
		public System.Windows.Forms.Panel pnlSecondaryScalingOffset;
		private System.Windows.Forms.Panel pnlSecondaryEditScaling;
		private System.Windows.Forms.Label label4;
		public System.Windows.Forms.ComboBox cmbSecondaryScalingOffsetMode;
		public System.Windows.Forms.Panel pnlScalingOffset_SecondaryContent;
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Holds the sampling-rate combo box in a public panel.
		/// </summary>
		public System.Windows.Forms.Panel pnlPrimarySamplingRate;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox cmbSamplingRate;
		private System.Windows.Forms.Panel pnlPrimaryTitle;
		private System.Windows.Forms.Label lblPrimaryChlNumber;
		private System.Windows.Forms.Label lblPrimaryTitle;
		/// <summary>
		/// Public, like pnlDisplayUnderBar and pnlOutputUnderBar declared above.
		/// </summary>
		public System.Windows.Forms.Panel pnlInputUnderBar;
		private System.Windows.Forms.Panel pnlPrimaryUnusedInput;
		private System.Windows.Forms.Label label13;

		#endregion
	}
}
