namespace WorkBench.UserControls.Configurator.DataViewer
{
    /// <summary>
    /// A range of a graph axis
    /// </summary>
    public class MinMax
    {
        public MinMax() { }
    }
}
