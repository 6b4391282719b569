/*
 * IP modes: DYNAMIC 0, STATIC 1, NULL 255.
 */
namespace WorkBench.DataClasses
{
    public enum IP_Mode
    {
        DYNAMIC = 0,
        STATIC = 1,
        NULL = 255
    }
}
