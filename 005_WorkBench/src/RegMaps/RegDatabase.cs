/*
 * Holds Modbus register addresses for a device. Some classes are plain integer addresses, a few of
 * them picked per instance from flags on Solnonix.device. The others are classes of RegisterInfo
 * properties that start null or at hard-coded entries. RegMap's versioned constructor picks one
 * static Nim3Map table by regMapVersion, hands that same table to the Xbee, Wifi, Ethernet and
 * SysInfo maps, and then fills its own properties. Each filler walks its public properties by
 * reflection and tries keys of the form group + "." + property name. It replaces a property only
 * when the table returns a non-null entry, so unmatched properties keep their defaults.
 */
using System;
using System.Reflection;
using ModbusRegisterInfo;
using System.Linq;

using WorkBench.RegMaps.RegMaps;
using Nimbus3_TALDEVANRegMap;

namespace WorkBench.RegMaps
{
   /// <summary>
   /// Mixes one instance field with static ones: updateMinutes is set when each object is built,
   /// while the static addresses are shared by the whole process.
   /// </summary>
   public class RegMap_DataLogging
   {
      /// <summary>
      /// Evaluated once per instance at construction, so the choice between 6059 and 5121 follows
      /// isG3 at that moment and does not change if the flag changes afterwards.
      /// </summary>
      public int updateMinutes = Solnonix.device.isG3 ? 6059 : 5121;      //  added for dynamic register addresses

      public static int bufferType = 8198;
      public static int timeZone = 16795;
      /// <summary>
      /// Each bank has an interval, a source ID and a first log register; the two source IDs are
      /// adjacent (8578, 8579).
      /// </summary>
      public static int logIntervalBank1 = 482;
      public static int sourceIDBank1 = 8578;
      public static int firstLogRegBank1 = 4274;
      public static int logIntervalBank2 = 474;
      public static int sourceIDBank2 = 8579;
      public static int firstLogRegBank2 = 4770;
      public static int updateInterval = 6130;
   }

   /// <summary>
   /// Every address here is an instance field, so the two G3-dependent name addresses are fixed
   /// when the object is constructed.
   /// </summary>
   public class RegMap_Relays   //  added for dynamic register addresses
   {
      /// <summary>
      /// Same values (16392, 4631) as the matching fields in RegMap_AO.
      /// </summary>
      public int moduleNamesStart = 16392;
      public int moduleSource = 4631;

      public int onboardRelayMask = 4423;
      /// <summary>
      /// With isG3 true, both the AB and the CD name fields resolve to 16694; otherwise they differ
      /// (16808 and 16794).
      /// </summary>
      public int onboardRelaysABNames = Solnonix.device.isG3 ? 16694 : 16808;
      public int onboardRelaysCDNames = Solnonix.device.isG3 ? 16694 : 16794;
      public int onboardRelaysABSource = 4656;
      public int onboardRelaysCDSource = 4672;
   }

   /// <summary>
   /// No device-dependent choices, so every instance holds the same addresses.
   /// </summary>
   public class RegMap_AO  //  added for dynamic register addresses
   {
      public int moduleNamesStart = 16392;
      public int moduleSource = 4631;

      public int modularScalar = 1096;
      public int modularOffset = 612;
      public int onboardAnalogOutputSource = 4319;
      public int onboardNamesStart = 16804;
      public int onboardZero = 38;
      public int onboardFullScale = 404;
   }

   /// <summary>
   /// All static, so these addresses are shared and never depend on device flags.
   /// </summary>
   public class RegMap_Secondary    //  added for secondary i/o
   {
      public static int name = 16928;
      public static int units = 17500;
      public static int displayFormat = 8543;
      public static int result = 736;
      public static int resultRaw = 770;
      public static int offset = 804;
      public static int scaleFactor = 1160;
      public static int resultFloat = 2016;
      public static int sensorStatus = 4591;
      public static int offsetTrim = 3133;
      public static int filterTime = 3149;
      public static int inputRange = 3150;
      public static int scalingMode = 3099;
      /// <summary>
      /// inputLow, outputLow, inputHigh and outputHigh step by two (3124, 3126, 3128, 3130), while
      /// scalingMode sits apart at 3099.
      /// </summary>
      public static int inputLow = 3124;
      public static int outputLow = 3126;
      public static int inputHigh = 3128;
      public static int outputHigh = 3130;
   }

