/*
 * Shown on connecting when another PC has configured the device within the lock time: this PC
 * may only open the Data Viewer. OK opens the Data Viewer; Cancel closes the connection.
 */
using System.Windows.Forms;

namespace WorkBench.Forms
{
    public partial class DataViewerOrCancel_Dialog : Form
    {
        public DataViewerOrCancel_Dialog()
        {
            InitializeComponent();
        }
    }
}
