namespace WorkBench.DataClasses
{
    /// <summary>
    ///  This is a way to indicate a special usage (or the lack of it) to the user interface and code altering this value
    /// </summary>
    public enum DevicePropertyPreset
    {
        NONE = 0,
        ZERO_BASED_ENUM = 1,
        FLAG = 2,
        NON_READ_WRITE = 3
    }
}