   /// <summary>
   /// The three output-state addresses are instance fields chosen from isFwAtLeast_3_3_1 at
   /// construction; the remaining addresses are static and shared.
   /// </summary>
   public class RegMap_TemperatureControl    //  added for temperature control
   {
      /// <summary>
      /// In both layouts the three addresses are consecutive, and each newer-firmware address is
      /// 105 above the older one (4758 against 4653).
      /// </summary>
      public int mixOutputState = Solnonix.device.isFwAtLeast_3_3_1 ? 4758 : 4653;
      public int coolOutputState = Solnonix.device.isFwAtLeast_3_3_1 ? 4759 : 4654;
      public int heatOutputState = Solnonix.device.isFwAtLeast_3_3_1 ? 4760 : 4655;

      public static int controlCount = 8507;
      public static int setpointStart = 4386;
      public static int controllerModeStart = 4354;
      /// <summary>
      /// coolDifferenceStart, HeatDifferenceStart and deadbandStart are each 32 apart (4471, 4503,
      /// 4535), the same as NUM_TEMPERATURE_CONTROLLERS.
      /// </summary>
      public static int coolDifferenceStart = 4471;
      public static int HeatDifferenceStart = 4503;
      public static int deadbandStart = 4535;
      /// <summary>
      /// 4386 − 4354 = 32, so the mode registers run from 4354 through 4385.
      /// </summary>
      public static int NUM_TEMPERATURE_CONTROLLERS = 32;   // mode registers 4354.. end where setpoints start (4386)
   }

   /// <summary>
   /// Every backing field starts null and only the table-driven constructor assigns them, so an
   /// instance from the parameterless constructor reads null from every property.
   /// </summary>
   public class EthernetRegMap
   {
      private RegisterInfo _STATUS = null;
      private RegisterInfo _ENABLE = null;
      private RegisterInfo _MAC = null;
      private RegisterInfo _PHY_INFO = null;
      private RegisterInfo _LINK_SPEED = null;
      private RegisterInfo _DHCP_STATUS = null;
      private RegisterInfo _FLAGS = null;
      private RegisterInfo _CONNECTIONS = null;
      private RegisterInfo _PERMISSIONS = null;
      private RegisterInfo _IP = null;
      private RegisterInfo _SUB = null;
      private RegisterInfo _GWY = null;
      private RegisterInfo _DNS1 = null;
      private RegisterInfo _DNS2 = null;
      private RegisterInfo _DHCP_MODE = null;
      private RegisterInfo _STATIC_IP = null;
      private RegisterInfo _STATIC_NETMASK = null;
      private RegisterInfo _STATIC_GATEWAY = null;
      private RegisterInfo _STATIC_DNS1 = null;
      private RegisterInfo _STATIC_DNS2 = null;
      private RegisterInfo _DHCPS_IP = null;
      private RegisterInfo _DHCPS_NETMASK = null;
      private RegisterInfo _DHCPS_GATEWAY = null;
      private RegisterInfo _SYS_CMD = null;
      public EthernetRegMap()
      {
      }

      //  added for dynamic register addresses
      public EthernetRegMap(Nim3Map map)
      {
         // Only the group names are taken from the table; each entry is then fetched through the
         // map's string indexer.
         var nim3MapKeyCollection = map.map.groups.Keys;
         // GetProperties returns only the public properties, so each value goes through that
         // property's setter into its private field.
         PropertyInfo[] props = this.GetType().GetProperties();
         foreach (var item in props)
         {
            foreach (var cGroup in nim3MapKeyCollection)
            {
               // Only ETH and SYS_INFO are consulted. Property IP is tried as "ETH.IP" and as
               // "SYS_INFO.IP", and a later hit overwrites an earlier one in group enumeration
               // order.
               switch (cGroup)
               {
                  case "ETH":
                  case "SYS_INFO":
                     {
                        string dynamicName = cGroup + "." + item.Name;
                        // A null lookup leaves the property at its current value, so a key absent
                        // from the table is not an error.
                        if (map[dynamicName] != null)
                        {
                           // Wrapping with the table's SlaveAddress gives every register from one
                           // table the same slave address.
                           item.SetValue(this, new RegisterInfo(map[dynamicName], map.SlaveAddress));
                        }
                        // This break leaves the switch only; the loop still goes on to the next
                        // group.
                        break;
                     }
                  default:
                     break;
               }
            }
         }
      }

