/*
 * Confirmation screen shown before a device's data log is erased. The constructor fills its labels
 * with the current device type read from Solnonix.device, so that must be set before the control is
 * created. It then stacks the labels vertically. Clicks on the Cancel, Discard and Download image
 * panels are passed on as events, and the host handles them; this control erases nothing.
 */
#region USING DIRECTIVES

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace WorkBench.UserControls.Configurator.DataLogDownload
{
    public partial class DataLogDownload_StartUC : UserControl
    {
        public event EventHandler CancelClicked;
        public event EventHandler DiscardClicked;
        public event EventHandler DownloadClicked;

        public DataLogDownload_StartUC()
        {
            InitializeComponent();

            this.BackColor = Color.FromArgb(245, 245, 245);
            pnlTitleUnderline.BackColor = WorkBench.UI.ColorTheme.ConfigColors.clrUnderlines;

            //  Text contents
            lblDesc_Bold.Text = "If you proceed, " + Solnonix.device.deviceType.ToString() + "'s internal memory (or SD card, if applicable) will be erased.";

            // Height 0 leaves the height unbounded, so the AutoSize label wraps its text at the
            // underline width (492 in the designer) and grows taller instead of wider.
            lblDesc1.MaximumSize = new System.Drawing.Size(pnlTitleUnderline.Width, 0);
            // A doubled ampersand shows as one, because labels treat a single ampersand as a
            // mnemonic marker.
            lblDesc1.Text = "Select 'Download && Delete' to download the datalog to your Data Viewer database and then delete it from the " +
                            Solnonix.device.deviceType.ToString() + ".";

            lblDesc2.Text = "Select 'Discard && Delete' to delete the data log without downloading it first.";

            lblDescRed.Text = "This step cannot be undone";

            //  Adjust location of each label
            int topMargin = 10;
            // Each label is placed after its text is set, because a wrapped label's Height is only
            // known then. For example, the bold label at Y 68 with height 13 puts lblDesc1 at Y
            // 91.
            lblDesc1.Location = new System.Drawing.Point(lblDesc1.Location.X, (lblDesc_Bold.Location.Y + lblDesc_Bold.Height + topMargin));
            lblDesc2.Location = new System.Drawing.Point(lblDesc2.Location.X, (lblDesc1.Location.Y + lblDesc1.Height + topMargin));
            lblDescRed.Location = new System.Drawing.Point(lblDescRed.Location.X, (lblDesc2.Location.Y + lblDesc2.Height + topMargin));
        }

        #region EVENTS

        private void pnlCancel_Click(object sender, EventArgs e)
        {
            // If nothing has subscribed, the click is silently ignored.
            if (CancelClicked != null)
                CancelClicked(this, EventArgs.Empty);
        }

        private void pnlDiscard_Click(object sender, EventArgs e)
        {
            if (DiscardClicked != null)
                DiscardClicked(this, EventArgs.Empty);
        }

        private void pnlDownload_Click(object sender, EventArgs e)
        {
            if (DownloadClicked != null)
                DownloadClicked(this, EventArgs.Empty);
        }
        #endregion
        
    }
}
