/*
 * Numbers three display range choices 0 to 2, NULL being 2.
 */
namespace WorkBench
{
    public enum ConnectedDisplayRangeType
    {
        VIEW_LATEST = 0,
        VIEW_FROM = 1,
        NULL = 2
    }
}