      /// <summary>
      /// Found under SYS_INFO as well as ETH, since both groups are searched for every property.
      /// </summary>
      public RegisterInfo SYS_CMD
      {
         get { return _SYS_CMD; }
         set { _SYS_CMD = value; }
      }
      public RegisterInfo STATUS
      {
         get { return _STATUS; }
         set { _STATUS = value; }
      }
      /// <summary>
      /// The key is built from the property name, so this is found as "ETH.ENA" and stored in
      /// _ENABLE.
      /// </summary>
      public RegisterInfo ENA
      {
         get { return _ENABLE; }
         set { _ENABLE = value; }
      }
      public RegisterInfo MAC
      {
         get { return _MAC; }
         set { _MAC = value; }
      }
      public RegisterInfo PHY_INFO
      {
         get { return _PHY_INFO; }
         set { _PHY_INFO = value; }
      }
      public RegisterInfo LINK_SPEED
      {
         get { return _LINK_SPEED; }
         set { _LINK_SPEED = value; }
      }
      public RegisterInfo DHCP_STATUS
      {
         get { return _DHCP_STATUS; }
         set { _DHCP_STATUS = value; }
      }
      public RegisterInfo IP
      {
         get { return _IP; }
         set { _IP = value; }
      }
      public RegisterInfo SUB
      {
         get { return _SUB; }
         set { _SUB = value; }
      }
      public RegisterInfo GWY
      {
         get { return _GWY; }
         set { _GWY = value; }
      }
      public RegisterInfo DNS1
      {
         get { return _DNS1; }
         set { _DNS1 = value; }
      }
      public RegisterInfo DNS2
      {
         get { return _DNS2; }
         set { _DNS2 = value; }
      }
      /// <summary>
      /// Looked up as "ETH.CON_COUNT" or "SYS_INFO.CON_COUNT" and stored in _CONNECTIONS.
      /// </summary>
      public RegisterInfo CON_COUNT
      {
         get { return _CONNECTIONS; }
         set { _CONNECTIONS = value; }
      }
      public RegisterInfo PERMISSIONS
      {
         get { return _PERMISSIONS; }
         set { _PERMISSIONS = value; }
      }
      public RegisterInfo FLAGS
      {
         get { return _FLAGS; }
         set { _FLAGS = value; }
      }
      public RegisterInfo DHCP_MODE
      {
         get { return _DHCP_MODE; }
         set { _DHCP_MODE = value; }
      }
      public RegisterInfo STATIC_IP
      {
         get { return _STATIC_IP; }
         set { _STATIC_IP = value; }
      }
      /// <summary>
      /// Key is "ETH.STATIC_SUB", which fills _STATIC_NETMASK.
      /// </summary>
      public RegisterInfo STATIC_SUB
      {
         get { return _STATIC_NETMASK; }
         set { _STATIC_NETMASK = value; }
      }
      public RegisterInfo STATIC_GWY
      {
         get { return _STATIC_GATEWAY; }
         set { _STATIC_GATEWAY = value; }
      }
      public RegisterInfo STATIC_DNS1
      {
         get { return _STATIC_DNS1; }
         set { _STATIC_DNS1 = value; }
      }
      public RegisterInfo STATIC_DNS2
      {
         get { return _STATIC_DNS2; }
         set { _STATIC_DNS2 = value; }
      }
      public RegisterInfo DHCPS_IP
      {
         get { return _DHCPS_IP; }
         set { _DHCPS_IP = value; }
      }
      /// <summary>
      /// DHCPS_SUB and DHCPS_NETMASK share _DHCPS_NETMASK. A hit under either key sets both, and a
      /// hit under both leaves whichever setter ran last.
      /// </summary>
      public RegisterInfo DHCPS_SUB
      {
         get { return _DHCPS_NETMASK; }
         set { _DHCPS_NETMASK = value; }
      }
      public RegisterInfo DHCPS_NETMASK
      {
         get { return _DHCPS_NETMASK; }
         set { _DHCPS_NETMASK = value; }
      }
      public RegisterInfo DHCPS_GWY
      {
         get { return _DHCPS_GATEWAY; }
         set { _DHCPS_GATEWAY = value; }
      }
   }

