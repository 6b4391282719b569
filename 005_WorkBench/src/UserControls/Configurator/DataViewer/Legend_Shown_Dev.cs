/*
 * Builds the legend strip, then gives its show-all and hide-all panels images picked by graph
 * type.
 */
using ProductInfo = Define.ProductInfo;
using System.Windows.Forms;

namespace WorkBench.UserControls.Configurator.DataViewer
{
    public partial class Legend_Shown_Dev : Legend_Gen
    {
        public Legend_Shown_Dev(DVGraphType graphType)
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates these panels; before it they are
            // null.
            pnlHideAll.BackgroundImage = GetHideAllImage(graphType);
            pnlShowAll.BackgroundImage = GetShowAllImage(graphType);
        }
    }
}
