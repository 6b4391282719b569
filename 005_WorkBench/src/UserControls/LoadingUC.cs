/*
 * The "Reading ..." banner shown in the content panel while a tab reads from the device. It fills
 * the panel; when a side navigation is shown over the panel's left part, the banner is centred in
 * the space to its right.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WorkBench.UserControls
{
    public partial class LoadingUC : UserControl
    {
        public LoadingUC()
        {
            InitializeComponent();
        }

        /// <param name="text">banner text</param>
        /// <param name="ucVisible">whether the side navigation covering the left of the panel is shown</param>
        /// <param name="ucWidth">that side navigation's width</param>
        public void UpdateBanner(string text, bool ucVisible, int ucWidth)
        {
            lblBanner.Text = text;

            if (Parent != null)
            {
                Size = Parent.ClientSize;
            }

            int left = ucVisible ? ucWidth : 0;
            int x = left + (Width - left - lblBanner.Width) / 2;
            lblBanner.Location = new Point(x < left ? left : x, lblBanner.Location.Y);

            Refresh();
        }
    }
}