   public class RegMap
   {
      /// <summary>
      /// Index equals regMapVersion: slot 0 is null and slots 1–5 hold the tables. As an instance
      /// initializer it runs after the static tables below are built, whatever their textual order.
      /// </summary>
      private Nim3Map[] maps =
      {
         null,Nim3Map_V1,
         Nim3Map_V2,
         Nim3Map_V3,
         Nim3Map_V4,
         Nim3Map_V5
      };

      /// <summary>
      /// Equals the highest index in maps; a new version needs a matching slot there as well.
      /// </summary>
      public static int maxVersion = 5;    //  Nimbus3 current version
      public static byte stationId = 1;


      public Define.ProductInfo.DeviceType deviceType = Define.ProductInfo.DeviceType.Undefined;
      public int regMapVersion = 0;
      /// <summary>
      /// These start as empty maps from the parameterless constructors and are replaced only by the
      /// versioned constructor.
      /// </summary>
      public XbeeRegMap xbee = new XbeeRegMap();
      public WifiRegMap wifi = new WifiRegMap();
      public EthernetRegMap ethernet = new EthernetRegMap();
      public SysInfoRegMap sysInfo = new SysInfoRegMap();

      #region System
      private RegisterInfo _UPDATE_POINT = null;
      private RegisterInfo _UPDATE_STATE = null;
      private RegisterInfo _TIMEZONE_NAME = null;
      private RegisterInfo _TIMEZONE_RULE = null;

      /// <summary>
      /// Unlike the null fields around it, this starts from a hard-coded entry, so it holds a value
      /// even when no table supplies MQTT1_FLAGS.
      /// </summary>
      RegisterInfo _MQTT1_FLAGS = new RegisterInfo(4691, 1, 0);
      RegisterInfo _MQTT1_STATUS = null;
      #endregion

      /// <summary>
      /// Leaves every table-driven property null except MQTT1_FLAGS, with deviceType Undefined and
      /// regMapVersion 0.
      /// </summary>
      public RegMap()
      {
      }

      public RegMap(Define.ProductInfo.DeviceType deviceType,int regMapVersion)
      {
         // Only Nimbus and Nimbus3 are handled; any other type leaves the object as the
         // parameterless constructor would.
         switch (deviceType)
         {
            case Define.ProductInfo.DeviceType.Nimbus:
            case Define.ProductInfo.DeviceType.Nimbus3:
               {
                  // Version 0 selects the null slot, and map.map then throws
                  // NullReferenceException; a version above 5 throws IndexOutOfRangeException.
                  var map = maps[regMapVersion];
                  var nim3MapKeyCollection = map.map.groups.Keys;

                  // Set only on this path, so a non-Nimbus device keeps version 0.
                  this.regMapVersion = regMapVersion;  //  for comparing to Workbench version
                  this.deviceType = deviceType;

                  // Each sub-map gets the same table object, so all of them share one slave
                  // address and one set of groups.
                  xbee = new XbeeRegMap(map);
                  wifi = new WifiRegMap(map);
                  ethernet = new EthernetRegMap(map);
                  sysInfo = new SysInfoRegMap(map);
                  // Public fields such as xbee or regMapVersion are not properties, so this loop
                  // cannot overwrite them.
                  PropertyInfo[] props = this.GetType().GetProperties();
                  foreach (var item in props)
                  {
                     // Unlike the sub-maps, every group is tried here, so a property name found in
                     // several groups takes the entry from the last group enumerated.
                     foreach (var cGroup in nim3MapKeyCollection)
                     {
                        string dynamicName = cGroup + "." + item.Name;
                        if (map[dynamicName] != null)
                        {
                           item.SetValue(this, new RegisterInfo(map[dynamicName], map.SlaveAddress));
                        }
                     }
                  }
               }
               break;
         }
      }

