namespace WorkBench.Helpers
{
    /// <summary>
    /// An enumeration of the different channel types for generic use through the system
    /// </summary>
    public enum CHANNEL_TYPE
    {
        INPUT,
        OUTPUT,
        DIGITAL_INPUT,
        TOTALIZER,
        SETPOINT,
        AUX,
        SECONDARY,
        SYSTEM,

        // unknown
        NULL,
    }
}
