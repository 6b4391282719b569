namespace WorkBench.RegMaps
{
    public class RegMap_IM
    {
        public static int aux1 = 18;
        public static int aux3 = 22;

        public int nimbusNamesStart = 16956;
        public int nimbusUnitsStart = 17528;
        public int modularNamesStart = 16392;
        public int modularUnitsStart = 17408;
        public RegMap_IM() 
        {
        }

    }
}
