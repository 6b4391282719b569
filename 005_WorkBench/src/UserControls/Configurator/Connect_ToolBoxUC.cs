/*
 * The Connect tab of the ToolBox products. Connect searches the CP210x serial ports for a
 * compatible device (ReadWriteStatus CONFIG_READ_TOOLBOX) and raises SuccConnection when one has
 * been found and read.
 */
using System;
using System.Windows.Forms;

namespace WorkBench.UserControls.Configurator
{
    public partial class Connect_ToolBoxUC : UserControl
    {
        public event EventHandler SuccConnection;

        public Connect_ToolBoxUC()
        {
            InitializeComponent();
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            ReadWriteStatus status = new ReadWriteStatus(ConTask.CONFIG_READ_TOOLBOX);
            status.ShowDialog();

            if (status.success && SuccConnection != null) SuccConnection(this, EventArgs.Empty);
        }
    }
}
