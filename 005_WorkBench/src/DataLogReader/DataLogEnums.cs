namespace WorkBench.DataLogReader
{
    /// <summary>
    /// enum of the data log trigger sources known by the app
    /// </summary>
    public enum DataLogTrigger
    {
        // needs to match the DATALOG_TRIGGERS enum in AppConfig::dataLog struct
        RESET = 0,
        ALARM1,
        ALARM2,
        ALARM3,
        ALARM4,
        ALARM5,
        ALARM6,
        SETOINT7,
        ALARM8,
        ALARM9,
        ALARM10,
        ALARM11,
        ALARM12,
        ALARM13,
        ALARM14,
        ALARM15,
        ALARM16,
        FORCELOG2 = 22,
        TIMER2,
        FORCELOG,
        LOGMESSAGE,
        TIMER,
        DI_A,
        DI_B,
        DI_C,
        DI_D,

        /// <summary>
        /// this is a placeholder for data logs created due to a firmware upgrade
        /// </summary>
        OTA,

        SNAPSHOT1,
        SNAPSHOT2,
    }

    /// <summary>
    /// this is an enum for the different types of data in the data log
    /// </summary>
    public enum DataLogType
    {
        NULL = 0,
        INPUT,
        DI,
        TOT,
        AUX,
        SECONDARY,
        DEVICE,
    }

    /// <summary>
    /// this is an enum for the different types of logged data types
    /// </summary>
    public enum PointerType
    {
        REVERSE_READ,
        READ,
        WRITE,
    }

    public enum PollType
    {
        INIT,
        FULL,
        UPDATE,
        NONE,

        START = INIT,
    }
}
