/*
 * A plain notice for the content panel that the automatic connection did not succeed.
 */
using System.Windows.Forms;

namespace WorkBench.UserControls
{
    public partial class UnsuccessfulAutoConnect : UserControl
    {
        public UnsuccessfulAutoConnect()
        {
            InitializeComponent();
        }
    }
}
