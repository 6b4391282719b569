/*
 * Edits the label of one digital I/O expansion channel. The label travels in the form's Text, which
 * the caller reads back after OK, and dcsChecked tells whether the channel is flagged for the DCS.
 */
using System;
using System.Windows.Forms;

namespace WorkBench.UserControls.Configurator
{
    public partial class ChangeLabelDialog : Form
    {
        public bool dcsChecked = false;

        public ChangeLabelDialog(string labelText, bool dcsFlag)
        {
            InitializeComponent();

            this.Text = labelText;
            txtLabel.Text = labelText;
            chkDCS.Checked = dcsChecked = dcsFlag;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Text = txtLabel.Text;
            dcsChecked = chkDCS.Checked;
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
