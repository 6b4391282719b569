using System.Windows.Forms;

namespace WorkBench.UserControls
{
    /// <summary>
    /// Progress panel shown while the data viewer downloads the data log (percentage and time
    /// remaining) and while it processes the downloaded data
    /// </summary>
    public partial class TransferringDataUC : UserControl
    {
        public TransferringDataUC(bool isProcessing)
        {
            InitializeComponent();

            if (isProcessing)
                ShowProcessing();
        }

        /// <summary>
        /// Centres the title, progress bar and time label across the control's width
        /// </summary>
        public void CenterGraphics()
        {
            foreach (Control c in new Control[] { lblTitle, pbProgress, lblTimeRemaining })
            {
                c.Left = (this.Width - c.Width) / 2;
            }
        }

        public void ShowProcessing()
        {
            lblTitle.Text = "Processing data...";
            pbProgress.Style = ProgressBarStyle.Marquee;
            lblTimeRemaining.Text = "";
            CenterGraphics();
        }

        public void UpdateProgress(int percentage, string timeRemaining)
        {
            if (percentage < 0) percentage = 0;
            if (percentage > 100) percentage = 100;

            pbProgress.Style = ProgressBarStyle.Continuous;
            pbProgress.Value = percentage;
            lblTimeRemaining.Text = percentage.ToString() + "%" + (string.IsNullOrEmpty(timeRemaining) ? "" : "   (" + timeRemaining + " remaining)");
            CenterGraphics();
        }
    }
}
