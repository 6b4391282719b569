/*
 * APPSTATE numbers the application's states 0 to 7, and ConTask numbers connection tasks 0 to 8,
 * with NULL the highest.
 */
namespace WorkBench
{
    public enum APPSTATE
    {
        INIT = 0,
        CONNECTING = 1,
        CONNECTED = 2,
        DISCONNECTING = 3,
        DISCONNECTED = 4,
        WRITING = 5,
        SEARCHING = 6,
        PAUSED = 7
    }

    public enum ConTask
    {
        BAUD_ONLY = 0,
        TEST_CON = 1,
        CONFIG_READ_WORKBENCH = 2,
        CONFIG_READ_TOOLBOX = 3,
        CONFIG_WRITE = 4,
        DV_INIT = 5,
        WORKBENCH_FULL_READ = 6,
        WRITE_MODEL_CODE = 7,
        NULL = 8
    }
}
