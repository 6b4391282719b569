/*
 * Legend strip with sixteen channel slots. The constructor replaces the designer's show-all and
 * hide-all images with ones the inherited helpers choose for the graph type.
 */
#region USING DIRECTIVES

using System.Windows.Forms;

#endregion

namespace WorkBench.UserControls.Configurator.DataViewer
{
    public partial class Legend_Hidden_Aux : Legend_Gen
    {
        public Legend_Hidden_Aux(DVGraphType graphType)
        {
            InitializeComponent();

            pnlHideAll.BackgroundImage = GetHideAllImage(graphType);
            pnlShowAll.BackgroundImage = GetShowAllImage(graphType);
        }
    }
}
