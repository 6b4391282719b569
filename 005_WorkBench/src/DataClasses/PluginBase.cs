/*
 * Declares the register-backed properties shared by plugin data classes: site identity, alarms,
 * e-mail, dynamic DNS, server and MQTT settings. PopulateBaseProperties chooses which of them join
 * the read/write list according to device type; subclasses call it from PopulateAllProperties and
 * call AssignSimulationValues_Base from their simulation method. After a read, PostReadProcessing
 * splits the stored DNS credential string into user name and password and loads the custom-app
 * settings. Before a write, PreWriteProcessing recombines those values and compares them with a
 * reference list to decide whether the DNS mode register must be rewritten. The remaining methods
 * read MQTT and plugin status registers on demand and cache the MQTT state in private fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using WorkBench.DataClasses.Configurator;
using WorkBench.RegMaps;
using Define.ProductInfo;
using static Define.Utilities.Helper;
using static WorkBench.DataClasses.Configurator.CustomApp_ModemWiFi;

namespace WorkBench.DataClasses
{
    public abstract class PluginBase : BaseDataClass
    {
        /// <summary>
        /// Base of the eight e-mail contact slots, each two addresses apart: 16832, 16834 and so on
        /// up to 16846.
        /// </summary>
        private const int emailAddsStart = 16832;

        public abstract void PopulateAllProperties();

        public abstract void AssignSimulationValues_PluginBase();

        /// <summary>
        /// Each get calls GetMqttConnectionStateDisplayName, which on G3 devices reads a register,
        /// so reading this property can cause device I/O.
        /// </summary>
        public string mqttConnectionStateString
        {
            get { return GetMqttConnectionStateDisplayName(); }
        }

        /// <summary>
        /// Both this value and mqttIsSubscribed come from fields that only ReadMqttStatus updates;
        /// until it runs they stay at DISCONNECTED and false.
        /// </summary>
        public MqttConnectionState mqttConnectionState
        {
            get { return _mqttConnectionState; }
        }

        public bool mqttIsSubscribed
        {
            get { return _mqttIsSubscribed; }
        }

        [IgnoreDataMember]
        public DeviceProperty<string> lastPluginErrorString;


        /// <summary>
        /// Maps the last read MQTT error code to text, and NONE or any unlisted code shows as "-".
        /// </summary>
        public string mqttErrorMessage
        {
            get
            {
                switch (mqttError.value)
                {
                    case MqttError.PROTOCOL_VERSION:
                        return "The server does not support the level of the MQTT protocol requested by the client.";
                    case MqttError.IDENTIFIER_REJECTED:
                        return "The client identifier is correct UTF-8 but not allowed by the server.";
                    case MqttError.SERVER_UNAVAILABLE:
                        return "The network connection has been made but the MQTT service is unavailable.";
                    case MqttError.BAD_USER_OR_PASS:
                        return "Incorrect user name or password.";
                    case MqttError.NOT_AUTHORIZED:
                        return "The client is not authorized to connect.";
                    default:
                        return "-";
                }
            }
        }

        /// <summary>
        /// The custom-app register sits one address after the app selector; customApp decodes it in
        /// PostReadProcessing and encodes it back in PreWriteProcessing.
        /// </summary>
        public DeviceProperty<ModemWiFiApp, ushort> app = new DeviceProperty<ModemWiFiApp, ushort>(RegMap_Zen16.macroAux_16bit, DevicePropertyPreset.ZERO_BASED_ENUM);
        private DeviceProperty<ushort> customAppRegVal = new DeviceProperty<ushort>(RegMap_Zen16.macroAux_16bit + 1, false);
        public CustomApp_ModemWiFi customApp = new CustomApp_ModemWiFi();

        public DeviceProperty<string> companyName = new DeviceProperty<string>(16652, false);
        public DeviceProperty<string> siteName = new DeviceProperty<string>(16658, false);

        [IgnoreDataMember]
        public DeviceProperty<Int16> devID = new DeviceProperty<Int16>(6125, false);

        [IgnoreDataMember]
        public DeviceProperty<byte> alarmInterval = new DeviceProperty<byte>(11245, false);
        [IgnoreDataMember]
        public DeviceProperty<byte> alarmAttempts = new DeviceProperty<byte>(11246, false);

        [IgnoreDataMember]
        public DeviceProperty<string> alarmText1 = new DeviceProperty<string>(16566, false);
        [IgnoreDataMember]
        public DeviceProperty<string> alarmText2 = new DeviceProperty<string>(16568, false);
        [IgnoreDataMember]
        public DeviceProperty<string> alarmText3 = new DeviceProperty<string>(16570, false);
        [IgnoreDataMember]
        public DeviceProperty<string> alarmText4 = new DeviceProperty<string>(16572, false);

        [IgnoreDataMember]
        public DeviceProperty<ushort> alarmMask1 = new DeviceProperty<ushort>(5132, false);
        [IgnoreDataMember]
        public DeviceProperty<ushort> alarmMask2 = new DeviceProperty<ushort>(5133, false);
        [IgnoreDataMember]
        public DeviceProperty<ushort> alarmMask3 = new DeviceProperty<ushort>(5134, false);
        [IgnoreDataMember]
        public DeviceProperty<ushort> alarmMask4 = new DeviceProperty<ushort>(5135, false);

        [IgnoreDataMember]
        public DeviceProperty<ushort> startOfDay = new DeviceProperty<ushort>(5143, false);
        [IgnoreDataMember]
        public DeviceProperty<ushort> endOfDay = new DeviceProperty<ushort>(5144, false);

        [IgnoreDataMember]
        public DeviceProperty<byte> emailEnabledFlags = new DeviceProperty<byte>(11265, false);
        [IgnoreDataMember]
        public DeviceProperty<string>[] emailContactAddresses = new DeviceProperty<string>[8];

        [IgnoreDataMember]
        public DeviceProperty<string> emailSendToAdd = new DeviceProperty<string>(16850, 62);
        [IgnoreDataMember]
        public DeviceProperty<string> emailSentFromAdd = new DeviceProperty<string>(16830, 62);
        [IgnoreDataMember]
        public DeviceProperty<short> emailUpdateIntv = new DeviceProperty<short>(5120, false);
        [IgnoreDataMember]
        public DeviceProperty<ushort> emailUpdateSampleLimit = new DeviceProperty<ushort>(5145, false);

        /// <summary>
        /// Bit 0 is copied into dynDNSEnabled after a read, and when the DNS settings change it is
        /// rewritten as just 0 or 1, which clears any other bits.
        /// </summary>
        public DeviceProperty<byte> dynDNSModeStatus = new DeviceProperty<byte>(12273, false);
        public bool dynDNSEnabled = false;

        public DeviceProperty<string> dynDNSServiceProv = new DeviceProperty<string>(16648, false);
        public DeviceProperty<string> dynDNSHostName = new DeviceProperty<string>(16650, false);
        public DeviceProperty<Int16> dynDNSPort = new DeviceProperty<Int16>(6123, false);

        /// <summary>
        /// Holds the base64 of "user:password"; dynDNSUserName and dynDNSPassword hold the decoded
        /// parts, and the value "****" is left undecoded.
        /// </summary>
        public DeviceProperty<string> dynDNSAuthString = new DeviceProperty<string>(16886, 62);
        public string dynDNSUserName = "";
        public string dynDNSPassword = "";

        [IgnoreDataMember]
        public DeviceProperty<string> myIP = new DeviceProperty<string>(16924, false);
        [IgnoreDataMember]
        public DeviceProperty<string> serverIP = new DeviceProperty<string>(16854, 80);
        [IgnoreDataMember]
        public DeviceProperty<Int16> serverPort = new DeviceProperty<Int16>(6122, false);
        [IgnoreDataMember]
        public DeviceProperty<string> deviceId = new DeviceProperty<string>(16858, 80);
        [IgnoreDataMember]
        public DeviceProperty<string> appId = new DeviceProperty<string>(16860, 80);
        [IgnoreDataMember]
        public DeviceProperty<string> appToken = new DeviceProperty<string>(16884, 80);

        [IgnoreDataMember]
        public DeviceProperty<ushort> serverUpdateSampleLimit = new DeviceProperty<ushort>(4438, false);

        [IgnoreDataMember]
        public DeviceProperty<Int16> serverUpdateInt = new DeviceProperty<Int16>(6130, false);
        [IgnoreDataMember]
        public DeviceProperty<Int16> serverUpdateTime = new DeviceProperty<Int16>(5121, false);

        [IgnoreDataMember]
        public DeviceProperty<uint> mqttFlag = new DeviceProperty<uint>(4690, false);

        [IgnoreDataMember]
        public DeviceProperty<MqttError, byte> mqttError = new DeviceProperty<MqttError, byte>(8540, DevicePropertyPreset.ZERO_BASED_ENUM); //mqtt_LAST_ERROR

        /// <summary>
        /// Updated only by ReadMqttStatus, which sets either CONNECTED or DISCONNECTED.
        /// </summary>
        MqttConnectionState _mqttConnectionState = MqttConnectionState.DISCONNECTED;
        bool _mqttIsSubscribed = false;

        [IgnoreDataMember]
        public DeviceProperty<TLS_Type, byte> security = new DeviceProperty<TLS_Type, byte>(12283, DevicePropertyPreset.ZERO_BASED_ENUM);
        [IgnoreDataMember]
        public DeviceProperty<string> maintEmail = new DeviceProperty<string>(16848, 80);


        /// <summary>
        /// Default address; ModemData rebinds this property to the map's SIGNAL register on
        /// versioned bridge devices.
        /// </summary>
        [IgnoreDataMember]
        public DeviceProperty<byte> signalStrength = new DeviceProperty<byte>(12270, false);

        [IgnoreDataMember]
        public DeviceProperty<string> pluginStatus = new DeviceProperty<string>(16424, 62);

        [IgnoreDataMember]
        public DeviceProperty<ushort> lastPluginError = new DeviceProperty<ushort>(6111, false);

        /// <summary>
        /// Used only by ResetDynDNS.
        /// </summary>
        DeviceProperty<byte> dynDNS_RetryCount = new DeviceProperty<byte>(12275, false);

        /// <summary>
        /// The e-mail slots are built before the device check, so they exist with or without a
        /// connected device.
        /// </summary>
        public PluginBase()
        {
            for (int i = 0; i < this.emailContactAddresses.Length; i++)
                this.emailContactAddresses[i] = new DeviceProperty<string>(emailAddsStart + (i * 2), 62);

            if (Solnonix.device == null)
                return;
        }

        /// <summary>
        /// Requires Solnonix.device to be non-null. It replaces mqttFlag with a property bound to
        /// the map's MQTT1_FLAGS, discarding any value held by the previous object, so it must run
        /// before the property list is filled.
        /// </summary>
        public void UpdateRegisters()
        {
            RegMap regMap = Solnonix.device.regMap;

            this.mqttFlag = new DeviceProperty<uint>(regMap.MQTT1_FLAGS, false);
        }

        /// <summary>
        /// Any connected device gets the site name, device id and three server-update properties;
        /// BASE devices stop there. G3 devices also get nothing more, and all other devices add the
        /// full alarm, e-mail, DNS and server set plus the eight e-mail slots.
        /// </summary>
        protected override void PopulateBaseProperties()
        {
            if (Solnonix.device == null)
                return;

            this.allProperties.AddRange(new IDeviceProperty[]{
                this.siteName,
                this.devID,
                this.serverUpdateSampleLimit, this.serverUpdateInt, this.serverUpdateTime
            });

            if (Solnonix.device.deviceType == DeviceType.BASE)
                return;

            if (!Solnonix.device.isZenIotG3)
            {
                this.allProperties.AddRange(new IDeviceProperty[]{
                this.app, this.companyName, this.customAppRegVal,
                this.alarmInterval, this.alarmAttempts,
                
                    this.alarmText1, this.alarmText2, this.alarmText3, this.alarmText4,
                    this.alarmMask1, this.alarmMask2, this.alarmMask3, this.alarmMask4,

                    this.startOfDay, this.endOfDay, this.emailEnabledFlags,
                    this.emailSendToAdd,
                    this.emailSentFromAdd, this.emailUpdateIntv,
                    this.emailUpdateSampleLimit, this.dynDNSModeStatus,
                    this.dynDNSServiceProv, this.dynDNSHostName, this.dynDNSPort, this.dynDNSAuthString,
                    this.myIP, this.serverIP,
                    this.serverPort, this.deviceId,
                    this.appId, this.appToken,
                    this.security, this.maintEmail});

                this.allProperties.AddRange(emailContactAddresses);
            }
        }

        /// <summary>
        /// Gives every shared setting a fixed default, clears the DNS user and password, and sets
        /// hasBeenRead so the simulated data counts as already read.
        /// </summary>
        protected void AssignSimulationValues_Base()
        {
            this.app.value = ModemWiFiApp.SMS_EMAIL_ALERTS_DATALOG;
            this.companyName.value = "Company Name";
            this.siteName.value = "Site name";
            this.devID.value = 1;

            this.alarmInterval.value = 2;
            this.alarmAttempts.value = 5;

            this.alarmText1.value = this.alarmText2.value = this.alarmText3.value = this.alarmText4.value = "Undefined";
            this.alarmMask1.value = this.alarmMask2.value = this.alarmMask3.value = this.alarmMask4.value = 0;

            this.startOfDay.value = 420;
            this.endOfDay.value = 960;

            this.emailEnabledFlags.value = 0;
            for (int i = 0; i < this.emailContactAddresses.Length; i++)
                this.emailContactAddresses[i].value = "";
            this.emailSendToAdd.value = this.emailSentFromAdd.value = "";
            this.emailUpdateIntv.value = 0;
            this.emailUpdateSampleLimit.value = 250;

            this.dynDNSModeStatus.value = 0;
            dynDNSEnabled = false;
            this.dynDNSServiceProv.value = this.dynDNSHostName.value = "";
            this.dynDNSPort.value = 80;
            this.dynDNSAuthString.value = dynDNSUserName = dynDNSPassword = "";

            this.myIP.value = "";
            this.serverIP.value = "";
            this.serverPort.value = 80;
            this.deviceId.value = this.appId.value = this.appToken.value = "";

            this.serverUpdateSampleLimit.value = 100;
            this.serverUpdateInt.value = 2;
            this.serverUpdateTime.value = 0;

            this.security.value = TLS_Type.NONE;
            this.signalStrength.value = 0;
            this.pluginStatus.value = "";
            this.lastPluginError.value = 0;

            this.hasBeenRead = true;
        }

        /// <summary>
        /// Runs after a read. A maintenance e-mail equal to "undefined" in any letter case becomes
        /// empty, and the custom-app settings are decoded from their register.
        /// </summary>
        protected override void PostReadProcessing()
        {
            if (maintEmail.value != null && maintEmail.value.ToLower() == "undefined") maintEmail.value = "";

            this.customApp.SetFromRegisterValue(this.customAppRegVal.value);

            // Split user/pass into their own fields
            dynDNSEnabled = IsBitSet(0, dynDNSModeStatus.value);
            // A null or masked "****" auth string leaves the user name and password as they were.
            if (dynDNSAuthString.value == null) return;
            if (dynDNSAuthString.value == "****") return;
            try
            {
                if (dynDNSAuthString.value != null)
                {
                    // For example, the base64 of "user:pa:ss" decodes and splits at the first
                    // colon only, giving "user" and "pa:ss"; decoded text without a colon leaves
                    // both fields unchanged.
                    byte[] base64Bytes = Convert.FromBase64String(this.dynDNSAuthString.value);
                    string authString = UTF8Encoding.UTF8.GetString(base64Bytes);
                    string[] arrAuthString = authString.Split(new char[] { ':' }, 2);
                    if (arrAuthString.Length > 1)
                    {
                        this.dynDNSUserName = arrAuthString[0];
                        this.dynDNSPassword = arrAuthString[1];
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// allProperties_Reference must line up index by index with allProperties and be at least
        /// as long, because entries at the same index are compared as old and new values.
        /// </summary>
        protected override void PreWriteProcessing(List<IDeviceProperty> allProperties_Reference)
        {
            // Save our custom app register values
            this.customAppRegVal.value = this.customApp.GetRegisterValueFromSettings();

            // Combine DDNS user/password into the auth string
            string authString = this.dynDNSUserName + ":" + this.dynDNSPassword;

            // The masked "****" is kept only while both user name and password are empty;
            // otherwise it is re-encoded, so two empty fields over a non-masked value store the
            // base64 of ":".
            if (this.dynDNSAuthString.value != "****" || !string.IsNullOrEmpty(this.dynDNSUserName) || !string.IsNullOrEmpty(this.dynDNSPassword))
                this.dynDNSAuthString.value = Convert.ToBase64String(UTF8Encoding.UTF8.GetBytes(authString));

            bool flagDyndnsSettingsChanged = false;
            for (int i = 0; i < this.allProperties.Count; i++)
            {
                // Entries whose reference value is null are skipped, so they can never set the
                // change flag.
                if (allProperties_Reference[i].GetValue() == null) continue;

                if (this.allProperties[i] == this.dynDNSServiceProv)
                {
                    if (!allProperties_Reference[i].GetValue().Equals(this.dynDNSServiceProv.value))
                    {
                        // Switching to this provider also resets the port to 80, and the provider
                        // change counts as a settings change only in this case.
                        if (this.dynDNSServiceProv.value == "dynupdate.no-ip.com")
                        {
                            this.dynDNSPort.value = 80;
                            flagDyndnsSettingsChanged = true;
                        }
                    }
                }
                if (this.allProperties[i] == this.dynDNSHostName)
                {
                    if (!allProperties_Reference[i].GetValue().Equals(this.dynDNSHostName.value))
                    {
                        flagDyndnsSettingsChanged = true;
                    }
                }
                if (this.allProperties[i] == this.dynDNSAuthString)
                {
                    if (!allProperties_Reference[i].GetValue().Equals(this.dynDNSAuthString.value))
                    {
                        flagDyndnsSettingsChanged = true;
                    }
                }
                if (this.allProperties[i] == this.dynDNSModeStatus)
                {
                    // Compares bit 0 of the reference mode byte with the current dynDNSEnabled;
                    // for example, a reference of 1 with dynDNSEnabled false sets the flag.
                    byte ddnsSettings = (byte)allProperties_Reference[i].GetValue();
                    bool ddnsEnDis = IsBitSet(0, (uint)ddnsSettings);
                    if (this.dynDNSEnabled != ddnsEnDis)
                    {
                        flagDyndnsSettingsChanged = true;
                    }
                }
            }
            // Any detected change rewrites the mode register from dynDNSEnabled and sets
            // forceWrite on it.
            if (flagDyndnsSettingsChanged)
            {
                this.dynDNSModeStatus.value = (this.dynDNSEnabled)? (byte)1 : (byte)0;
                this.dynDNSModeStatus.forceWrite = true;
            }

        }

        /// <summary>
        /// Writes 1 to the mode register, reads the retry count, then writes 0 to it, and stops
        /// with false at the first step that fails.
        /// </summary>
        public bool ResetDynDNS()
        {
            if (!this.dynDNSModeStatus.WriteValue(1))
                return false;

            if (!this.dynDNS_RetryCount.ReadValue())
                return false;

            return this.dynDNS_RetryCount.WriteValue(0);
        }

        /// <summary>
        /// Simulation mode always shows "Disconnected". G3 devices read the MQTT1_STATUS string on
        /// every call and get "" if that read fails; all other devices format the cached state.
        /// </summary>
        public string GetMqttConnectionStateDisplayName()
        {
            if (Solnonix.isSimMode)
                return "Disconnected";

            if(Solnonix.device.isZenIotG3)
            {
                DeviceProperty<string> prop = new DeviceProperty<string>(Solnonix.device.regMap.MQTT1_STATUS, false);
                if (!prop.ReadValue())
                    return "";
                return prop.value;
            }

            switch (this._mqttConnectionState)
            {
                case MqttConnectionState.CONNECTED:
                    return "Connected";
                case MqttConnectionState.CONNECTING:
                    return "Connecting";
                default:
                    return "Disconnected";
            }
        }

        /// <summary>
        /// Called during the connection process to read the one-byte connection status cached value and the last error value
        /// </summary>
        public bool ReadMqttStatus()
        {
            if (!this.mqttFlag.ReadValue())
                return false;

            // Bit 1 means connected and bit 3 means subscribed; for example, flags 10 (binary
            // 1010) give connected and subscribed, while 8 gives disconnected but subscribed.
            this._mqttConnectionState = IsBitSet(1, mqttFlag.value) ? MqttConnectionState.CONNECTED : MqttConnectionState.DISCONNECTED;

            this._mqttIsSubscribed = IsBitSet(3, mqttFlag.value);

            // When connected, the error is set to NONE locally without a register read; only a
            // disconnected state reads the last error.
            if (this._mqttConnectionState == MqttConnectionState.CONNECTED)
                this.mqttError.value = MqttError.NONE;
            else
                if (!this.mqttError.ReadValue())
                return false;

            return true;
        }

        public bool ReadPluginStatus()
        {
            if (!this.pluginStatus.ReadValue())
                return false;

            // The text "Hello world" is reported as an empty status.
            if (this.pluginStatus.value == "Hello world")
                this.pluginStatus.value = "";

            if (!this.lastPluginError.ReadValue())
                return false;

            // Error strings sit two addresses apart from 17920, so code 3 reads 17926. When the
            // code is 0 nothing is read, and lastPluginErrorString keeps its previous object, or
            // null if none was ever read.
            if (this.lastPluginError.value != 0)
            {
                this.lastPluginErrorString = new DeviceProperty<string>(17920 + (this.lastPluginError.value * 2), 62);
                if (!this.lastPluginErrorString.ReadValue())
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Text must be non-null. Blank or "undefined" in any letter case counts as valid; anything
        /// else must parse as a decimal under en-US rules with a period as the decimal separator,
        /// so "-33.86" passes and "abc" fails. Only validity is returned, and the parsed value is
        /// discarded.
        /// </summary>
        public static bool ValidateCoordinate(string text)
        {
            if (text.Trim() == "" || text.Trim().ToLower() == "undefined")
                return true;

            decimal temp;
            bool parsed = decimal.TryParse(text, System.Globalization.NumberStyles.Any, new System.Globalization.CultureInfo("en-US"), out temp);
            return parsed;
        }
    }
}
