/*
 * Holds one boolean, false by default, in a reference type that callers can share.
 */
namespace WorkBench.ComClasses
{
    public class WritePendingFlag
    {
        public bool flag = false;
    }
}
