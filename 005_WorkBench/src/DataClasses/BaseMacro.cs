/*
 * Base macro choices numbered 1 to 3, with NONE as zero.
 */
namespace WorkBench.DataClasses
{
    public enum BaseMacro
    {
        NONE = 0,
        MODEM = 1,
        WIFI = 2,
        XPORT_PRO = 3
    }
}