      //  added for dynamic register addresses
      private static Nim3Map Nim3Map_V1 = new Nim3Map(Nim3TALDEVANRegMap_v1.SLAVE_ADDRESS,Nim3TALDEVANRegMap_v1.BuildDynamicMapObject());
      /// <summary>
      /// V3 to V5 pass 0 as the slave address, while V1 and V2 take SLAVE_ADDRESS from their source
      /// classes; every wrapped RegisterInfo carries that value.
      /// </summary>
      private static Nim3Map Nim3Map_V3 = new Nim3Map(0, Nim3TALDEVANRegMap_v3.BuildDynamicMapObject());
      private static Nim3Map Nim3Map_V4 = new Nim3Map(0, Nim3TALDEVANRegMap_v4.BuildDynamicMapObject());
      private static Nim3Map Nim3Map_V5 = new Nim3Map(0, Nim3TALDEVANRegMap_v5.BuildDynamicMapObject());
      /// <summary>
      /// Slot 2 of maps holds this table, built by BuildLegacyDynamicMapObject from the legacy _v3
      /// class.
      /// </summary>
      private static Nim3Map Nim3Map_V2 = new Nim3Map(Nim3TALDEVANLegacyMap_v3.SLAVE_ADDRESS, Nim3TALDEVANLegacyMap_v3.BuildLegacyDynamicMapObject());

      public RegisterInfo UPDATE_POINT
      {
         get { return _UPDATE_POINT; }
         set { _UPDATE_POINT = value; }
      }
      public RegisterInfo UPDATE_STATE
      {
         get { return _UPDATE_STATE; }
         set { _UPDATE_STATE = value; }
      }
      public RegisterInfo TIMEZONE_NAME
      {
         get { return _TIMEZONE_NAME; }
         set { _TIMEZONE_NAME = value; }
      }
      public RegisterInfo TIMEZONE_RULE
      {
         get { return _TIMEZONE_RULE; }
         set { _TIMEZONE_RULE = value; }
      }
      public RegisterInfo MQTT1_FLAGS
      {
         get { return _MQTT1_FLAGS; }
         set { _MQTT1_FLAGS = value; }
      }
      public RegisterInfo MQTT1_STATUS
      {
         get { return _MQTT1_STATUS; }
         set { _MQTT1_STATUS = value; }
      }
   }


   /// <summary>
   /// Some fields start from hard-coded entries and the rest are null. The table-driven constructor
   /// overwrites any of them that the table names.
   /// </summary>
   public class WifiRegMap
   {
      private RegisterInfo _DEVICE_FW = null;
      private RegisterInfo _commandVersion = new RegisterInfo(16913, 32, 0);
      private RegisterInfo _STA_ACTIVE_IDX = null;
      /// <summary>
      /// STA_MAC shares its default 16921 with CELL_IMEI in XbeeRegMap, and STA_SIGNAL shares 12271
      /// with XbeeRegMap's signal default.
      /// </summary>
      private RegisterInfo _STA_MAC = new RegisterInfo(16921, 32, 0);
      private RegisterInfo _STA_SIGNAL = new RegisterInfo(12271, 1, 0);
      private RegisterInfo _STA_STATUS = null;
      private RegisterInfo _STA_SSID = null;
      private RegisterInfo _STA_ENA = null;
      private RegisterInfo _STA_GWY = null;
      private RegisterInfo _STA_IP = null;
      private RegisterInfo _STA_SUB = null;

      private RegisterInfo _STA1_SSID = new RegisterInfo(16623, 32, 0);
      private RegisterInfo _STA1_PWD = new RegisterInfo(16889, 32, 0);
      private RegisterInfo _STA1_DHCP_ENA = new RegisterInfo(12282, 1, 0);
      private RegisterInfo _STA1_IP = null;
      private RegisterInfo _STA1_SUB = null;
      private RegisterInfo _STA1_GWY = null;
      private RegisterInfo _STA1_DNS1 = new RegisterInfo(16649, 4, 0);
      private RegisterInfo _STA1_DNS2 = new RegisterInfo(16651, 4, 0);

      private RegisterInfo _AP_ACTIVE_IDX = null;
      private RegisterInfo _AP_ENA = new RegisterInfo(12277, 1, 0);
      private RegisterInfo _AP_STATUS = null;
      private RegisterInfo _AP_SSID = null;
      private RegisterInfo _AP1_CHANNEL = new RegisterInfo(12281, 1, 0);
      private RegisterInfo _AP1_SSID = new RegisterInfo(16621, 32, 0);
      private RegisterInfo _AP1_PWD = new RegisterInfo(16891, 32, 0);

