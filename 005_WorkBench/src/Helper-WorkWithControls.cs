using System.Windows.Forms;
using WorkBench.UserControls;
using WorkBench;
using WorkBench.UserControls.Dialogs;
using WorkBench.Properties;

namespace WorkBench
{   
    public partial class Helper
    {
    }
}
