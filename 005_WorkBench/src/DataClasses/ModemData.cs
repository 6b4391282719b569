/*
 * Builds the register-backed properties of a cellular modem on top of the shared plugin properties
 * from PluginBase. The constructor lays out the SMS contact slots, binds modem fields to the
 * device's register map when a device is connected, and then fills the property list. Fields
 * assigned only on bridge devices with a nonzero map version stay null elsewhere, and the read
 * methods skip them on that basis. ReadModemInfo, ReadNetworkStatus and ReadSignalQuality each
 * read a small group of registers in a fixed order and stop at the first failed read.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using WorkBench.RegMaps;


namespace WorkBench.DataClasses
{
    public class ModemData : PluginBase
    {
        /// <summary>
        /// Assigned from the map's CELL_APN in the constructor, so it stays null when no device is
        /// connected.
        /// </summary>
        public DeviceProperty<string> apn;

        /// <summary>
        /// Assigned only in the bridge branch of the constructor; on any other device it stays
        /// null.
        /// </summary>
        public DeviceProperty<ushort> enableXbee;

        [IgnoreDataMember]
        public DeviceProperty<string> modemType;

        [IgnoreDataMember]
        public DeviceProperty<string> model;

        [IgnoreDataMember]
        public DeviceProperty<string> firmwareVersion;

        [IgnoreDataMember]
        public DeviceProperty<string> imeiNumber;

        [IgnoreDataMember]
        public DeviceProperty<string> iccidNumber;

        [IgnoreDataMember]
        public DeviceProperty<string> networkTechnology;

        [IgnoreDataMember]
        public DeviceProperty<string> network;

        [IgnoreDataMember]
        public DeviceProperty<ushort> status;

        [IgnoreDataMember]
        public DeviceProperty<string> signalQualityString;

        public DeviceProperty<string> domain = new DeviceProperty<string>(16688, false);

        // G2 non-matched registers
        public DeviceProperty<string> maintAPN = new DeviceProperty<string>(16690, false);

        // maintenance phone number (chosen: the text slot after maintAPN)
        public DeviceProperty<string> maintPhNum = new DeviceProperty<string>(16692, false);

        /// <summary>
        /// Bit indexes of the modem status register (status). Bit 0 set is "Xbee is running" in the
        /// register map; the connected and enabled bits follow it.
        /// </summary>
        public enum statusBitField
        {
            Connecting = 0,
            Connected = 1,
            Enabled = 2,
        }

        public DeviceProperty<string> networkCountry = new DeviceProperty<string>(16652, false);

        [IgnoreDataMember]
        public DeviceProperty<string> catm1BandMaskLow = new DeviceProperty<string>(16674, false);

        [IgnoreDataMember]
        public DeviceProperty<string> catm1BandMaskHigh = new DeviceProperty<string>(16676, false);

        public DeviceProperty<byte> serviceProviderSettingsFlag = new DeviceProperty<byte>(12276, false);
        
        [IgnoreDataMember]
        public DeviceProperty<byte> smsEnabledFlags = new DeviceProperty<byte>(11242, false);

        /// <summary>
        /// Filled in the constructor, two register addresses apart starting at smsNumsStart; for
        /// example entry 3 sits at 16662 + 3 * 2 = 16668 and entry 7 at 16676.
        /// </summary>
        [IgnoreDataMember]
        public DeviceProperty<string>[] smsContactNumbers = new DeviceProperty<string>[8];
        private int smsNumsStart = 16662; //2 registers for each (0-7)


        public DeviceProperty<string> latitude = new DeviceProperty<string>(16916, false);

        public DeviceProperty<string> longitude = new DeviceProperty<string>(16918, false);
        
        [IgnoreDataMember]
        public DeviceProperty<ushort> signalQuality = new DeviceProperty<ushort>(6120, false);

        /// <summary>
        /// Ordered from level 7 down to level 0, so a label's index and its level run in opposite
        /// directions: index 0 holds level 7 and index 7 holds level 0.
        /// </summary>
        [IgnoreDataMember]
        public string[] arrSignalQualityStrings = new string[] {
                                                            "7 - Excellent",
                                                            "6 - Excellent",
                                                            "5 - Very Good",
                                                            "4 - Very Good",
                                                            "3 - Good",
                                                            "2 - Fair",
                                                            "1 - Just OK",
                                                            "0 - Poor"
                                                        };

        /// <summary>
        /// Stays 0 unless the constructor's bridge branch copies the map version, and
        /// ReadNetworkStatus skips all its reads while it is 0.
        /// </summary>
        int regMapVersion = 0;

        public ModemData()
        {
            Define.Logging.LogToFile("Modem Data");

            // The SMS slots are created before the device check, so they exist even when the
            // constructor returns early.
            for (int i = 0; i < this.smsContactNumbers.Length; i++) 
                this.smsContactNumbers[i] = new DeviceProperty<string>(this.smsNumsStart + (i * 2), false);

            // With no device the constructor stops here, leaving apn, model, firmwareVersion,
            // imeiNumber and iccidNumber null and the property list unfilled.
            if (Solnonix.device == null)
                return;
            
            RegMap regMap = Solnonix.device.regMap;

            // On a bridge with a versioned map, both signal properties are rebound to the map's
            // addresses in place of their fixed defaults, including signalStrength, which
            // PluginBase declares.
            if (regMap.deviceType == Define.ProductInfo.DeviceType.BRIDGE && regMap.regMapVersion > 0)
            {
                this.regMapVersion = regMap.regMapVersion;
                this.signalStrength = new DeviceProperty<byte>(regMap.xbee.SIGNAL, false);
                this.signalQuality = new DeviceProperty<ushort>(regMap.xbee.SIG_QUALITY, false);

                this.enableXbee = new DeviceProperty<ushort>(regMap.xbee.ENA, false);

                this.modemType = new DeviceProperty<string>(regMap.xbee.TYPE_STR, true);

                this.networkTechnology = new DeviceProperty<string>(regMap.xbee.NET_TECHNOLOGY, true);
                this.network = new DeviceProperty<string>(regMap.xbee.NETWORK, true);
                this.status = new DeviceProperty<ushort>(regMap.xbee.STATUS, true);
            }



            // These five are bound from the map for every device type once a device exists, unlike
            // the bridge-only fields above.
            this.apn = new DeviceProperty<string>(regMap.xbee.CELL_APN, false);

            this.imeiNumber = new DeviceProperty<string>(regMap.xbee.CELL_IMEI, true);
            this.iccidNumber = new DeviceProperty<string>(regMap.xbee.CELL_CCID, true);
            this.firmwareVersion = new DeviceProperty<string>(regMap.xbee.FIRMWARE_STR, true);
            this.model = new DeviceProperty<string>(regMap.xbee.MODEL_STR, false);

            // Every field must be bound before PopulateAllProperties runs, because the list holds
            // the property objects present at that moment; a field replaced later would not be the
            // one in the list.
            UpdateRegisters();
            PopulateAllProperties();
        }

        /// <summary>
        /// Adds firmwareVersion, imeiNumber and iccidNumber for any connected device, then stops
        /// for BASE devices. G3 devices get the four modem fields only when the map version is
        /// nonzero, and all other devices get the full configuration set. The SMS slots are
        /// appended only when one of those two branches is reached.
        /// </summary>
        public override void PopulateAllProperties()
        {
            base.PopulateBaseProperties();

            if (Solnonix.device == null)
                return;

            this.allProperties.AddRange(new IDeviceProperty[]{
                this.firmwareVersion, this.imeiNumber, this.iccidNumber
            });

            if (Solnonix.device.deviceType == Define.ProductInfo.DeviceType.BASE)
                return;

            if (Solnonix.device.isZenIotG3)
            {
                if (Solnonix.device.regMap.regMapVersion == 0)
                    return;

                this.allProperties.AddRange(new IDeviceProperty[]{
                    this.enableXbee, this.modemType,
                    this.networkTechnology, this.network
                });
            }
            else
            {
                this.allProperties.AddRange(new IDeviceProperty[]{
                    this.apn,
                    this.domain, this.maintAPN, this.maintPhNum,
                    this.networkCountry,
                    this.catm1BandMaskLow, this.catm1BandMaskHigh,
                    this.serviceProviderSettingsFlag, 
                    this.smsEnabledFlags, 
                    this.model,this.firmwareVersion,
                    this.imeiNumber, this.iccidNumber, 
                    this.latitude, this.longitude});
            }

            this.allProperties.AddRange(smsContactNumbers);
        }

        /// <summary>
        /// Fills the shared simulation values first, then clears the coordinates.
        /// </summary>
        public override void AssignSimulationValues_PluginBase()
        {
            this.AssignSimulationValues_Base();

            this.latitude.value = "";
            this.longitude.value = "";

        }

        /// <summary>
        /// A non-null model is treated as proof that the modem info was already read, so once model
        /// has a value, later calls return true without reading any of the four again.
        /// </summary>
        public bool ReadModemInfo()
        {
            if (this.model.value != null)
                return true;

            if (!this.model.ReadValue())
                return false;

            if (!this.firmwareVersion.ReadValue())
                return false;

            if (!this.imeiNumber.ReadValue())
                return false;

            if (!this.iccidNumber.ReadValue())
                return false;

            return true;
        }

        /// <summary>
        /// Reports success without reading anything on non-G3 devices or when no versioned bridge
        /// map was bound, since network, status and the rebound signal fields exist only in that
        /// case.
        /// </summary>
        public bool ReadNetworkStatus()
        {
            if (!Solnonix.device.isZenIotG3 || this.regMapVersion == 0)
                return true;

            if (!this.network.ReadValue())
                return false;

            if (!this.networkTechnology.ReadValue())
                return false;

            if(!this.status.ReadValue())
                return false;

            if (!this.signalStrength.ReadValue())
                return false;

            return true;
        }
        /// <summary>
        /// The signal quality register is read only when both device flags hold; otherwise the call
        /// succeeds without reading.
        /// </summary>
        public bool ReadSignalQuality()
        {
            if(Solnonix.device.isBaseMacroAtLeast_6_13 && Solnonix.device.isNimbusIoTBridge)
                if (!this.signalQuality.ReadValue())
                    return false;

            return true;
        }
    }
}