      private RegisterInfo _AP_MAC = null;
      private RegisterInfo _AP1_DHCP_ENA = null;
      private RegisterInfo _AP_NUM_CLIENTS = null;
      private RegisterInfo _AP_TEMP_TIMER = null;
      private RegisterInfo _SCAN_BUSY = null;
      private RegisterInfo _SCAN_IDX = null;
      private RegisterInfo _SCAN_RESULT_COUNT = null;
      private RegisterInfo _SCAN_RESULT_STR = null;

      public WifiRegMap()
      {
      }

      //  added for dynamic register addresses
      public WifiRegMap(Nim3Map map)
      {
         var nim3MapKeyCollection = map.map.groups.Keys;
         PropertyInfo[] props = this.GetType().GetProperties();
         foreach (var item in props)
         {
            foreach (var cGroup in nim3MapKeyCollection)
            {
               // Three groups are searched. "WIFI.OMMITTED" already contains a dot, so its keys
               // look like "WIFI.OMMITTED.STA_MAC".
               switch (cGroup)
               {
                  case "SYS_INFO":
                  case "WIFI":
                  case "WIFI.OMMITTED":
                     {
                        string dynamicName = cGroup + "." + item.Name;
                        if (map[dynamicName] != null)
                        {
                           item.SetValue(this, new RegisterInfo(map[dynamicName], map.SlaveAddress));
                        } 
                        // Exits the switch only; the remaining groups are still tried for this
                        // property.
                        break;
                     }
                  default:
                     break;
               }
            }
         }
      }

      public RegisterInfo DEVICE_FW
      {
         get { return _DEVICE_FW; }
         set { _DEVICE_FW = value; }
      }
      public RegisterInfo commandVersion
      {
         get { return _commandVersion; }
         set { _commandVersion = value; }
      }
      public RegisterInfo STA_ACTIVE_IDX
      {
         get { return _STA_ACTIVE_IDX; }
         set { _STA_ACTIVE_IDX = value; }
      }
      public RegisterInfo STA_MAC
      {
         get { return _STA_MAC; }
         set { _STA_MAC = value; }
      }
      public RegisterInfo STA_STATUS
      {
         get { return _STA_STATUS; }
         set { _STA_STATUS = value; }
      }
      public RegisterInfo STA_SSID
      {
         get { return _STA_SSID; }
         set { _STA_SSID = value; }
      }
      public RegisterInfo STA_SIGNAL
      {
         get { return _STA_SIGNAL; }
         set { _STA_SIGNAL = value; }
      }
      public RegisterInfo STA_ENA
      {
         get { return _STA_ENA; }
         set { _STA_ENA = value; }
      }
      public RegisterInfo STA_GWY
      {
         get { return _STA_GWY; }
         set { _STA_GWY = value; }
      }
      public RegisterInfo STA_IP
      {
         get { return _STA_IP; }
         set { _STA_IP = value; }
      }
      public RegisterInfo STA_SUB
      {
         get { return _STA_SUB; }
         set { _STA_SUB = value; }
      }
      public RegisterInfo STA1_SSID
      {
         get { return _STA1_SSID; }
         set { _STA1_SSID = value; }
      }
      public RegisterInfo STA1_PWD
      {
         get { return _STA1_PWD; }
         set { _STA1_PWD = value; }
      }
      public RegisterInfo STA1_DHCP_ENA
      {
         get { return _STA1_DHCP_ENA; }
         set { _STA1_DHCP_ENA = value; }
      }
      public RegisterInfo STA1_IP
      {
         get { return _STA1_IP; }
         set { _STA1_IP = value; }
      }
      public RegisterInfo STA1_SUB
      {
         get { return _STA1_SUB; }
         set { _STA1_SUB = value; }
      }
      public RegisterInfo STA1_GWY
      {
         get { return _STA1_GWY; }
         set { _STA1_GWY = value; }
      }
      public RegisterInfo STA1_DNS1
      {
         get { return _STA1_DNS1; }
         set { _STA1_DNS1 = value; }
      }
      public RegisterInfo STA1_DNS2
      {
         get { return _STA1_DNS2; }
         set { _STA1_DNS2 = value; }
      }
      public RegisterInfo AP_ACTIVE_IDX
      {
         get { return _AP_ACTIVE_IDX; }
         set { _AP_ACTIVE_IDX = value; }
      }
      public RegisterInfo AP_ENA
      {
         get { return _AP_ENA; }
         set { _AP_ENA = value; }
      }
      /// <summary>
      /// Backed by _AP_TEMP_TIMER, so a table key ending in ".AP_TEMP_ENA" fills that field.
      /// </summary>
      public RegisterInfo AP_TEMP_ENA
      {
         get { return _AP_TEMP_TIMER; }
         set { _AP_TEMP_TIMER = value; }
      }
      public RegisterInfo AP_MAC
      {
         get { return _AP_MAC; }
         set { _AP_MAC = value; }
      }
      public RegisterInfo AP_STATUS
      {
         get { return _AP_STATUS; }
         set { _AP_STATUS = value; }
      }
      public RegisterInfo AP_SSID
      {
         get { return _AP_SSID; }
         set { _AP_SSID = value; }
      }
      public RegisterInfo AP1_SSID
      {
         get { return _AP1_SSID; }
         set { _AP1_SSID = value; }
      }
      public RegisterInfo AP1_PWD
      {
         get { return _AP1_PWD; }
         set { _AP1_PWD = value; }
      }
      public RegisterInfo AP1_CHANNEL
      {
         get { return _AP1_CHANNEL; }
         set { _AP1_CHANNEL = value; }
      }
      public RegisterInfo AP1_DHCP_ENA
      {
         get { return _AP1_DHCP_ENA; }
         set { _AP1_DHCP_ENA = value; }
      }
      public RegisterInfo AP_NUM_CLIENTS
      {
         get { return _AP_NUM_CLIENTS; }
         set { _AP_NUM_CLIENTS = value; }
      }
      public RegisterInfo SCAN_BUSY
      {
         get { return _SCAN_BUSY; }
         set { _SCAN_BUSY = value; }
      }
      public RegisterInfo SCAN_IDX
      {
         get { return _SCAN_IDX; }
         set { _SCAN_IDX = value; }
      }
      public RegisterInfo SCAN_RESULT_COUNT
      {
         get { return _SCAN_RESULT_COUNT; }
         set { _SCAN_RESULT_COUNT = value; }
      }
      public RegisterInfo SCAN_RESULT_STR
      {
         get { return _SCAN_RESULT_STR; }
         set { _SCAN_RESULT_STR = value; }
      }
   }
   
