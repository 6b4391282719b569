/*
 * A plain record of one modem service provider's settings: a title, APN, domain, maintenance APN,
 * network country and a CAT-M1 band mask split into low and high strings, all held as strings.
 */
namespace WorkBench.DataClasses
{
    public class ModemServiceProvider
    {
        public string title;
        public string apn;
        public string domain;
        public string maintAPN;
        public string networkCountry;
        public string catm1BandMaskLow;
        public string catm1BandMaskHigh;

        public ModemServiceProvider(string title, string apn, string domain, string maintAPN, string country, string catm1BandMaskLow, string catm1BandMaskHigh)
        {
            this.title = title;
            this.apn = apn;
            this.domain = domain;
            this.maintAPN = maintAPN;
            // The country parameter is stored as networkCountry.
            this.networkCountry = country;
            this.catm1BandMaskLow = catm1BandMaskLow;
            this.catm1BandMaskHigh = catm1BandMaskHigh;
        }
    }
}
