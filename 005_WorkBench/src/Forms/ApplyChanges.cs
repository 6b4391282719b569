/*
 * Asked before leaving a tab that has unapplied changes. pbApply shows the current tab's Apply
 * button image, set by the caller. result tells the choice; closing the window counts as CANCEL.
 */
using System;
using System.Windows.Forms;

namespace WorkBench.Forms
{
    public partial class ApplyChanges : Form
    {
        public enum Result
        {
            APPLY,
            DISCARD,
            CANCEL,
        }

        public Result result = Result.CANCEL;

        public ApplyChanges()
        {
            InitializeComponent();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            Choose(Result.APPLY);
        }

        private void btnDiscard_Click(object sender, EventArgs e)
        {
            Choose(Result.DISCARD);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Choose(Result.CANCEL);
        }

        private void Choose(Result choice)
        {
            result = choice;
            DialogResult = choice == Result.CANCEL ? DialogResult.Cancel : DialogResult.OK;
            Close();
        }
    }
}
