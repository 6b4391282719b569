/*
 * Legend whose show-all and hide-all panels get background images matched to the graph type.
 */
namespace WorkBench.UserControls.Configurator.DataViewer
{
    public partial class Legend_Shown_Ch : Legend_Gen
    {
        public Legend_Shown_Ch(DVGraphType graphType)
        {
            InitializeComponent();

            // Runs after InitializeComponent, which creates these panels.
            pnlHideAll.BackgroundImage = GetHideAllImage(graphType);
            pnlShowAll.BackgroundImage = GetShowAllImage(graphType);
        }
    }
}
