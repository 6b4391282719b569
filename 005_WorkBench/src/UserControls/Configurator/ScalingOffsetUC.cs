/*
 * Edits the scaling and offset of one input measurement, shown under the Edit button of the inputs
 * tab (primary or secondary) and of the conductance/pH calibration. LoadUI takes the most recent
 * data of the channel and shows the part that fits its scaleOffsetType:
 *   FACTORY                         nothing to edit (scale 1, offset 0);
 *   CUSTOM_INIT / CUSTOM_SPAN       two points typed in: input low/high and display low/high;
 *   TWOPOINT_INIT / TWOPOINT_CUSTOM the same two points, each input captured from the live raw value
 *                                   that polling writes into txtRawVal;
 *   ONEPOINT_INIT                   one point: the live raw value (txtRawVal_1pt) captured and the
 *                                   display value it should read;
 *   CUSTOM_FLOWCOUNT / _RPM / _FLOWRATE  the K-factor (and the flow-rate output units).
 * Input values are the raw integers, shown with g_DPinput implied decimal places; display
 * values by 10^ the channel's decimal places, as IMDataClass and WriteUIValsForScalingAndOffsets
 * keep them. GetScaleOffset turns the points into the scale and offset the device uses, with the
 * formula IMDataClass uses when it reads them back: scale = (spanOut - zeroOut) / (spanIn - zeroIn),
 * offset = ceiling(spanOut - spanIn * scale). The static events reach every host: ValueChanged on
 * each edit, ControlsClicked on a click in the panel and DoneClicked on Done.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Define.ProductInfo;
using WorkBench.DataClasses;

namespace WorkBench.UserControls.Configurator
{
    public partial class ScalingOffsetUC : UserControl
    {
        public static event EventHandler ValueChanged;
        public static event EventHandler ControlsClicked;
        public static event EventHandler DoneClicked;

        public Measurement Channel = Measurement.Primary;
        public ScaleOffsetType gScaleOffsetType = ScaleOffsetType.NULL;

        // One for every instance: polling formats the live raw value with the inputs tab's, and the
        // conductance/pH calibration reads it with its own, so both must be the last loaded one.
        public int g_DPinput { get { return dpInput; } set { dpInput = value; } }
        private static int dpInput = 0;
        public int g_zeroPt1_In;
        public int g_zeroPt1_Out;
        public int g_spanPt2_In;
        public int g_spanPt2_Out;
        public ushort flowRate_outputUnits;
        public float kFactorRPM = 1.0f;

        /// <summary>
        /// Temperature of the pH probe in °C, kept up to date by ConductanceInputUC.
        /// </summary>
        public decimal phTempProbeValue = 25;

        private int g_DPoutput = 0;
        private float g_scalar = 1;
        private bool isLoading = false;

        public ScalingOffsetUC()
        {
            InitializeComponent();
        }

        public bool LoadUI(IMDataClass imData)
        {
            if (imData == null) return false;

            Channel = Measurement.Primary;
            // A pH module's live raw value is its measured mV, in whole mV.
            int dpIn = imData.imType == IMtype.COND_PH ? 0 : IMDataClass.GetDefaultDPFromSensorTypeAndRange(Solnonix.device, imData.sensorType, imData.sensorRange);
            LoadValues(imData.scaleOffsetType, dpIn, imData.decimalPlaces, imData.scalar,
                imData.zeroPt1_In, imData.zeroPt1_Out, imData.spanPt2_In, imData.spanPt2_Out,
                imData.flowCountRate_Kfactor_RPM, imData.flowRate_outputUnits, imData.sensorType, imData.sensorRange);
            return true;
        }

        public bool LoadUI(SecondaryDataClass secData)
        {
            if (secData == null) return false;

            Channel = Measurement.Secondary;
            int dpIn = IMDataClass.GetDefaultDPFromSensorTypeAndRange(Solnonix.device, secData.sensorType, secData.sensorRange);
            LoadValues(secData.scaleOffsetType, dpIn, secData.decimalPlaces, secData.scaleFactor.value,
                secData.zeroPt1_In, secData.zeroPt1_Out, secData.spanPt2_In, secData.spanPt2_Out,
                secData.flowCountRate_Kfactor_RPM, secData.flowRate_outputUnits, secData.sensorType, secData.sensorRange);
            return true;
        }

        private void LoadValues(ScaleOffsetType type, int dpIn, int dpOut, float scalar, int zeroIn, int zeroOut, int spanIn, int spanOut,
            float kFactor, ushort flowUnits, SensorType sensorType, SensorRange sensorRange)
        {
            isLoading = true;

            gScaleOffsetType = type;
            // A range without its own raw decimal places (conductance, pH) is read in display units.
            g_DPoutput = dpOut < 0 ? 0 : dpOut;
            g_DPinput = dpIn < 0 ? g_DPoutput : dpIn;
            g_scalar = scalar;

            // A span not entered yet starts at the sensor's full scale.
            if ((type == ScaleOffsetType.CUSTOM_INIT || type == ScaleOffsetType.TWOPOINT_INIT) && zeroIn == spanIn)
            {
                GetDefaultValues_Span(Solnonix.device.deviceType, sensorType, sensorRange, ref zeroIn, ref spanIn, ref zeroOut, ref spanOut);
                int dpAdjust = g_DPoutput - g_DPinput;
                zeroOut = (int)(zeroOut * (decimal)Math.Pow(10, dpAdjust));
                spanOut = (int)(spanOut * (decimal)Math.Pow(10, dpAdjust));
            }

            g_zeroPt1_In = zeroIn;
            g_zeroPt1_Out = zeroOut;
            g_spanPt2_In = spanIn;
            g_spanPt2_Out = spanOut;
            kFactorRPM = kFactor;
            flowRate_outputUnits = flowUnits;

            txtZeroIn.Text = FormatScaled(zeroIn, g_DPinput);
            txtSpanIn.Text = FormatScaled(spanIn, g_DPinput);
            txtZeroOut.Text = FormatScaled(zeroOut, g_DPoutput);
            txtSpanOut.Text = FormatScaled(spanOut, g_DPoutput);
            txtOnePtIn.Text = FormatScaled(zeroIn, g_DPinput);
            txtOnePtOut.Text = FormatScaled(zeroOut, g_DPoutput);
            txtKFactor.Text = kFactor.ToString(CultureInfo.CurrentCulture);
            cmbFlowUnits.SelectedIndex = flowUnits < cmbFlowUnits.Items.Count ? flowUnits : -1;
            txtRawVal.Text = "";
            txtRawVal_1pt.Text = "";

            SetupPanels();
            isLoading = false;
        }

        private void SetupPanels()
        {
            bool isSpan = gScaleOffsetType == ScaleOffsetType.CUSTOM_INIT || gScaleOffsetType == ScaleOffsetType.CUSTOM_SPAN;
            bool isLiveTwoPoint = gScaleOffsetType == ScaleOffsetType.TWOPOINT_INIT || gScaleOffsetType == ScaleOffsetType.TWOPOINT_CUSTOM;
            bool isOnePoint = gScaleOffsetType == ScaleOffsetType.ONEPOINT_INIT;
            bool isFlow = gScaleOffsetType == ScaleOffsetType.CUSTOM_FLOWCOUNT || gScaleOffsetType == ScaleOffsetType.CUSTOM_RPM || gScaleOffsetType == ScaleOffsetType.CUSTOM_FLOWRATE;

            pnlFactory.Visible = !(isSpan || isLiveTwoPoint || isOnePoint || isFlow);
            pnlSpan.Visible = isSpan || isLiveTwoPoint;
            pnlRawVal.Visible = btnCapturePt1.Visible = btnCapturePt2.Visible = isLiveTwoPoint;
            pnlOnePoint.Visible = isOnePoint;
            pnlFlow.Visible = isFlow;
            lblFlowUnits.Visible = cmbFlowUnits.Visible = gScaleOffsetType == ScaleOffsetType.CUSTOM_FLOWRATE;

            int y = 0;
            foreach (Panel pnl in new Panel[] { pnlFactory, pnlRawVal, pnlSpan, pnlOnePoint, pnlFlow, pnlDone })
            {
                if (!pnl.Visible) continue;
                pnl.Location = new System.Drawing.Point(0, y);
                y += pnl.Height;
            }
            this.Height = y;
        }

        /// <summary>
        /// Reads the entered values into the g_* fields and returns the scale and offset they give.
        /// Shows a message and returns false when a value is not a number or the two inputs are equal.
        /// </summary>
        public bool GetScaleOffset(ref float scalar, ref int offset)
        {
            switch (gScaleOffsetType)
            {
                case ScaleOffsetType.FACTORY:
                    scalar = 1;
                    offset = 0;
                    return true;

                case ScaleOffsetType.CUSTOM_INIT:
                case ScaleOffsetType.CUSTOM_SPAN:
                case ScaleOffsetType.TWOPOINT_INIT:
                case ScaleOffsetType.TWOPOINT_CUSTOM:
                    {
                        int zeroIn = 0, spanIn = 0, zeroOut = 0, spanOut = 0;
                        if (!ParseScaled(txtZeroIn.Text, g_DPinput, ref zeroIn) || !ParseScaled(txtSpanIn.Text, g_DPinput, ref spanIn) ||
                            !ParseScaled(txtZeroOut.Text, g_DPoutput, ref zeroOut) || !ParseScaled(txtSpanOut.Text, g_DPoutput, ref spanOut))
                        {
                            MyMessageBox.Show("Please enter a number in each point", MyMessageBox.Icons.CROSS, false);
                            return false;
                        }
                        if (zeroIn == spanIn)
                        {
                            MyMessageBox.Show("The two input points must differ", MyMessageBox.Icons.CROSS, false);
                            return false;
                        }
                        g_zeroPt1_In = zeroIn;
                        g_spanPt2_In = spanIn;
                        g_zeroPt1_Out = zeroOut;
                        g_spanPt2_Out = spanOut;

                        scalar = (float)((decimal)(spanOut - zeroOut) / (spanIn - zeroIn));
                        offset = (int)Math.Ceiling(spanOut - (spanIn * (decimal)scalar));
                        return true;
                    }

                case ScaleOffsetType.ONEPOINT_INIT:
                    {
                        int pointIn = 0, pointOut = 0;
                        if (!ParseScaled(txtOnePtIn.Text, g_DPinput, ref pointIn) || !ParseScaled(txtOnePtOut.Text, g_DPoutput, ref pointOut))
                        {
                            MyMessageBox.Show("Please capture the measured value and enter the value it should read", MyMessageBox.Icons.CROSS, false);
                            return false;
                        }
                        g_zeroPt1_In = pointIn;
                        g_zeroPt1_Out = pointOut;

                        // One point keeps the scale and moves the offset so the captured value reads as entered.
                        scalar = g_scalar;
                        offset = (int)Math.Ceiling(pointOut - (pointIn * (decimal)scalar));
                        return true;
                    }

                case ScaleOffsetType.CUSTOM_FLOWCOUNT:
                case ScaleOffsetType.CUSTOM_RPM:
                case ScaleOffsetType.CUSTOM_FLOWRATE:
                    {
                        float kFactor;
                        if (!float.TryParse(txtKFactor.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out kFactor) || kFactor <= 0)
                        {
                            MyMessageBox.Show("The K-factor must be a number greater than 0", MyMessageBox.Icons.CROSS, false);
                            return false;
                        }
                        kFactorRPM = kFactor;
                        if (cmbFlowUnits.SelectedIndex != -1) flowRate_outputUnits = (ushort)cmbFlowUnits.SelectedIndex;
                        return true;
                    }
            }
            return true;
        }

        /// <summary>
        /// pH calibration: the points are measured millivolts (input) against pH (display). Besides
        /// the scale and offset it keeps the last point's measured mV and the mV a perfect probe gives
        /// at the target pH (0 mV at pH 7, Nernst slope at the probe temperature when temperature
        /// compensation is on, else at 25 °C), both in whole millivolts.
        /// </summary>
        public bool GetPhScaleOffset(ref IMDataClass aData, bool tempCompensated)
        {
            if (!GetScaleOffset(ref aData.scalar, ref aData.offset)) return false;

            bool onePoint = gScaleOffsetType == ScaleOffsetType.ONEPOINT_INIT;
            int measured = onePoint ? g_zeroPt1_In : g_spanPt2_In;
            int targetPh = onePoint ? g_zeroPt1_Out : g_spanPt2_Out;

            decimal tempC = tempCompensated ? phTempProbeValue : 25m;
            decimal slope = 0.198416m * (tempC + 273.15m);      // mV per pH unit
            decimal targetMv = (7m - (targetPh / (decimal)Math.Pow(10, g_DPoutput))) * slope;

            aData.savedMeasuredPhMv = (short)measured;      // a pH module's raw value is in whole mV (LoadUI)
            aData.savedTargetPhMv = (short)Math.Round(targetMv);
            return true;
        }

        /// <summary>
        /// Full scale of a sensor range as its two default points: the range's low and high ends,
        /// scaled by the range's decimal places, with the display equal to the input.
        /// </summary>
        public static void GetDefaultValues_Span(DeviceType deviceType, SensorType sensorType, SensorRange sensorRange,
            ref int zeroIn, ref int spanIn, ref int zeroOut, ref int spanOut)
        {
            decimal low = 0, high = 0;
            switch (sensorRange)
            {
                case SensorRange.mA_0to20:
                case SensorRange.mA_0to20_flowRate: low = 0; high = 20; break;
                case SensorRange.mA_4to20:
                case SensorRange.mA_4to20_flowRate: low = 4; high = 20; break;
                case SensorRange.V_0to1: low = 0; high = 1; break;
                case SensorRange.V_0to5: low = 0; high = 5; break;
                case SensorRange.V_0to10:
                case SensorRange.V_0to10_flowRate: low = 0; high = 10; break;
                case SensorRange.V_0to18:
                case SensorRange.POT_0to18: low = 0; high = 18; break;
                case SensorRange.POT_0to1: low = 0; high = 1; break;
                case SensorRange.V_0to100mV:
                case SensorRange.V_0to100V: low = 0; high = 100; break;
                case SensorRange.mV_0to200: low = 0; high = 200; break;
                case SensorRange.V_neg10to30_DC: low = -10; high = 30; break;
                case SensorRange.V_neg10to10_DC: low = -10; high = 10; break;
                case SensorRange.V_300_DC:
                case SensorRange.V_300_AC: low = 0; high = 300; break;
                default: low = 0; high = 1; break;
            }

            int dp = IMDataClass.GetDefaultDPFromSensorTypeAndRange(Solnonix.device, sensorType, sensorRange);
            decimal mult = (decimal)Math.Pow(10, dp < 0 ? 0 : dp);
            zeroIn = zeroOut = (int)(low * mult);
            spanIn = spanOut = (int)(high * mult);
        }

        private static string FormatScaled(int value, int dp)
        {
            return ((decimal)value / (decimal)Math.Pow(10, dp)).ToString("F" + dp, CultureInfo.CurrentCulture);
        }

        private static bool ParseScaled(string text, int dp, ref int value)
        {
            decimal d;
            if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) return false;
            try
            {
                value = (int)Math.Round(d * (decimal)Math.Pow(10, dp));
            }
            catch (OverflowException) { return false; }
            return true;
        }

        #region Event Methods

        private void btnCapturePt1_Click(object sender, EventArgs e)
        {
            txtZeroIn.Text = txtRawVal.Text;
            Gen_Click(sender, e);
        }

        private void btnCapturePt2_Click(object sender, EventArgs e)
        {
            txtSpanIn.Text = txtRawVal.Text;
            Gen_Click(sender, e);
        }

        private void btnCaptureOnePt_Click(object sender, EventArgs e)
        {
            txtOnePtIn.Text = txtRawVal_1pt.Text;
            Gen_Click(sender, e);
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            if (DoneClicked != null) DoneClicked(this, EventArgs.Empty);
        }

        private void Gen_Click(object sender, EventArgs e)
        {
            if (ControlsClicked != null) ControlsClicked(this, EventArgs.Empty);
        }

        private void Gen_ValueChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            // Entered points turn the initial choice into a custom span, before the host takes gScaleOffsetType on Done.
            if (gScaleOffsetType == ScaleOffsetType.CUSTOM_INIT) gScaleOffsetType = ScaleOffsetType.CUSTOM_SPAN;
            if (gScaleOffsetType == ScaleOffsetType.TWOPOINT_INIT) gScaleOffsetType = ScaleOffsetType.TWOPOINT_CUSTOM;
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        #endregion
    }
}
