using System.Linq;
using System.Windows.Forms;
using WorkBench;
using WorkBench.UI.UserControls_Gen;
using WorkBench.UserControls;
using Xunit;

namespace WorkBench.Tests
{
	public class StartTests
	{
		// The start path: the main window builds MainUC, which opens on the Connect tab.
		[Fact]
		public void MainWindow_OpensOnTheConnectTab()
		{
			using (var form = new MainForm())
			{
				form.Show();
				Application.DoEvents();

				MainUC main = form.Controls.OfType<MainUC>().Single();
				Assert.Contains(main.pnlContent.Controls.OfType<Connect_WorkBenchUC>(), uc => uc.Visible);

				form.Close();
			}
		}
	}
}
