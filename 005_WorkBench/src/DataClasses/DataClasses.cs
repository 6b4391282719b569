using System;

namespace WorkBench.DataClasses
{
    /// <summary>
    /// This enum lists the main types of the device a sensor port can be configured for
    /// </summary>
    public enum RemIO_LinkType
    {
        /// <summary>
        /// The device is using an RS485 link
        /// </summary>
        RS485,
        /// <summary>
        /// The device is using Cloud/LAN capabilities
        /// </summary>
        CLOUD_LAN,
        /// <summary>
        /// The device is using Wireless/LAN capabilities
        /// </summary>
        WIRELESS_LAN,
        /// <summary>
        /// The device does not have a link
        /// </summary>
        NULL,
    }

    /// <summary>
    /// Enum of the types of sensor supported by the MerlinX
    /// </summary>
    public enum SPTypes
    {
        // device types
        UNKNOWN, // must have this for default value
        USB_ONLY,
        RS485,
    }

    /// <summary>
    /// this is an enumerations of the difference sensor alarm functions
    /// </summary>
    public enum SPalarmFunction
    {
        // alarm functions
        ABOVE,
        BELOW,
        ABOVE_HYST,
        BELOW_HYST,
        BETWEEN,
        OUTSIDE,
    }

    /// <summary>
    /// this is an enumerations of the different sensor control functions
    /// </summary>
    public enum SPcontrolFunction
    {
        // control functions
        ON_OFF_BELOW,
        ON_OFF_ABOVE,
        PUMP_ALT_FILL,
        PUMP_ALT_DRAIN,
        PUMP_ALT_BACKUP_FILL,
        PUMP_ALT_BACKUP_DRAIN,
        HEAT_COOL,
    }

    /// <summary>
    /// this is an enumerations of the difference sensor delay modes
    /// </summary>
    public enum SPdelayMode
    {
        // delay modes
        OFF,
        HYSTERESIS,
        DEVIATION,
        PID,
    }

    /// <summary>
    /// this is an enumerations of the difference sensor delay types
    /// </summary>
    public enum SPdelayType
    {
        // delay types
        OFF,
        NORMAL,
        ONE_SHOT,
        PULSE,
        REPEAT,
        NEGITIVE_ONE_SHOT,
        NEGITIVE_PULSE,
        NEGITIVE_REPEAT,
    }

    /// <summary>
    /// this is an enumerations of the different sensor modes
    /// </summary>
    public enum SPmode
    {
        BASIC,
        CONTROL,
        ALARM,
        RESET,

        // Merlin/Sentry: setpoint mode 1 is the alarm mode (bit 0 of spIndAux set reads as ALARM)
        SP_MODE_1 = ALARM,
    }

    /// <summary>
    /// this is an enumerations of the difference sensor reset functions
    /// </summary>
    public enum SPresetFunction
    {
        // reset functions
        TIME,
        DI_A,
        DI_B,
        DI_C,
        DI_D,
    }

    /// <summary>
    /// this is an enumerations of the difference sensor reset triggers
    /// </summary>
    public enum SPresetTrigger
    {
        // reset functions
        DISABLED,
        MAKE,
        BREAK,
        BOTH,
        ENERGIZED,
    }

    /// <summary>
    /// This defines the device sample rates supported by the MerlinX
    /// </summary>
    public enum SamplingRate
    {
        NORMAL,
        FAST,
        FASTER,
        FASTEST,
    }

    /// <summary>
    /// This enum contains the types of scaling/offset cals the device supports
    /// </summary>
    public enum ScaleOffsetType
    {
        // Fixed cal options
        FACTORY,

        // Manual options
        CUSTOM_INIT,
        CUSTOM_SPAN,
        CUSTOM_COUNTERGEN,
        CUSTOM_FLOWCOUNT,
        CUSTOM_FLOWRATE,
        CUSTOM_RPM,

        // Sensor available cals
        ONEPOINT_INIT,
        TWOPOINT_INIT,
        TWOPOINT_CUSTOM,
        CURRENT_SENSOR,

        NULL,

        // no custom scaling: the factory 1:1 scaling
        NONE = FACTORY,
    }

    /// <summary>
    /// Enum of the types of sensor failure conditions supported by the MerlinX
    /// </summary>
    public enum SensorFail
    {
        LOW,
        HIGH,

        // transmitter output fail state names
        Min = LOW,
        Max = HIGH,
        NO_FAIL = 2,
    }

    /// <summary>
    /// Enum of the types of sensor ranges supported by the MerlinX
    /// </summary>
    public enum SensorRange
    {
        //// Temperature ranges ////
        // TC2
        J,
        K,
        R,
        S,
        T,
        // TC1
        B,
        N,
        E,
        // RTD2
        PT100_1dp,
        PT1000_1dp,
        // RTD1
        PT100_2dp,
        PT1000_2dp,
        // NTC2
        NTC_1 = 47,
        NTC_2,
        // NTC1
        NTC_SHS_A5 = 56,
        // DIN/JIS
        PT100_1dp_DIN = 51,
        PT100_1dp_JIS,
        PT100_1dp_CN10,
        PT1000_1dp_DIN,
        PT1000_1dp_JIS,

        //// mA ranges ////
        mA_0to20 = 12,
        mA_4to20,

        //// V ranges ////
        V_0to1,
        V_0to10,
        V_0to18,
        V_0to5,
        V_0to100mV = 49,
        V_0to100V,
        mV_0to200 = 18,
        V_neg10to30_DC = 39,
        V_neg10to10_DC,
        V_300_DC,
        V_300_AC,

