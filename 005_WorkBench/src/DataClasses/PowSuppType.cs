/*
 * Power supply kinds 1 to 3, with UNKNOWN as zero.
 */
namespace WorkBench.DataClasses
{
    public enum PowSuppType
    {
        UNKNOWN = 0,
        LV = 1,
        HV = 2,
        UV = 3
    }
}
