/*
 * Wiring choices numbered 1 to 9, with NULL as zero.
 */
namespace WorkBench
{
    public enum WiringTypes
    {
        NULL = 0,
        _4mA = 1,
        _0to10V = 2,
        _neg10to10V = 3,
        _2wire = 4,
        _3wire = 5,
        _4wire = 6,
        NPN = 7,
        PNP = 8,
        NPN_EXC = 9
    }
}
