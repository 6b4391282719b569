/*
 * The Overview tab of the Zigbee ToolBox node: node information with its underline and a safety
 * warning panel. LoadUI and EnableApply come from BaseTabClassUC.
 */
using WorkBench.DataClasses;

namespace WorkBench.UserControls.Configurator
{
    public partial class Overview_ZigbeeUC : BaseTabClassUC
    {
        public Overview_ZigbeeUC()
        {
            InitializeComponent();
            loadingText = "Overview";
        }
    }
}
