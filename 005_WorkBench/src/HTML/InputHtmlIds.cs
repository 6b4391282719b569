
/*
 * Holds the string ids that the HTML help and wiring lookups return or refer to: wiring-image ids
 * for each input kind, field ids for the tab wizard and configuration pages, and
 * conductance/pH/ORP field ids. HTMLHelper.GetWiringImageFromSensorInfo returns many of the wiring
 * ids directly. GetInputIds gathers the input ids into one array.
 */
namespace WorkBench.HTML
{
    /// <summary>
    /// Because these are const, their values are compiled into every place that uses them.
    /// </summary>
    internal static class InputHtmlIds
    {
        public const string tc = "input_Temp_TC";
        public const string rtd = "input_Temp_RTD";
        public const string ntc = "input_Temp_NTC";
        public const string mA = "input_mA_0or4to20";
        public const string mA_2 = "input_mA_Trans2_0or4to20";
        public const string mA_3 = "input_mA_Trans3_0or4to20";
        public const string mA_4 = "input_mA_Trans4_0or4to20";
        /// <summary>
        /// mV_0to200 and V_0to100mV both map to this id in HTMLHelper.
        /// </summary>
        public const string _200mV = "input_mV_neg200to200_DC";
        public const string neg100mVto1V = "input_V_neg100mVto1V_DC"; //only in xmtrs
        public const string _1V = "input_V_neg200mVto1V_DC";
        public const string _0to10V = "input_V_0to10_DC";
        public const string _0to5V = "input_V_0to5_DC";
        public const string _0to10V_2 = "input_V_Trans2_0to10_DC"; //only in xmtrs
        public const string _0to10V_3 = "input_V_Trans3_0to10_DC"; //only in xmtrs
        public const string _0to10V_4 = "input_V_Trans4_0to10_DC"; //only in xmtrs
        public const string neg10to10V = "input_V_neg10to10_DC"; //only in xmtrs
        public const string neg10to10V_3 = "input_V_Trans3_neg10to10_DC"; //only in xmtrs
        public const string neg10to10V_4 = "input_V_Trans4_neg10to10_DC"; //only in xmtrs
        public const string neg10to30V = "input_V_neg10to30_DC";
        public const string _0to18V = "input_V_0to18_DC";
        /// <summary>
        /// HTMLHelper returns this id for SensorRange.V_0to100V.
        /// </summary>
        public const string _0to50V = "input_V_0to50_DC";
        public const string _300VDC = "input_V_0to300_DC";
        public const string fastCtr = "input_FastCtr";
        public const string debouncedCtr = "input_DebouncedCtr";
        public const string flowCount = "input_FlowCount";
        /// <summary>
        /// The text must stay equal to what HTMLHelper builds by joining "input_" with the pulse
        /// range name, because HTMLHelper builds that string instead of reading this constant.
        /// </summary>
        public const string freqGen = "input_FreqGen";
        /// <summary>
        /// The _EXC variants appear in GetInputIds, but GetWiringImageFromSensorInfo never returns
        /// them.
        /// </summary>
        public const string freqGen_EXC = "input_FreqGen_withEXC";
        public const string flowRate = "input_FlowRate";
        public const string flowRate_EXC = "input_FlowRate_withEXC";
        public const string rpm = "input_RPM";
        public const string rpm_exc = "input_RPM_withEXC";
        public const string pot_ID = "input_Potentiometer";
        public const string pot_less1 = "input_Pot_0-1kohm";
        public const string pot_1to4 = "input_Pot_1-4kohm";
        public const string pot_4to20 = "input_Pot_4-20kohm";
        /// <summary>
        /// The transmitter builder writes the same text as these two values as literals for its
        /// current ranges.
        /// </summary>
        public const string current_010 = "input_ACCS_V_0to10";
        public const string current_420 = "input_ACCS_mA_4to20";
        public const string pressure = "input_Pressure";
        public const string quad_process = "input_quad_process";
        //P2P
        public const string p2pClamping = "clamping";
        public const string atten = "input_define-attenuator";
        
