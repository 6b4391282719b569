using System;
using System.Drawing;
using System.Windows.Forms;

namespace Define.UICommon
{
	/// <summary>
	/// A dialog that hosts one control. With showButtons it adds its own OK and Cancel buttons;
	/// without, the hosted control closes it by raising events wired to btnOK_Click / btnCancel_Click
	/// (or by setting the form's DialogResult). Closing it by its title bar gives Cancel.
	/// </summary>
	public class FormContainer : Form
	{
		/// <summary>Raised once the dialog is shown.</summary>
		public event EventHandler FormShown;

		private Panel pnlButtons;
		private Button btnOK;
		private Button btnCancel;

		public FormContainer(Control uc) : this(uc, false)
		{
		}

		public FormContainer(Control uc, bool showButtons) : this(uc, showButtons, "")
		{
		}

		public FormContainer(Control uc, bool showButtons, string title)
		{
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			Text = title;

			int buttonsHeight = 0;
			if (showButtons)
			{
				pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
				btnOK = new Button { Text = "OK", Size = new Size(80, 26) };
				btnCancel = new Button { Text = "Cancel", Size = new Size(80, 26) };
				btnOK.Click += btnOK_Click;
				btnCancel.Click += btnCancel_Click;
				pnlButtons.Controls.Add(btnOK);
				pnlButtons.Controls.Add(btnCancel);
				Controls.Add(pnlButtons);
				AcceptButton = btnOK;
				CancelButton = btnCancel;
				buttonsHeight = pnlButtons.Height;
			}

			uc.Location = new Point(0, 0);
			Controls.Add(uc);
			ClientSize = new Size(uc.Width, uc.Height + buttonsHeight);

			if (showButtons)
			{
				btnCancel.Location = new Point(ClientSize.Width - btnCancel.Width - 10, 7);
				btnOK.Location = new Point(btnCancel.Left - btnOK.Width - 10, 7);
			}
		}

		public void UpdateTitle(string title)
		{
			Text = title;
		}

		public void btnOK_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		public void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			FormShown?.Invoke(this, EventArgs.Empty);
		}
	}
}
