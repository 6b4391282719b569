/*
 * Formats float, double and decimal values with the fixed en-GB culture, so output uses a dot
 * decimal separator whatever the machine's regional settings, e.g. 1.5 gives "1.5", not "1,5".
 */
using System.Globalization;

namespace WorkBench.Helpers
{
    public static class StringFormatting
    {
        private static string cultureSett = "en-GB";


        public static string ToString_WithDecDot(float fl)
        {
            return fl.ToString(CultureInfo.GetCultureInfo(cultureSett));
        }

        public static string ToString_WithDecDot(double dub)
        {
            return dub.ToString(CultureInfo.GetCultureInfo(cultureSett));
        }

        public static string ToString_WithDecDot(decimal dec)
        {
            return dec.ToString(CultureInfo.GetCultureInfo(cultureSett));
        }
    }
}
