namespace WorkBench.UserControls.Configurator.LockUnlock
{
    /// <summary>
    /// this is the list of available lock functionality
    /// </summary>
    public enum LockType
    {
        VIEW_MODE,
        DEVICE_LOCK,
        DEVICE_LOCK_CHANGE_PASS,
    }
}
