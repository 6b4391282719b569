/*
 * Asks for a new password, typed twice, to lock the configuration. The caller hosts it in a
 * FormContainer whose OK closes the dialog on LockClicked.
 * VIEW_MODE: the PC enters view mode, and the state and password are stored (tbGenSett.LockPass).
 * DEVICE_LOCK / DEVICE_LOCK_CHANGE_PASS: the caller writes "1-" + password to the device.
 * The password may not hold '-', because both stores split "state-password" on it.
 */
using System;
using System.Windows.Forms;

namespace WorkBench.UserControls.Configurator.LockUnlock
{
    public partial class LockConfiguration : UserControl
    {
        public event EventHandler LockClicked;
        public event EventHandler CancelClicked;

        private LockType lockType;

        private string _password = "";
        public string password
        {
            get { return _password; }
        }

        public LockConfiguration(LockType lockType)
        {
            InitializeComponent();

            this.lockType = lockType;
            switch (lockType)
            {
                case LockType.VIEW_MODE:
                    lblTitle.Text = "Lock WorkBench in View Mode";
                    lblInfo.Text = "The password will be needed to leave View Mode.";
                    break;
                case LockType.DEVICE_LOCK:
                    lblTitle.Text = "Lock Device Configuration";
                    lblInfo.Text = "The password will be needed to configure this device.";
                    break;
                case LockType.DEVICE_LOCK_CHANGE_PASS:
                    lblTitle.Text = "Change Device Password";
                    lblInfo.Text = "Enter the new password for this device.";
                    break;
            }
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
            string pass = txtPassword.Text;

            if (pass == "")
            {
                ShowError("Please enter a password");
                return;
            }
            if (pass.Contains("-"))
            {
                ShowError("The password cannot contain '-'");
                return;
            }
            if (pass != txtConfirm.Text)
            {
                ShowError("The passwords do not match");
                return;
            }

            _password = pass;

            if (lockType == LockType.VIEW_MODE)
            {
                EnterViewMode(pass);
            }

            if (LockClicked != null) LockClicked(this, EventArgs.Empty);
        }

        private static void EnterViewMode(string pass)
        {
            Solnonix.isViewMode = true;
            Solnonix.lockPass = pass;
            DBMethods.UpdateViewModeStateAndPass(true, pass);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (CancelClicked != null) CancelClicked(this, EventArgs.Empty);
        }

        private void ShowError(string text)
        {
            lblError.Text = text;
            lblError.Visible = true;
            txtPassword.Focus();
        }
    }
}
