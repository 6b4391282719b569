/*
 * Numbers the application's tabs 1 to 30, with NULL as zero.
 */
namespace WorkBench
{
    public enum Tab
    {
        NULL = 0,
        CONNECT = 1,
        SIMULATOR = 2,
        OVERVIEW = 3,
        PORTS = 4,
        INPUTS = 5,
        DI = 6,
        TOT = 7,
        TEMP = 8,
        RETRANS = 9,
        SETPOINTS = 10,
        RELAYS = 11,
        AUX = 12,
        MODBUS = 13,
        LOGGING = 14,
        DATAVIEWER = 15,
        PLUGINS = 16,
        ABOUT = 17,
        REMOTEIO = 18,
        FIELD_DEVICE = 19,
        CONTROL_OUTPUTS = 20,
        FIELD_INPUTS = 21,
        MODEM = 22,
        WIFI = 23,
        XPORT_PRO = 24,
        ADVANCED = 25,
        DISCONNECT = 26,
        SENSOR = 27,
        ETHERNET = 28,
        DIGITALIO = 29,
        SECONDARY = 30,

        /// <summary>
        /// An alias: NONE and NULL are both 0, so either name stands for the value zero.
        /// </summary>
        NONE = NULL
    }
}