   /// <summary>
   /// Most fields start null, and the cellular and identity fields start from hard-coded entries
   /// until a table supplies them.
   /// </summary>
   public class XbeeRegMap
   {
      private RegisterInfo _XBEE_TYPE_STR =null;
      private RegisterInfo _XBEE_STATUS =null;
      private RegisterInfo _NET_TECHNOLOGY =null;
      private RegisterInfo _CONFIG_NAME =null;
      private RegisterInfo _ENA =null;
      private RegisterInfo _NETWORK=null;
      private RegisterInfo _CELL_APN = new RegisterInfo(16687, 32, 0);
      private RegisterInfo _CELL_IMEI = new RegisterInfo(16921, 32, 0);
      private RegisterInfo _CELL_CCID = new RegisterInfo(16923, 32, 0);
      private RegisterInfo _XBEE_SIGNAL = new RegisterInfo(12271, 1, 0);   //  not used for G3_TALDEVAN
      private RegisterInfo _XBEE_SIG_QUALITY = new RegisterInfo(16905, 1, 0);
      private RegisterInfo _XBEE_FIRMWARE_STR = new RegisterInfo(16915, 32, 0);
      private RegisterInfo _XBEE_MODEL_STR = new RegisterInfo(16927, 32, 0);

      public XbeeRegMap()
      {
      }

      //  added for dynamic register addresses
      public XbeeRegMap(Nim3Map map)
      {
         var nim3MapKeyCollection = map.map.groups.Keys;
         PropertyInfo[] props = this.GetType().GetProperties();

         foreach (var item in props)
         {
            foreach (var cGroup in nim3MapKeyCollection)
            {
               // Contains is ordinal and case-sensitive: any group whose name includes "XBEE" is
               // searched, and all other groups are skipped before any lookup.
               if (!cGroup.Contains("XBEE"))
               {
                  continue;
               }
               // First try uses the bare property name, for example "XBEE.SIGNAL" for property
               // SIGNAL in a group named XBEE.
               string dynamicName = cGroup + "." + item.Name;
               if (map[dynamicName] != null)
               {
                  item.SetValue(this, new RegisterInfo(map[dynamicName], map.SlaveAddress));
               }
               else
               {
                  // The fallback adds an XBEE_ prefix, so the same property is next tried as
                  // "XBEE.XBEE_SIGNAL". Table keys can therefore carry the prefix that the
                  // property names drop.
                  dynamicName = cGroup + ".XBEE_" + item.Name;
                  if (map[dynamicName] != null)
                  {
                     item.SetValue(this, new RegisterInfo(map[dynamicName], map.SlaveAddress));
                  }
               }
            }
         }
      }

