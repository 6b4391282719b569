/*
 * Final screen after the data log is deleted. It shows a fixed message, uses the confirmation
 * screen's colours, and raises FinishClicked when the Finish image panel is clicked.
 */
#region USING DIRECTIVES

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace WorkBench.UserControls.Configurator.DataLogDownload
{
    public partial class DataLogDownload_SuccessUC : UserControl
    {
        public event EventHandler FinishClicked;

        public DataLogDownload_SuccessUC()
        {
            InitializeComponent();

            this.BackColor = Color.FromArgb(245, 245, 245);
            pnlTitleUnderline.BackColor = WorkBench.UI.ColorTheme.ConfigColors.clrUnderlines;
        }

        #region EVENTS

        private void pnlFinish_Click(object sender, EventArgs e)
        {
            // A click with no subscriber does nothing.
            if (FinishClicked != null)
                FinishClicked(this, EventArgs.Empty);
        }
        #endregion
        
    }
}
