/*
 * Holds process-wide static state: the application state, folder and image paths built from the
 * install and per-user data folders, and cloud-provider and macro-name strings. It also keeps
 * product branding and the device objects and data-table names used while connected. Everything is
 * set once when the type is first touched, and static initialisers run in declaration order, so a
 * path built from another path must stay below it. Other code reads and writes these fields
 * directly; for example, the memory-card import sets devSerial and tbSourceData_Full.
 */
using System;
using System.Windows.Forms;


using Define.Utilities;
using Define.ProductInfo;

using WorkBench.Tools;
using WorkBench.DataClasses;
using WorkBench.DataClasses.Configurator;



namespace WorkBench
{
    /// <summary>
    /// The Global Class file
    /// Contains all the global variables
    /// </summary>
    public class Solnonix
    {
        #region app

        /// <summary>
        /// Starts at INIT; appStateIsConnOrPausedConn reads it together with prePauseState.
        /// </summary>
        public static APPSTATE appState = APPSTATE.INIT;

        /// <summary>
        /// Read by appStateIsConnOrPausedConn to tell a paused live connection from other paused
        /// states.
        /// </summary>
        public static APPSTATE prePauseState = APPSTATE.CONNECTED;

        public static bool appStateIsConnOrPausedConn
        {
            // True when connected, or when paused after being connected; a pause entered from any
            // other state gives false.
            get { return appState == APPSTATE.CONNECTED || (appState == APPSTATE.PAUSED && prePauseState == APPSTATE.CONNECTED); }
        }
        public static bool isUpdateOnly = false;       // (1) minimal changes with iap image and update batch file

		public static bool isProductionVersion = false;

        public static bool isInternalVersion = false;//false is Customer Build
        #endregion

        #region paths SOLNONIX file paths
        /// <summary>
        /// Most path fields below append a folder name straight onto this value without adding a
        /// separator.
        /// </summary>
        public static string appDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "/";

        public static SoftwareType softwareType = SoftwareType.WorkBench3;
        /// <summary>
        /// The per-user roaming application-data folder plus a vendor and product subfolder;
        /// DefaultDCF and history.txt are placed under it.
        /// </summary>
        public static string appDataDir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "/Contoso Labs/WorkBench 3/";

        /// <summary>
        /// Each derived path is computed once from the fields above it, so later changes to appDir
        /// do not update them.
        /// </summary>
        public static string filePath_Help = appDir + "Help Files/";
        public static string filePath_HelpWiring = filePath_Help + "wiring/";
        public static string filePath_ToolBox = appDir + "Img/ToolBox/";
        public static string filePath_WorkBench = appDir + "Img/WorkBench/";
        public static string filePath_Gen = appDir + "Img/Gen/";
        public static string filePath_Branding = appDir + "Img/Branding/";
        public static string filePath_P2P = filePath_ToolBox + "P2P/";
        public static string filePath_RemoteIO = filePath_WorkBench + "RemIO/";
        public static string filePath_Modem = filePath_WorkBench + "Modem/";
        public static string filePath_WiFi = filePath_WorkBench + "WiFi/";
        public static string filePath_ModemWiFiGen = filePath_WorkBench + "ModemWiFi/";
        public static string filePath_Dataviewer = filePath_WorkBench + "DV/";
        public static string filePath_MobileServProv = appDir + "/GPRS_Service_Providers";

        public static string filePath_Reg = appDir + "Reg/";
        public static string filePath_Cert = appDir + "cert/";
        public static string filePath_Ud1 = appDir + "ud1/";
        public static string filePath_Cmp = appDir + "cmp/";

        /// <summary>
        /// The 30k base stays private; only its three subfolder paths are exposed.
        /// </summary>
        public static string filePath_Cmp20k = filePath_Cmp + "20k/";
        static string filePath_Cmp30k = filePath_Cmp + "30k/";
        public static string filePath_Cmp30k_TALDEVAN = filePath_Cmp30k + "TALDEVAN/";
        public static string filePath_Cmp30k_Silabs = filePath_Cmp30k + "Silabs/";
        public static string filePath_Cmp30k_Telit = filePath_Cmp30k + "Telit/";

