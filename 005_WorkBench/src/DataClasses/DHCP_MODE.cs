/*
 * Two DHCP states, 0 and 1, plus NULL at 255.
 */
namespace WorkBench.DataClasses
{
    public enum DHCP_MODE
    {
        DISABLED = 0,
        ENABLED = 1,
        NULL = 255
    }
}
