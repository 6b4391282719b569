/*
 * The Advanced tab of the ToolBox products: an empty tab page with its side bar. EnableApply and
 * ToggleComms come from BaseTabClassUC.
 */
using WorkBench.DataClasses;

namespace WorkBench.UserControls.Configurator
{
    public partial class Advanced_ToolBoxUC : BaseTabClassUC
    {
        public Advanced_ToolBoxUC()
        {
            InitializeComponent();
            loadingText = "Advanced";
        }
    }
}
