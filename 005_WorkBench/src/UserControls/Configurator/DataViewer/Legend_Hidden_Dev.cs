/*
 * Legend strip with one device slot and a right-docked column of show-all and hide-all panels,
 * whose images are set from the graph type.
 */
#region USING DIRECTIVES

using System.Windows.Forms;

#endregion

namespace WorkBench.UserControls.Configurator.DataViewer
{
    public partial class Legend_Hidden_Dev : Legend_Gen
    {
        public Legend_Hidden_Dev(DVGraphType graphType)
        {
            InitializeComponent();

            pnlHideAll.BackgroundImage = GetHideAllImage(graphType);
            pnlShowAll.BackgroundImage = GetShowAllImage(graphType);
        }
    }
}