      public RegisterInfo CELL_APN
      {
         get { return _CELL_APN; }
         set { _CELL_APN = value; }
      }
      public RegisterInfo CELL_IMEI
      {
         get { return _CELL_IMEI; }
         set { _CELL_IMEI = value; }
      }
      public RegisterInfo CELL_CCID
      {
         get { return _CELL_CCID; }
         set { _CELL_CCID = value; }
      }
      /// <summary>
      /// Exposed without the XBEE_ prefix of its field; the fallback lookup in the constructor
      /// covers tables that keep the prefix.
      /// </summary>
      public RegisterInfo SIGNAL
      {
         get { return _XBEE_SIGNAL; }
         set { _XBEE_SIGNAL = value; }
      }
      public RegisterInfo SIG_QUALITY
      {
         get { return _XBEE_SIG_QUALITY; }
         set { _XBEE_SIG_QUALITY = value; }
      }
      public RegisterInfo FIRMWARE_STR
      {
         get { return _XBEE_FIRMWARE_STR; }
         set { _XBEE_FIRMWARE_STR = value; }
      }
      public RegisterInfo TYPE_STR
      {
         get { return _XBEE_TYPE_STR; }
         set { _XBEE_TYPE_STR = value; }
      }
      public RegisterInfo MODEL_STR
      {
         get { return _XBEE_MODEL_STR; }
         set { _XBEE_MODEL_STR = value; }
      }
      public RegisterInfo STATUS
      {
         get { return _XBEE_STATUS; }
         set { _XBEE_STATUS = value; }
      }
      public RegisterInfo NET_TECHNOLOGY
      {
         get { return _NET_TECHNOLOGY; }
         set { _NET_TECHNOLOGY = value; }
      }
      public RegisterInfo CONFIG_NAME
      {
         get { return _CONFIG_NAME; }
         set { _CONFIG_NAME = value; }
      }
      public RegisterInfo ENA
      {
         get { return _ENA; }
         set { _ENA = value; }
      }
      public RegisterInfo NETWORK
      {
         get { return _NETWORK; }
         set { _NETWORK = value; }
      }
   }

   /// <summary>
   /// Declared without an access modifier, so it is internal and only code in the same assembly can
   /// reach these static addresses.
   /// </summary>
   class RegMap_DigitalInputs        //  added for dynamic register addresses
   {
      /*Start Address for Inut Desctiption and Init Device Units*/

      public static int namesStart = 16426;
      public static int untsStart = 17440;

      public static int offsetReg = 358;       // register offset (pointer to register) for analog input offset
      public static int scaleReg = 1128;       // register offset (pointer to register) for analog input scalar
      public static int aveSamplesReg = 8310;  // number of samples for average pulseIn calc
      public static int aveWindowReg = 4418;   // max time frame for average pulseIn calc
      public static int counterModeReg = 8195; // register with counter direction
      public static int counterTextReg = 8370; // counter direction on up to four units on one line (each line is 25 characters long)

      public static int displayFormatReg = 8316; // display format

      /// <summary>
      /// sensorTypeReg and scaleOffsetTypeReg are adjacent, and the zero and span addresses then
      /// step by two from 7170 to 7176.
      /// </summary>
      public static int sensorTypeReg = 7168;
      public static int scaleOffsetTypeReg = 7169;
      public static int zeroInReg = 7170;
      public static int zeroOutReg = 7172;
      public static int spanInReg = 7174;
      public static int spanOutReg = 7176;

      /// <summary>
      /// These equal zeroInReg (7170) and zeroOutReg (7172), so the flow-rate names and the zero
      /// names resolve to the same addresses.
      /// </summary>
      public static int flowRateKfactorReg = 7170;
      public static int flowRateOutputReg = 7172;
   }
}