        public static string filePath_importCustomMacro = filePath_Cmp + "UpdateCustomMacro/";

        #endregion

        #region Basic Cloud Provider settings
        // used for matching default cloud settings base file names and making sure the files are the correct version
        public static string baseCloud_ModemPrefix = "Modem ";
        public static string baseCloud_WiFiPrefix = "Wifi ";
        public static string baseCloud_XPPPrefix = "XPP ";
        public static string baseCloud_Suffix = " Alarms";


        public static CloudProvider cloudProvider_DefineIoT = new CloudProvider( BaseMacroSubGroup.DEFINE_IOT, 
            "Define IoT", 
            "Device ID", 
            "Device Secret", 
            "Account ID",
            false, false, false
            );

        /// <summary>
        /// The table GetCloudProviderFromCustomMacro searches; a provider not listed here cannot be
        /// found by subgroup.
        /// </summary>
        public static CloudProvider[] cloudProviders = new CloudProvider[]{ cloudProvider_DefineIoT };

        /// <summary>
        /// Linear search that returns the first provider with a matching subgroup, or null when
        /// none matches, so callers must test for null.
        /// </summary>
        public static CloudProvider GetCloudProviderFromCustomMacro(BaseMacroSubGroup baseMacroSubGroup)
        {
            foreach (CloudProvider cloudProvider in cloudProviders)
            {
                if (cloudProvider.baseMacroSubGroup == baseMacroSubGroup)
                    return cloudProvider;
            }
            return null;
        }

        /// <summary>
        /// Maps a base macro to its base file-name prefix; any other macro gives an empty string.
        /// </summary>
        public static string pluginFilePrefix(BaseMacro baseMacro)
        {
            switch (baseMacro)
            {
                case BaseMacro.MODEM:
                    return baseCloud_ModemPrefix;
                case BaseMacro.WIFI:
                    return baseCloud_WiFiPrefix;
                case BaseMacro.XPORT_PRO:
                    return baseCloud_XPPPrefix;
                default:
                    return "";
            }
        }
        #endregion

        public static string stMacroMatch_IoT = "IoT";
        public static string stMacroMatch_BaseV2 = "G3 DCS Base";

        public static string stMacroMatch_DefineIoT = "Wifi Define IoT";
        public static string stMacroMatch_Wifi = "Wifi";
        public static string stMacroMatch_WifiBootLoader = "Wifi MBTCP Server";
        public static string stMacroMatch_MosNIx_Wifi_IoT = "Wifi Mosquito IoT";
        public static string stMacroMatch_Modem = "Modem";
        public static string stMacroMatch_TelitIoT = "Modem Telit Define IoT";
        public static string stMacroMatch_TelitBootLoader = "Telit Boot Loader";
        public static string stMacroMatch_TelitCustom = "Telit SMS Alarms";
        public static string stMacroMatch_MosNIx_Telit_IoT = "Modem Telit Mosquito IoT";

        public static string stMacroMatch_Eth = "Eth";
        public static string stMacroMatch_XPortProBootLoader = "XportPro Boot Loader";
        public static string stMacroMatch_XPortProIoT = "Eth XPP Define IoT";

        public static string stMacroMatch_RemIOField = "Remote IO Slave";
        public static string stMacroMatch_RemIOControl = "Remote IO Master";

        public static string filePath_DefaultDCFs = appDataDir + "DefaultDCF/";
        public static string filePath_TopDisplay = "file:///" + appDir.Replace('\\','/') + "Img/ToolBox/MerlinSentry/";
        public static string filePath_History = appDataDir + "history.txt";

        #region OEM

