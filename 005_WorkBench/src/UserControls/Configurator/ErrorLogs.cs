/*
 * Lists the error codes recorded for the connected device (kept in tbDeviceErrors and loaded into
 * Device.deviceErrors by CheckDeviceErrors), newest first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WorkBench.Database;

namespace WorkBench.UserControls.Configurator
{
    public partial class ErrorLogs : Form
    {
        public ErrorLogs(List<DeviceErrorCode> deviceErrors)
        {
            InitializeComponent();

            lvErrors.BeginUpdate();
            for (int i = deviceErrors.Count - 1; i >= 0; i--)
            {
                ListViewItem item = new ListViewItem(deviceErrors[i].timestamp.ToString());
                item.SubItems.Add(deviceErrors[i].errorCode.ToString());
                lvErrors.Items.Add(item);
            }
            lvErrors.EndUpdate();

            lblNoErrors.Visible = deviceErrors.Count == 0;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
