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

        /// <summary>
        /// Writing 1 saves to flash (bit bInd_ControlFlags_SaveFlash of controlFlags)
        /// </summary>
        public static int saveChanges = 74;

        // Input module status block, one register per module (as Device reads 4591)
        public static int imValStart = 4591;
        public static int imValLen = 16;
        public static int imValLen_bInd_Active = 0;     // chosen: bit 2 is "not present", bit 0 taken as active

        // IoT G3 has 4 different Denotate registers for the "2. Cloud Service Status" 
        public int spCloudStatus = Solnonix.device.isZenIotG3 ? 6066 : 5132;
        public int diCloudStatus = Solnonix.device.isZenIotG3 ? 6067 : 5133;
        public int doCloudStatus = Solnonix.device.isZenIotG3 ? 6068 : 5134;
        public int gpCloudStatus = Solnonix.device.isZenIotG3 ? 6069 : 5135;
    }
}
