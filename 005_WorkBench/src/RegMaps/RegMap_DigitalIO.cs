/*
 * Register addresses for digital I/O type, output scheme, status, bit image, names and module
 * routing. They are mutable static fields, not constants.
 */
using ModbusRegisterInfo;

namespace WorkBench.RegMaps
{
    class RegMap_DigitalIO
    {
        public static int dIOTypeLive = 8428;
        public static int dIOTypeFactory = 8429;
        public static int outputScheme = 8431;
        /// <summary>
        /// Holds the same address as RegMap_Zen16.configChangedFlags, so both names refer to one
        /// register.
        /// </summary>
        public static int configChanged = 6121;

        public static int dIOModuleFW = 8573;

        // Input Status 
        public static int inputStatus = 4457;
        public static int outputStatus = 4451;

        // Output Bit Image
        public static int outputBitImage = 4762;

        public static int inputNamesStart = 16960;

        public static int inputModule1ToDCS = 6061;
        public static int inputModule2ToDCS = 6046;

        public static int outputNamesStart = 17024;

        public static int outputModule1ToDCS = 6044;
        public static int outputModule2ToDCS = 6042;
    }
}
