/*
 * Builds a narrow vertical strip of clickable channel panels whose count and size depend on the
 * NavType given to the constructor. Clicks are reported as ChannelSelected events carrying the
 * 1-based channel number as text. Callers then set each panel's background, visibility and enabled
 * state by 0-based index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Define.Utilities;



using WorkBench.Tools;
using WorkBench.DataClasses;

namespace WorkBench
{
    public partial class SideNavChannels : UserControl
    {
        public enum NavType
        {
            NONE,
            TOOLBOX_GEN,
            P2P_SETPOINTS
        }

        public event EventHandler<Define.Utilities.EventArgs<string>> ChannelSelected;

        public SideNavChannels.NavType navType { get { return _navType; } }
        NavType _navType = NavType.NONE;

        Panel[] arrPnlCh;
        /// <summary>
        /// NONE matches no case, so it creates no panels and sets the control width to 0.
        /// </summary>
        public SideNavChannels(NavType navType)
        {
            InitializeComponent();

            _navType = navType;

            int numChannels = 0;
            int width = 0;
            Size dim = new Size(0, 0);
            int left = 0;

            const int top = 10;

            switch (navType)
            {
                case NavType.TOOLBOX_GEN:
                    numChannels = 2;
                    width = 45;
                    dim = new Size(34, 27);
                    left = 5;
                    break;
                case NavType.P2P_SETPOINTS :
                    numChannels = 4;
                    width = 56;
                    dim = new Size(41, 27);
                    left = 7;
                    break;
            }

            arrPnlCh = new Panel[numChannels];

            int nextTop = top;

            // Panels stack downward from top 10 by their own height: for P2P_SETPOINTS the tops
            // are 10, 37, 64 and 91.
            for (int i = 0; i < numChannels; i++)
            {
                Panel pnlTest = new Panel();
                arrPnlCh[i] = pnlTest;
                pnlTest.Parent = this;
                pnlTest.Location = new Point(left, nextTop);
                pnlTest.Size = dim;

                nextTop += pnlTest.Height;

                // The tag is the 1-based channel number, so panel index 0 reports "1".
                pnlTest.Tag = (i + 1).ToString();
                pnlTest.Click += ClickHandler;
            }

            this.Width = width;
        }

        public void ClickHandler(Object sender, EventArgs e)
        {
            // With no subscriber, clicks are dropped. The cast relies on the sender being one of
            // the panels built in the constructor.
            if (ChannelSelected != null)
            {
                Panel pnl = (Panel)sender;
                string stChannel = pnl.Tag.ToString();
                ChannelSelected(this,new EventArgs<string>(stChannel));
            }
        }

        /// <summary>
        /// This function is used to set the background image of the Panel based on the channel type.
        /// </summary>
        /// <param name="chIndex"></param>
        /// <param name="imagePath"></param>
        public void AssignImage(int chIndex, string imagePath)
        {
            // chIndex is 0-based. An index past the panel count throws, and Image.FromFile throws
            // if the file is missing.
            Image newImage = Image.FromFile(imagePath);
            Image oldImage = arrPnlCh[chIndex].BackgroundImage;
            arrPnlCh[chIndex].BackgroundImage = newImage;
            if (oldImage != null)
                oldImage.Dispose();
        }


        public void SetImageVisible(int chIndex, bool visible)
        {
            arrPnlCh[chIndex].Visible = visible;
        }

        public void SetImageEnabled(int chIndex, bool enabled)
        {
            arrPnlCh[chIndex].Enabled = enabled;
        }
    }
}
