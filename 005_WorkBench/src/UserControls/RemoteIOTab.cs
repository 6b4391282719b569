namespace WorkBench.UserControls
{
    /// <summary>
    /// The available tab index in Remote IO Configurator
    /// </summary>
    public enum RemoteIOTab
    {
        SETUP = 0,
        STATUS
    }
}
