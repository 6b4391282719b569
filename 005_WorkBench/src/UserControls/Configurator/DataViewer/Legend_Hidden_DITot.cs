/*
 * Sets up the legend control, then picks the show-all and hide-all panel images from the graph
 * type.
 */
namespace WorkBench.UserControls.Configurator.DataViewer
{
    public partial class Legend_Hidden_DITot : Legend_Gen
    {
        public Legend_Hidden_DITot(DVGraphType graphType)
        {
            InitializeComponent();

            pnlHideAll.BackgroundImage = GetHideAllImage(graphType);
            pnlShowAll.BackgroundImage = GetShowAllImage(graphType);
        }
    }
}
