/*
 * Edits network settings for a control-room unit and a field unit. LoadUIFromDataClass fills the
 * radio buttons and text boxes from an XPortDataClass, and SaveUIToDataClass writes them back. Key
 * filters keep typed input to digits and dots. The Next panel trims the fields and raises the
 * static NextClicked. Validate uses CheckIpAddress on the control-room addresses when static
 * addressing is chosen.
 */
using System;
using System.Windows.Forms;

namespace WorkBench.UserControls.Configurator.RemoteIO.ConfigureLink
{
	public partial class CloudLANSettings : UserControl
	{
		// ===================================================================
		// EVENTS
		// ===================================================================
		public static event EventHandler NextClicked;
		/// <summary>
		/// Static like NextClicked, so its subscribers are shared by every instance of this control
		/// and stay attached until removed.
		/// </summary>
		public static event EventHandler CancelClicked;

		public CloudLANSettings ()
		{
			InitializeComponent ();

			lblNote.Text = "A Dynamic IP address is automatically allocated and may change from time to time." + "\n\n" + "A Static IP address is fixed.";
			lblNote.Text += "\n\n" + "The Field Device must be allocated a Static IP address on your local network.";
            lblNote.Text += "\n\n" + "If you are unsure which IP addresses are available on your local network for static IP assignment consult your network administrator.";
        }

		private void customPictureBox1_MouseClick (object sender, MouseEventArgs e)
		{
			int x = e.X;
			int y = e.Y;
		}

		/// <summary>
		/// Checks only the control-room fields, and only in static mode, stopping at the first bad
		/// one with a message box; the field unit's address is not checked here.
		/// </summary>
		public new bool Validate ()
		{
			if (radStatic_Control.Checked)
			{
				if (!CheckIpAddress(txtIPAdd_Control.Text))
				{
					MyMessageBox.Show ("Invalid IP Address", MyMessageBox.Icons.CROSS, false);
					return false;
				}
				if (!CheckIpAddress(txtGateway_Control.Text))
				{
					MyMessageBox.Show("Invalid Gateway IP Address", MyMessageBox.Icons.CROSS, false);
					return false;
				}
				if (!CheckIpAddress(txtSubnetMask_Control.Text))
				{
					MyMessageBox.Show("Invalid Subnet Mask", MyMessageBox.Icons.CROSS, false);
					return false;
				}
			}
			return true;
		}

		public static bool CheckIpAddress (string addr)
		{
			string[] segs = addr.Split (new char[] { '.' });
			if (segs.Length != 4)
				return false;
			try
			{
				for (int i = 0; i < 4; i++)
				{
					int x;
					x = Convert.ToInt32 (segs[i]);
					if (x < 0 || x > 255)
						return false;
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		public void LoadUIFromDataClass (DataClasses.XPortDataClass xportData)
		{
			// If the stored type is neither value, both radio buttons keep their current state.
			if (xportData.ipAssignmentType == DataClasses.IPAssignmentType.DYNAMIC)
				radDynamic_Control.Checked = true;
			else if (xportData.ipAssignmentType == DataClasses.IPAssignmentType.STATIC)
				radStatic_Control.Checked = true;
			txtIPAdd_Control.Text = xportData.ipAdd;
			txtGateway_Control.Text = xportData.defaultGateway;
			txtSubnetMask_Control.Text = xportData.subnetmask;
			txtIPAdd_Field.Text = xportData.slaveIP;
		}

		public void SaveUIToDataClass (ref DataClasses.XPortDataClass xportData)
		{
			if (radDynamic_Control.Checked)
				xportData.ipAssignmentType = DataClasses.IPAssignmentType.DYNAMIC;
			else if (radStatic_Control.Checked)
				xportData.ipAssignmentType = DataClasses.IPAssignmentType.STATIC;
			xportData.ipAdd = txtIPAdd_Control.Text;
			xportData.defaultGateway = txtGateway_Control.Text;
			xportData.subnetmask = txtSubnetMask_Control.Text;
			// isMaster is always set to true, whatever the form shows.
			xportData.isMaster = true;
			xportData.slaveIP = txtIPAdd_Field.Text;
		}

		/// <summary>
		/// Takes the text after the last dot, then the part before the first comma, and parses it:
		/// "x.y.9600,8" gives 9600, and anything unparsable gives 0.
		/// </summary>
		public static int GetBaudFromLine (string line)
		{
			string[] segments = line.Split(new char[] { '.' });
			if (segments.Length < 1)
				return 0;
			string[] parts = segments[segments.Length - 1].Split (new char[] { ',' });
			if (parts.Length < 1)
				return 0;
			int baud;
			bool success = Int32.TryParse (parts[0], out baud);
			if (success)
				return baud;
			return 0;
		}

		void KeyPress_LimitCharsDecAndHyph (object sender, KeyPressEventArgs e)
		{
			if (!char.IsControl (e.KeyChar) && !char.IsDigit (e.KeyChar) && e.KeyChar != '.')
				e.Handled = true;
			if (e.KeyChar == '.')
			{
				TextBox box = (TextBox)sender;
				int count = 0;
				string s = box.Text;
				for (int i = 0; i < s.Length; i++)
				{
					char c = s[i];
					if (c == '.')
						count ++;
				}
				if (count > 2)
					e.Handled = true;
			}
		}

		private void txtIPAdd_KeyPress (object sender, KeyPressEventArgs e)
		{
			KeyPress_LimitCharsDecAndHyph (sender, e);
		}

		private void txtGateway_KeyPress (object sender, KeyPressEventArgs e)
		{
			KeyPress_LimitCharsDecAndHyph (sender, e);
		}

		private void txtSubnetMask_KeyPress (object sender, KeyPressEventArgs e)
		{
			KeyPress_LimitCharsDecAndHyph (sender, e);
		}

		private void txtSlaveIP_KeyPress (object sender, KeyPressEventArgs e)
		{
			KeyPress_LimitCharsDecAndHyph (sender, e);
		}

		private void pnlNext_MouseClick (object sender, MouseEventArgs e)
		{
			// Whitespace is trimmed before NextClicked is raised so that subscribers read the
			// fields without surrounding spaces.
			txtIPAdd_Control.Text = txtIPAdd_Control.Text.Trim ();
			txtGateway_Control.Text = txtGateway_Control.Text.Trim ();
			txtSubnetMask_Control.Text = txtSubnetMask_Control.Text.Trim ();
			txtIPAdd_Field.Text = txtIPAdd_Field.Text.Trim ();
			if (NextClicked != null)
				NextClicked (this, EventArgs.Empty);
		}

		private void pnlCancel_MouseClick (object sender, MouseEventArgs e)
		{
			if (CancelClicked != null)
				CancelClicked (this, EventArgs.Empty);
		}
	}
}
