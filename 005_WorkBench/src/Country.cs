/*
 * Country codes numbered 1 to 5, with UNKNOWN as zero.
 */
namespace WorkBench
{
    public enum Country
    {
        UNKNOWN = 0,
        AUS = 1,
        NZ = 2,
        SA = 3,
        UK = 4,
        USA = 5
    }
}
