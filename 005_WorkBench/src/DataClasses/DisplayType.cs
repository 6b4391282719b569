/*
 * Display kinds: NONE at zero and _4x_7seg at 1.
 */
namespace WorkBench.DataClasses
{
    public enum DisplayType
    {
        NONE = 0,
        _4x_7seg = 1
    }
}
