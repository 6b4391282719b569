namespace WorkBench.RegMaps
{
    public class RegMap_IM
    {
        public static int aux1 = 18;
        public static int aux3 = 22;

        // "chosen" below: no code or register map shows the address; it was picked to collide
        // with no other register the program uses.
        // Zen module window: module register 400xx is read at 400xx - 36929 after RegMap_Zen16.modules_command
        public static int su1 = 3144;               // 40073: sensor type, 40074: sensor range
        public static int extraAnalogSetup = 3148;  // 40077: bit 0 temperature scale, bits 1-2 sampling rate
        public static int filterTime = 3147;        // 40076
        public static int cjcGain = 3200;           // 40129
        public static int linTable1st = 3327;       // 40256
        public static int sensorErr = 3085;         // 40014
        public static int outputMaxMin = 3082;      // 40011: max, 40012: min
        public static int offsetTrim = 3098;        // 40027
        public static int offsetTrim2 = 3103;       // chosen: 40032, second input of a quad mA module
        public static int scalingAux1st = 3099;     // 40028
        public static int engUnitsStart = 8620;     // chosen: + channel, mains voltage of current sensor inputs

        // Transmitter / P2P modules addressed directly (module register 400xx at 400xx - 40001)
        public static int su1_Transmit = 8;         // processed input value (RegMap_MerlinSentry.processedValue)
        public static int activeModuleSU = 9;       // raw input value (RegMap_MerlinSentry.rawValue)
        public static int outputPost = 12;          // chosen: output DAC value
        public static int cjc1 = 36;                // chosen: 4 cold junction registers (36..39), after the output scaling block 27..35
        public static int extCJC = 40;              // chosen: cold junction read from station 201
        public static int statusFlag = 41;          // chosen: loop power status flags
        public static int bInd_StatFlag_NotPowered = 0;     // chosen

        public int nimbusNamesStart = 16956;
        public int nimbusUnitsStart = 17528;
        public int modularNamesStart = 16392;
        public int modularUnitsStart = 17408;
        public RegMap_IM() 
        {
        }

    }
}
