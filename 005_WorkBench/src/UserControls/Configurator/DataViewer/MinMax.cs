namespace WorkBench.UserControls.Configurator.DataViewer
{
    /// <summary>
    /// A range of a graph axis
    /// </summary>
    public class MinMax
    {
        public double min = 0;
        public double max = 0;

        public MinMax() { }
    }
}
