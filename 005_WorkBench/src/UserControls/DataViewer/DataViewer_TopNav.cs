using System.Windows.Forms;

namespace WorkBench.UserControls.DataViewer
{
    /// <summary>
    /// Top navigation bar of the data viewer: section (channels, digital inputs and totalizers,
    /// auxiliary), view (master graph, tiled graphs, distribution, table), data source, settings and print buttons
    /// </summary>
    public partial class DataViewer_TopNav : UserControl
    {
        public DataViewer_TopNav()
        {
            InitializeComponent();
        }
    }
}
