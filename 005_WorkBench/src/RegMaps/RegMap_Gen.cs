namespace WorkBench.RegMaps
{
    public class RegMap_Gen
    {
        /// <summary>
        /// Bit indexes in controlFlags
        /// </summary>
        public static int bInd_ControlFlags_SaveFlash = 0; // save to flash

        /// <summary>
        /// 16bit flag register
        /// </summary>
        public static int controlFlags = 74;

        // IoT G3 has 4 different Denotate registers for the "2. Cloud Service Status" 
        public int spCloudStatus = Solnonix.device.isZenIotG3 ? 6066 : 5132;
        public int diCloudStatus = Solnonix.device.isZenIotG3 ? 6067 : 5133;
        public int doCloudStatus = Solnonix.device.isZenIotG3 ? 6068 : 5134;
        public int gpCloudStatus = Solnonix.device.isZenIotG3 ? 6069 : 5135;
    }
}
