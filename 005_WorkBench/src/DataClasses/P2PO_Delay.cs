/*
 * Five delay choices numbered 0 to 4, from _45s to _4h.
 */
namespace WorkBench.DataClasses
{
    public enum P2PO_Delay
    {
        _45s = 0,
        _2m = 1,
        _10m = 2,
        _30m = 3,
        _4h = 4
    }
}
