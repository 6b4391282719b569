/*
 * Describes one cloud provider choice for the configurator: a base macro subgroup, a symbol, the
 * texts for the device ID, app token and app ID fields, and three certificate and key flags. Every
 * value is set by the constructor, and the three flags default to false when omitted.
 */
namespace WorkBench.DataClasses.Configurator
{
    public class CloudProvider
    {
        public BaseMacroSubGroup baseMacroSubGroup = BaseMacroSubGroup.NONE;
        public string baseCloudSymbol = "";
        public string deviceIdText = "Device Id";
        public string appTokenText = "App Token";
        public string appIdText = "App Id";
        /// <summary>
        /// Derived rather than stored, so passing an empty appTokenText or appIdText to the
        /// constructor turns the matching flag off.
        /// </summary>
        public bool showAppToken { get { return (appTokenText != ""); } }
        public bool showAppId { get { return (appIdText != ""); } }
        public bool showCaRootCert = false;
        public bool showDeviceCert = false;
        public bool showPrivateKey = false;
        public CloudProvider(BaseMacroSubGroup baseMacroSubGroup, string baseCloudSymbol, string deviceIdText, string appTokenText, string appIdText, bool showCaRootCert = false, bool showDeviceCert = false, bool showPrivateKey = false)
        {
            this.baseMacroSubGroup = baseMacroSubGroup;
            this.baseCloudSymbol = baseCloudSymbol;
            this.deviceIdText = deviceIdText;
            this.appTokenText = appTokenText;
            this.appIdText = appIdText;
            this.showCaRootCert = showCaRootCert;
            this.showDeviceCert = showDeviceCert;
            this.showPrivateKey = showPrivateKey;
        }
    }
}
