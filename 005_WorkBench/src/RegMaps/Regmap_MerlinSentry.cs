namespace WorkBench.RegMaps
{
    class RegMap_MerlinSentry
    {
// 13 	Input Module firmware version x100
// 72 	Setup 1. Continuous Mode. 
// 76	Setup 3. AO Mode
// 74   Save Flash = 1
// 75   Filter Time
// 76   spaFlags1

        public static int inputFirmware = 15;
        public static int su1 = 72;
        public static int su3 = 76;
        public static int saveFlashInput = 74;
        public static int filterTime = 75;
// 09 	Input module RAW value
// 08 	Input module processed value
// 13 	Sensor status

       public static int sensorErr = 13;
       public static int outputMaxMin = 10;
       public static int cjcGain = 144;
       public static int linTable1st = 255;
       public static int scalingAux1st = 27;
       public static int rawValue = 9;
       public static int processedValue = 8;

        /* Display Module *******************************/

        public static int productID = 1024;     // Display Product Number
        public static int displayFirmware = 1025;
        public static int serial = 1026;

       public static int saveFlashDispGen = 1029;
       public static int displayMode = 1031;
       public static int displayStatus = 1032;
       public static int rawChar = 1034;
       public static int displayValue = 1036;
       public static int scale = 1038;
       public static int offset = 1040;
       public static int offsetTrim = 1041;
       public static int dp = 1042;
       public static int brightness = 1043;
       public static int setpoints = 1044;

       /*  ouput module */
       public static int output_mA = 1064;
       public static int outputValue = 1068;
       public static int DACSetup = 1070;
       public static int generalSetup = 1071;

       // 0. SP operating mode; 1. SP Direction; 2. Enable SP-A; 3. Latch mode; 4. Pending alarm; 5. Delay Active; 6. SP Status; 7. Fail High; 8. Reset;  9. SPA ACK; 10. Save Registers to Flash

       /*  Both : spa Individual */
       public static int spIndAux_Merlin = 1072;
       public static int output_mv_Sentry = 1076;
       public static int spIndAux_Sentry = 1200;      // Setpoint A Indiv: 0. Sp High/Low; 1. SP Direct; 2. Enable SP A; 3 Latch; 4. Alarm; 5. Delay; 6. Status; 7. SP 1 FH



        // Hardware Modules
       public static int hwModules = 1028;

       // enable taring on startup
       public static int bInd_enableTare = 0;
       public static int bInd_saveTare = 1;
       public static int bInd_DACMode0 = 0;
       public static int bInd_DACMode1 = 1;
       public static int bInd_FailHigh = 7;       // 7 Fail High

    }
}
