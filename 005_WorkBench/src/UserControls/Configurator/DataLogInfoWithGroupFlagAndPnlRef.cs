/*
 * Bundles a data log type description with a group flag and a Windows Forms panel, all public
 * fields set by the constructor.
 */
using System.Windows.Forms;

namespace WorkBench.UserControls.Configurator
{
    class DataLogInfoWithGroupFlagAndPnlRef
    {
        public bool isGroup;
        public DataLogReader.DataLogTypeInfo dataLogTypeInfo;
        public Panel pnl;
        
        /// <summary>
        /// Arguments are stored without checks, so null is accepted.
        /// </summary>
        public DataLogInfoWithGroupFlagAndPnlRef(DataLogReader.DataLogTypeInfo dataLogTypeInfo, bool isGroup, Panel pnl)
        {
            this.dataLogTypeInfo = dataLogTypeInfo;
            this.isGroup = isGroup;
            this.pnl = pnl;
        }

    }
}
