using System.Windows.Forms;
using WorkBench.UserControls;
using WorkBench;
using WorkBench.Properties;

namespace WorkBench
{   
    public partial class Helper : Define.Utilities.Helper
    {
    }
}
