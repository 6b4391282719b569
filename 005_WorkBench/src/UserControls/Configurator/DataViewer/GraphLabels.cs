namespace WorkBench.UserControls.Configurator.DataViewer
{
    /// <summary>
    /// Title and axis titles of one graph, as stored in the *_Title, *_X and *_Y columns of tbDVSett
    /// </summary>
    public class GraphLabels
    {
        public string title;
        public string x_axis;
        public string y_axis;

        public GraphLabels(string title, string x_axis, string y_axis)
        {
            this.title = title;
            this.x_axis = x_axis;
            this.y_axis = y_axis;
        }
    }
}
