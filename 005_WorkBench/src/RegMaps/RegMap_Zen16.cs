using ModbusRegisterInfo;

namespace WorkBench.RegMaps
{
    class RegMap_Zen16
    {
        public static int firmware = 4105;

        public static int supplyVoltage = 1290;	// <15.56V is the absolute minimum - for a Zen6, <17.6V is the minimum for normal operation
        public const int serialNumber = 540;

        // Communication Bridge Registers
        public static int portSettings = 8206;
        public static int portStationIDs = 8210;
        public static int portModes = 8214;			// Contains 4 four bit fields stating each port's protocol
        public static int port1Flags = 8221;
        public static int bInd_Port1IsTCP = 1;
        public static int bInd_ResetXPort = 2;
        public static int xport_IPv4_Address = 4648;
        public static int xport_IPv4_Mask = 4651;
        public static int xport_IPv4_Gateway = 4654;
        
        // Reset xPort Register
        public static int xportReset = 8221;
        public static int xportResetBitInd = 2;

        // Reset EEPROM memory
        public static int memoryReset = 16558;          // Write 3 into here to reset the memory!!!
        public static int lockReg = 16818;

        // Port information
        public static int serialPortNumInUse = 8218;

        // OEM stuff
        public static int oemControl = 8512;
        public static int baseMacro = 16820;
        public static int customMacro = 16824;
        public static int rioConnected = 8429;
        public static int macroAux_16bit = 5159;

        public static int macroDisable = 12271;

        // Model register
        public static int modelRegister = 8436;


        #region Power Control

        // Power Control Register(8203)
        public static int powerControlFlags = 8203; // 0 Reg-Bank, 1 Module-Bank, 2 Logic-OR, 3 Logic Fast Response, 4 Module Multi-Scan, 5 Smart Sense(ZenMini), 6 Presence Detect(ZenMini), 7 PSU Detect, 8 Breadboard Mode
        // Settings for power control flags
        // Power Supply Unit Detection
        public static int bInd_PSUDetected = 7;

        // Shutdown Interval

        public static int shutdownIntv = 6128;
        public static int shutdownInterval = 4761;

        #endregion

        // Relay Configuration
        public static int relaySource_DIs_Start = 32769;
        public static int relaySource_SPs_Start = 113;
        public static int relaySource_SP_ORs_Start = 257;

        // Relay Module
        public static int relayModule_LogicalORs = 4662;
        public static int outputModule_CurrentValue = 40001;
        public static int relayEnableMask = 32010;
        public static int moduleTarget_Offset = 36928;

        // Calibration Lock
        public static int calibrationLockTimer = 8438;
        public static int lastCalibratedPCID = 16812;

      public static int dls_StartMonth = 8530;
      public static int dls_StartDay = 8532;
      public static int dls_StartRecurrence = 8534;
      public static int dls_StartTime = 4658;
      public static int dls_EndMonth = 8531;
      public static int dls_EndDay = 8533;
      public static int dls_EndRecurrence = 8535;
      public static int dls_EndTime = 4659;
      public static int dls_Offset = 8536;

      public static int modules_SaveFlash = 3146;

      public static int digitalInputsGlobalState = 8200;
      public static int digitalInputsGlobalStateBit = 7;

      public static int configChangedFlags = 6121;
      public static int errorStatus = 8434;
      public static int errorThreshold = 8435;

      // "chosen" below: no code or register map shows the address; it was picked to collide
      // with no other register the program uses.
      // Module select: the input/output module written here is the one shown in the module
      // window (module register 400xx at 400xx - 36929). IMDataClass and SecondaryDataClass write 8223 for it.
      public static int modules_command = 8223;
      public static int channelCommand = 8223;

      // Module window registers (read after modules_command)
      public static int cal_refMv = 3086;             // 40015: refMV, -, tempMv, resistance
      public static int ph_measured_mV = 3100;        // 40029 (measuredMvPropOffset in WriteAlteredConductance)
      public static int serialNumber_LSW = 3264;      // 40193 (LSW), 40194 (MSW): module serial, as Device.GetTransmitterSerial reads it

