namespace WorkBench.UserControls.Configurator
{
    /// <summary>
    /// Which measurement of an input channel the ScalingOffsetUC is editing.
    /// </summary>
    public enum Measurement
    {
        Primary,
        Secondary
    }
}
