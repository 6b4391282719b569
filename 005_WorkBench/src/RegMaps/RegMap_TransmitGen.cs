/*
 * Holds the static address of the aoZeroScale register, which can be changed at runtime.
 */
namespace WorkBench.RegMaps
{
    public static class RegMap_TransmitGen
    {
        public static int aoZeroScale = 8;
    }
}