        /// <summary>
        /// Chooses the branding passed into productInfo below.
        /// </summary>
        public static OEM_Comp oemComp = OEM_Comp.Standard;
        /// <summary>
        /// Built once from softwareType and oemComp when the type initialises, so those two fields
        /// must stay declared above it or it would see their defaults. Assigning oemComp later does
        /// not rebuild it, so softwareName and companyURL keep the original values.
        /// </summary>
        public static ProductInfo productInfo = new ProductInfo(softwareType, oemComp);

        public static string softwareName
        {
            get { return productInfo.softwareName; }
        }

        public static string companyURL
        {
            get { return productInfo.companyURL; }
        }

        #endregion

        public static Country country = Country.UNKNOWN;

        /// <summary>
        /// Sets country, whose daylight saving rule the device is given, from the PC's region once at the program's
        /// start: AU, NZ, ZA, GB and US in the order of Country, any other region UNKNOWN.
        /// </summary>
        public static void SetCountryFromRegion()
        {
            country = (Country)(Array.IndexOf(new[] { "AU", "NZ", "ZA", "GB", "US" }, System.Globalization.RegionInfo.CurrentRegion.TwoLetterISORegionName) + 1);
        }

        // Channel counts of the data tables (tbZenOnlineSett: Ch1..Ch19, DI1..DI4 + Tot1..Tot10, Aux1..Aux16)
        public const int MAX_NUM_IM_CHANS = 19;
        public const int MAX_NUM_DI_TOT_CHANS = 14;
        public const int MAX_NUM_AUX_CHANS = 16;

        public static bool dateFormatHasDayFirst = true;
		
		/// <summary>
		/// Holds the space-separated form of the name; the field below holds the underscore form.
		/// </summary>
		public static string stMacroMatch_genericModbusString = "RTU MB Master";
        public static string stMacroMatch_GenericModbus = "RTU_MB_Master";
        public static string stMacroMatch_IAQSensor = "IAQ Sensor App";
        #region Connection State

        // connection parameters
        public static bool isViewMode = false;  // is in data view mode (no comm connected)
        public static bool isSimMode = false; // is in demo mode (no hardware)
        public static string lockPass = "";  // Text entered to unlock paramters based on privilege01-04 password levels (not to be confused with lock on root level)
        public static string globalLockPass = "<GLOBAL_LOCK_PASS>";//using to set up the global lock pass for the saved dcf;

        // items for dynamic channel list

        public static bool[] channelIsPresent = new bool[numberOfInputs];//contains the matrix indicating which channels are present; updated via reaches.
        public static int firstPresentChannel = -1;//to be used in config and gen which require the top most channel in active mode

        public static bool showCoord = true;
        public static Device deviceAlt = new Device();    // A blank "Device" object, it should be avoided to use this.
        public static Device fieldDevice = new Device(); // The current device in the field.  DEBUG cannot be changed via the Define Configurator 
        public static Device fieldDeviceAlt = new Device();// Another "Device" used for merges / compares
        public static Device device = new Device();         // The "template" device.  This device can be edited and written to the field device.



        /// <summary>
        /// A const, so the earlier channelIsPresent initialiser sees 19 even though this
        /// declaration comes later.
        /// </summary>
        public const int numberOfInputs = 19; // Included retransmitted values!
        /// <summary>
        /// Written by the memory-card import as the decimal serial from the card header.
        /// </summary>
        public static string devSerial = "";
        public static string devName = "";
        /// <summary>
        /// Set by the memory-card import to the data table prefix followed by the source ID.
        /// </summary>
        public static string tbSourceData_Full = "";
        public static string tbSourceData_FilteredByRange = "tbSourceData_FilteredByRange";
        public static int graphingMaxSamples = 400000;
        public static float marginPercX = 0.10F;
        public static float marginPercY = 0.08F;

        public static bool writeHistory 
        { 
            // False whenever device is null; otherwise true when device reports isTransmitter or
            // isMerlinSentry.
            get {  return (device != null) && (device.isTransmitter || device.isMerlinSentry); }
        }


        #endregion Connection State
    }
}
