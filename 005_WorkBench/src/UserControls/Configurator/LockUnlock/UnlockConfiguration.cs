/*
 * Asks for the password that unlocks the configuration and checks it. The caller hosts it in a
 * FormContainer whose OK closes the dialog on UnlockClicked, then reads successfulPassword.
 * VIEW_MODE: the typed text must equal the stored view-mode password (Solnonix.lockPass). Unless
 * it is a repair, the PC then leaves view mode and the cleared state is stored.
 * DEVICE_LOCK: the typed text must equal the device's lock string. With savePassword the password
 * is stored for the serial (tbMeterLock), so the next connection does not ask again.
 * A wrong password keeps the dialog open; Cancel leaves successfulPassword false.
 */
using System;
using System.Windows.Forms;

namespace WorkBench.UserControls.Configurator.LockUnlock
{
    public partial class UnlockConfiguration : UserControl
    {
        public event EventHandler UnlockClicked;
        public event EventHandler CancelClicked;

        private string serial;
        private LockType lockType;
        private string lockString;
        private bool isRepair;
        private bool savePassword;

        private bool _successfulPassword = false;
        public bool successfulPassword
        {
            get { return _successfulPassword; }
        }

        /// <summary>
        /// Leaving view mode.
        /// </summary>
        public UnlockConfiguration(string serial)
            : this(serial, LockType.VIEW_MODE, isRepair: false)
        {
        }

        public UnlockConfiguration(string serial, LockType lockType, bool isRepair)
            : this(serial, lockType, "", isRepair, false)
        {
        }

        public UnlockConfiguration(string serial, LockType lockType, string lockString, bool isRepair, bool savePassword)
        {
            InitializeComponent();

            this.serial = serial;
            this.lockType = lockType;
            this.lockString = lockString;
            this.isRepair = isRepair;
            this.savePassword = savePassword;

            if (lockType == LockType.VIEW_MODE)
            {
                lblTitle.Text = isRepair ? "Repair Connection" : "Leave View Mode";
                lblInfo.Text = "Enter the View Mode password.";
            }
            else
            {
                lblTitle.Text = "Unlock Device Configuration";
                lblInfo.Text = "This device is locked. Enter its password.";
            }
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            string expected = lockType == LockType.VIEW_MODE ? GetViewModePassword() : lockString;

            if (txtPassword.Text != expected)
            {
                lblError.Text = "Incorrect password";
                lblError.Visible = true;
                txtPassword.SelectAll();
                txtPassword.Focus();
                return;
            }

            _successfulPassword = true;

            if (lockType == LockType.VIEW_MODE && !isRepair)
            {
                LeaveViewMode();
            }
            else if (lockType == LockType.DEVICE_LOCK && savePassword)
            {
                DBMethods.InsertDeviceLockPassword(serial, txtPassword.Text);
            }

            if (UnlockClicked != null) UnlockClicked(this, EventArgs.Empty);
        }

        private static string GetViewModePassword()
        {
            return Solnonix.lockPass;
        }

        private static void LeaveViewMode()
        {
            Solnonix.isViewMode = false;
            Solnonix.lockPass = "";
            DBMethods.UpdateViewModeStateAndPass(false, "");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (CancelClicked != null) CancelClicked(this, EventArgs.Empty);
        }
    }
}
