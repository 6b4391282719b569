/*
 * Shown when the view-mode auto-connect at start-up fails. It offers to try again, to repair the
 * connection settings (behind the view-mode password) or to open another data source; MainUC
 * handles each choice.
 */
using System;
using System.Windows.Forms;

namespace WorkBench.UserControls
{
    public partial class AutoConnectFailed : UserControl
    {
        public event EventHandler RetryClicked;
        public event EventHandler RepairClicked;
        public event EventHandler AltSourceClicked;

        public AutoConnectFailed()
        {
            InitializeComponent();
        }

        private void btnRetry_Click(object sender, EventArgs e)
        {
            if (RetryClicked != null) RetryClicked(this, EventArgs.Empty);
        }

        private void btnRepair_Click(object sender, EventArgs e)
        {
            if (RepairClicked != null) RepairClicked(this, EventArgs.Empty);
        }

        private void btnAltSource_Click(object sender, EventArgs e)
        {
            if (AltSourceClicked != null) AltSourceClicked(this, EventArgs.Empty);
        }
    }
}
