/*
 * Two clickable panels act as a tab bar. A click repaints both panels through SelectTab and then
 * raises IOSetup_Click or IOStatus_Click for the host. The host can also call SelectTab directly
 * to mark a tab as selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WorkBench.UserControls.Configurator.RemoteIO
{
	public partial class RemoteIO_TopNavUC : UserControl
	{
		public event EventHandler IOSetup_Click;
		public event EventHandler IOStatus_Click;

		public RemoteIO_TopNavUC()
		{
			InitializeComponent();
		}

		private void pnl_IOSetup_Click(object sender, EventArgs e)
		{
			// With no subscriber the click does nothing, not even repainting the tab.
			if (IOSetup_Click != null)
			{
                SelectTab(RemoteIOTab.SETUP);
				IOSetup_Click.Invoke(this, EventArgs.Empty);
			}
		}

		private void pnl_IOStatus_Click(object sender, EventArgs e)
		{
			if (IOStatus_Click != null)
			{
                SelectTab(RemoteIOTab.STATUS);
				IOStatus_Click.Invoke(this, EventArgs.Empty);
			}
		}
        
        public void SelectTab(RemoteIOTab tab)
        {
			// Both panels are reloaded from image files on every call, so exactly one shows its
			// selected image; any other RemoteIOTab value leaves both unchanged.
			Image oldSetup = pnl_IOSetup.BackgroundImage;
			Image oldStatus = pnl_IOStatus.BackgroundImage;
			if (tab == RemoteIOTab.SETUP)
			{
				pnl_IOSetup.BackgroundImage = Image.FromFile(Solnonix.filePath_RemoteIO + "subTab_RemIO_IOSet_Selected.png");
                pnl_IOStatus.BackgroundImage = Image.FromFile(Solnonix.filePath_RemoteIO + "subTab_RemIO_IOStat.png");
            }
			else if (tab == RemoteIOTab.STATUS)
			{
				pnl_IOSetup.BackgroundImage = Image.FromFile(Solnonix.filePath_RemoteIO + "subTab_RemIO_IOSet.png");
                pnl_IOStatus.BackgroundImage = Image.FromFile(Solnonix.filePath_RemoteIO + "subTab_RemIO_IOStat_Selected.png");
            }
			if (oldSetup != null && oldSetup != pnl_IOSetup.BackgroundImage)
				oldSetup.Dispose();
			if (oldStatus != null && oldStatus != pnl_IOStatus.BackgroundImage)
				oldStatus.Dispose();
        }
	}
}