        //--------------------------------------------------
        //          TAB GUI wizard and Config HTML ids
        //--------------------------------------------------
        public const string chanName = "channel-name";
        public const string engUnits = "engineering-units";
        public const string engUnits_ACCS = "engineering-units-accs"; // Sentry Current Input
        public const string engUnits_Flow = "engineering-units-flow"; // PulseRate Sensors
        public const string sensorFail = "sensor-fail";
        public const string offsetTrim = "offset-trim";
        public const string filterTime = "filter-time-constant";
        public const string jumpRange = "jumpRange";
        public const string jumpRangeLo = "jumpRangeLo";
        /// <summary>
        /// Same value as p2pClamping, so a lookup by value cannot tell the two apart.
        /// </summary>
        public const string clamping = "clamping";
        public const string lin = "linearization";
        public const string zero = "zero";
        public const string samplingRate = "sampling_rate";
        public const string tempScale = "temp-scale";
        public const string sensorTypeTC = "sensor-type-tc";
        public const string sensorTypeRTD = "sensor-type-rtd";
        public const string sensorTypeNTC = "sensor-type-ntc";
        public const string mAFlowRate ="ma-flow-rate";
        public const string VFlowRate = "v-flow-rate";
        public const string decimalPlaces = "decimal-places";
        public const string heading420 = "heading-420";
        public const string heading0420 = "heading-0420";
        public const string scalingOffset = "scaling-offset";
        public const string kFactor = "K-factor";
        /// <summary>
        /// kFactorNote and pprNote share the "input_" prefix of the wiring ids, but GetInputIds
        /// does not include them.
        /// </summary>
        public const string kFactorNote = "input_K-factor";
        public const string ppr = "PPR";
        public const string pprNote = "input_PPR";
        public const string factoryDefault = "factory-default";
        public const string customScaling = "custom-scaling";
        public const string twoPoint = "two-point";
        public const string display = "display";
        public const string bright = "brightness";
        /// <summary>
        /// Same value as decimalPlaces above, so either name yields "decimal-places".
        /// </summary>
        public const string dp = "decimal-places";
        public const string autoRanging = "auto-ranging";
        public const string outputRetrans = "output-retrans";
        //P2P
        public const string outputFailState_Merlin = "fail-state";
        public const string outputScaling_Merlin = "output-scaling";

        //IM types
        public const string conductance = "input_conductance";
        public const string ph_probe = "input_ph";
        public const string orp = "input_ORP";
        public const string conductance_probe_temp = "input_Conductance_Probe_Temp";

        //Conductance
        public const string cellConstant = "conductance_cellConstant";
        public const string temperatureCoefficient = "conductance_temperatureCoefficient";

        public const string temperatureCompensation_cond = "conductance_temperatureCompensation";
        public const string conductanceLinearizationTable = "conductance_linearizationTable";

        public const string temperatureCompensation_ph = "ph_temperatureCompensation";

        public const string normalizedTemperature   = "conductance_normalizedTemperature";
        public const string conductanceCalibration  = "conductance_calibration";
        public const string conductanceRange        = "conductance-range";

        /// <summary>
        /// HTMLHelper returns this for IMtype.PSEUDO. Unlike the other input ids it has a hyphen,
        /// not an underscore, after "input".
        /// </summary>
        public const string pseudoInput = "input-pseudo";

        /// <summary>
        /// Builds a new 43-element array on each call, so changes a caller makes to it do not
        /// affect later calls. It holds the wiring ids, atten, the IM ids and samplingRate.
        /// pot_less1, pot_1to4, pot_4to20 and the other field ids are not included.
        /// </summary>
        public static string[] GetInputIds()
        {
            return new string[] { tc, rtd, ntc, mA, mA_2, mA_3, mA_4, _200mV, neg100mVto1V, _1V, _0to10V, _0to5V,
                _0to10V_2, _0to10V_3, _0to10V_4, neg10to10V, neg10to10V_3, neg10to10V_4, neg10to30V, _0to18V, _0to50V, _300VDC,
                fastCtr, debouncedCtr, flowCount, atten, freqGen, freqGen_EXC, flowRate, flowRate_EXC, rpm, rpm_exc, pot_ID,
                current_010, pressure, current_420, conductance, ph_probe, orp, conductance_probe_temp,pseudoInput,quad_process, samplingRate};
        }
    }
}
