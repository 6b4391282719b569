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
    }
}