        //// Pulse ranges ////
        CountFast = 19,
        CountDebounced,
        FreqGen,
        FlowCount,
        mA_0to20_flowRate = 35,
        mA_4to20_flowRate,
        V_0to10_flowRate,
        FlowRate = 23,
        RPM,

        //// Potentiometer ranges ////
        POT_0to18,
        POT_0to1,
        POT_MODE_1 = 43,
        POT_MODE_2,
        POT_MODE_3,

        //// Current ranges ////
        Current_010_100 = 27,
        Current_010_150,
        Current_010_200,
        Current_420_100,
        Current_420_150,
        Current_420_200,
        Current_420L_010 = 57,
        Current_420L_020,
        Current_420L_050,

        //// Attenuation ranges ////
        Atten_1dp = 33,
        Atten_2dp,

        //// Pressure ranges ////
        Pressure = 38,

        //// MERLIN_MAINS_FREQ ////
        MAINS_FREQ_MERLIN = 46,

        UNSUPPORTED = 60,
        NULL,

        // names used by the input screens
        HzRpmFast = CountFast,
        HzRpmDebounced = CountDebounced,
        FlowRate_mm = mA_0to20_flowRate,    // the three analogue flow-rate ranges
        FlowRate_MGD = mA_4to20_flowRate,
        FlowRate_LGD = V_0to10_flowRate,
        RTD100_DIN = PT100_1dp_DIN,
        RTD100_JIS = PT100_1dp_JIS,
        RTD1000_DIN = PT1000_1dp_DIN,
        RTD1000_JIS = PT1000_1dp_JIS,
        FlowTotalizer = 62,
        Totalizer = 63,
        V_0to2 = 64,
        _0_24mA = 65,
        _24mA_to__25mA = 66,
        _0_25mA = 67,

        UNINITIALIZED = 0xFFFF,
    }

    /// <summary>
    /// This defines the sensor sources for the system. The combined list of:
    /// 
    /// MERLIN_AUX_SENSOR_MAP_VALUES
    /// MERLIN_COMS_SENSOR_MAP_VALUES
    /// 
    /// </summary>
    public enum SensorSource
    {
        AUX1,
        AUX2,
        AUX3,
        AUX4,
        AUX5,
        AUX6,
        AUX7,
        AUX8,
        AUX9,
        AUX10,
        AUX11,
        AUX12,
        AUX13,
        AUX14,
        AUX15,
        AUX16,

        SEC1,
        SEC2,
        SEC3,
        SEC4,
        SEC5,
        SEC6,
        SEC7,
        SEC8,
        SEC9,
        SEC10,
        SEC11,
        SEC12,
        SEC13,
        SEC14,

        // Always the last because it means none.
        NONE,
    }

    /// <summary>
    /// This is enum of supported sensor statuses
    /// </summary>
    public enum SensorStatus
    {
        OK,
        ERROR,
        UNRILIABLE,
    }

    /// <summary>
    /// This is the enum of supported sensor types for the system
    /// </summary>
    public enum SensorType
    {
        TEMPERATURE,
        TC,
        RTD,
        mA,
        V,
        PULSE,
        // 5x-inputs
        POT, Current, Atten, NTC, Pressure,

        NULL,
    }


    /// <summary>
    /// This defines MerlinX sensor type configurations for the Digital Input sensors
    /// </summary>
    public enum SensorTypeDI
    {
        STATUS,
        GENCOUNTER,
        GENFREQ,
        FLOW_COUNT,
        FLOW_RATE,
        RPM,

        UNSUPPORTED,

        // names used by DIDataClass and DataOverview
        SWITCH = STATUS,
        COUNT_FAST = GENCOUNTER,
        HZ = GENFREQ,
        COUNT_DEBOUNCED = 7,
    }

    /// <summary>
    /// This defines the server update modes
    /// </summary>
    public enum Server_Update_Mode : byte
    {
        CUSTOM_DEVWISE_FORMAT,
        DEVWISE,
        FTP_NEW,
        FTP_APPEND,

        NULL = 0xFF,
    }

    /// <summary>
    /// This defines the TLS security types
    /// </summary>
    public enum TLS_Type
    {
        NONE,
        NO_AUTH,
        CA_CERT_AUTH_OPTIONAL,
        CA_CERT_AUTH_MANDATORY,
        CA_CERT_AND_USER_CERT,
    }

    /// <summary>
    /// This defines the TLS security types of the modem
    /// </summary>
    public enum TLS_Type_Modem
    {
        NONE,
        SEC_NO_AUTH,
        SEC_SERVER_AUTH,
        SEC_SERVER_AND_CLIENT_AUTH,
    }

    /// <summary>
    /// This defines the temperature scales
    /// </summary>
    public enum TemperatureScale
    {
        DEG_C,
        DEG_F,

        Celsius = DEG_C,
        degC = DEG_C,
    }

    /// <summary>
    /// This defines the WiFi modes
    /// </summary>
    public enum Wifi_Mode
    {
        DISABLED,
        STATION,
        ACCESS_POINT,
        DUAL,
        TEMPORARY_AP,
        TEMPORAY_DUAL,

        UNKNOWN = 6,
    }

    /// <summary>
    /// This defines the wireless power regions
    /// </summary>
    public enum WirelessPowerRegion
    {
        NONE,
        NZ_AUS,
        USA,
        EUROPE,
        SA,
    }
}