      // Decimal places: modules at dp_offset + channel, onboard (Nimbus) at dp_4 (+channel, channel 3 at dp_4)
      public static int dp_offset = 8319;
      public static int dp_4 = 8556;

      // Filter time of the onboard (Nimbus) inputs 1, 2 and 3 (as IMDataClass reads them)
      public static int filterTime_1 = 8308;
      public static int filterTime_2 = 8309;
      public static int filterTime_3 = 8422;

      // Live values, 2 registers each (data log source register = address + 1, see DataLogHelper)
      public static int ku1_start = 644;              // input module 1 display value
      public static int nimbus_ku1_start = 762;       // onboard inputs: channel 3, 1, 2
      public static int ip_cfg_1_4 = 4591;            // input module status, one register per module
      public static int nimbus_activeStatus = 8612;   // chosen: onboard input status, 3 registers
      public static int adu_start = 796;              // chosen: onboard raw values at adu_start + channel * 2
      public static int diExtValues = 524;
      public static int accIntegralHire = 288;
      public static int aux1_low = 314;

      // Totalisers (+ channel, as TotDataClass reads them)
      public static int accUserRegStart = 4255;
      public static int accSelectOutput = 4606;
      public static int flowTotalCutoff = 4616;
      public static int flowRateSelect = 7209;        // + (channel - 1)

      // Setpoints (+ channel, as SPDataClass reads them)
      public static int makeDelayTimes_regBase = 4157;
      public static int breakDelayTimes_regBase = 4173;
      public static int resetDestinationSource_1st = 8243;
      public static int resetTrigger_1st = 8291;
      public static int resetDestination_1st = 4189;
      public static int dstValues_1st = 426;          // + channel * 2
      public static int setpointStates = 8501;        // chosen: bit n = setpoint n+1 state

      // Pseudo/secondary source of each module (+ channel), read back as AltModuleConfig at 8580
      public static int modulePseudoSource_1st = 8579;

      // Analogue output setup (octal), read by Device at 8194
      public static int analogSetup = 8194;

      // Status
      public static int status_ModuleDI = 8502;       // chosen: bit n = digital input n+1
      public static int status_RTCboardTypes = 8503;  // chosen: bit 7 set = no RTC board

      // Time: sec, min, hour, day of week, day, month, year (Device.ReadTimeAndSetDiff reads 8237)
      public static int time = 8237;
      public static int dls_StartSecond = 8237;       // WriteTime writes the clock block here
      public static int secondsSinceMidnight = 8504;  // chosen
      public static int generalTimeZoneOffset = 8505; // chosen: general offset, bfTimeZoneOffset follows it
      public static int bfTimeZoneOffset = 8506;
      public static int bfTimeZoneName = 16796;       // Device reads the time zone name here

      // Logging
      public static int logSetup = 8199;              // Device.ReadLoggingSetup reads it
      public static int logSources = 4274;            // 32 source registers, Device reads the list here
      public static int logCurve1stAddr = 4770;       // second bank (RegMap_DataLogging.firstLogRegBank2)
      public static int logSpace = 8610;              // chosen: log capacity LSW, MSW
      public static int logSpaceLen = 2;

      // Identification
      public static int firmwareDeviceDescription_start = 16800;  // chosen: free text slot
      public static int hardwareDeviceDescription_start = 16802;  // Device.StampProductCode writes the product code here

      // Zigbee (as Device.ReadGenericConfigData_Zigbee and the MARON_DI read use them)
      public static int zigbeeParam0 = 400;           // power region (high byte), enable bit 15, power (low byte)
      public static int zigbeeStatus0 = 15;           // bits 4-6: P2P-O delay
      public static int zigbeeEUI64 = 7;              // mesh ID, 8 registers
    }
}
