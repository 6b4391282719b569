namespace WorkBench.ComClasses
{
    public class ConfigPollingInfo
    {
        public string pcID = "";
        public WorkBench.Tab currTab = WorkBench.Tab.NULL; //auto ready to start polling but doesn't have a tab enabled.
        public bool pnlScalingOffsetsVisible = false; // only concerned with the first one for polling.
        public string inputsChannel = "1";
        public WritePendingFlag modemWiFiDynDNSResetPending = new WritePendingFlag();
        public bool overviewLiveDataVisible = false;
        public ConfigPollingInfo()
        {

        }
    }
}
