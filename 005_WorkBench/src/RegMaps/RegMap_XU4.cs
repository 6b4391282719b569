/*
 * Holds the static addresses of the su3_aoMode, aoZeroScale and aoFullScale registers.
 */
namespace WorkBench.RegMaps
{
    public static class RegMap_XU4
    {
        public static int su3_aoMode = 76;

        public static int aoZeroScale = 166;
        public static int aoFullScale = 168;
    }
}
