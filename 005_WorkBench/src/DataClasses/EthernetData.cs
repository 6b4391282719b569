/*
 * Holds the Ethernet settings of the current device, taken from Solnonix.device. The constructor
 * creates register-backed properties only when a device exists, reports Ethernet and is G3, taking
 * each address from the device's register map. PopulateAllProperties adds siteName and a core set
 * for G3 Ethernet devices, plus an extended set when the map version is 3 or higher. Reading does
 * not go through the base property hooks, so those overrides and the simulation methods are left
 * empty. On any other device every register field except siteName stays null.
 */
using static Define.Logging;

namespace WorkBench.DataClasses
{
    public class EthernetData : BaseDataClass
    {
        // EthernetInterface Type
        public DeviceProperty<INTERFACE, ushort> enable;
        public DeviceProperty<ushort> status;

        // Select DHCP or STATIC
        public DeviceProperty<DHCP, ushort> dhcpMode;
        public DeviceProperty<DHCP, ushort> dhcpStatus;   // DHCP Status bits

        // Service Flags
        public DeviceProperty<ushort> flags;

        // Interface Info
        public DeviceProperty<string> macAddress;
        public DeviceProperty<string> physicalInfo;
        public DeviceProperty<ushort> linkSpeed;
        public DeviceProperty<ushort> permissions;
        public DeviceProperty<ushort> connections;

        // DHCP Acquired Network Settings
        public DeviceProperty<uint> Address;
        public DeviceProperty<uint> Subnet;
        public DeviceProperty<uint> Gateway;
        public DeviceProperty<uint> DNS1;
        public DeviceProperty<uint> DNS2;

        // Static Network Settings
        public DeviceProperty<uint> static_Address;
        public DeviceProperty<uint> static_Subnet;
        public DeviceProperty<uint> static_Gateway;
        public DeviceProperty<uint> static_DNS1;
        public DeviceProperty<uint> static_DNS2;

        // DHCP Server Settings
        public DeviceProperty<uint> server_Address;
        public DeviceProperty<uint> server_Subnet;
        public DeviceProperty<uint> server_Gateway;

        public DeviceProperty<string> systemCommand;

        /// <summary>
        /// Uses a fixed address rather than the register map and is created for every instance,
        /// even one without Ethernet.
        /// </summary>
        public DeviceProperty<string> siteName = new DeviceProperty<string>(16658, false);
        /// <summary>
        /// Set only on the G3 path; it stays 0 otherwise.
        /// </summary>
        private int mapVersion = 0;
        public bool restartRequired = false;

        // constructor
        public EthernetData()
        {
            // An early return skips PopulateAllProperties, leaving every map-based property null.
            if (Solnonix.device == null) return;
            if (!Solnonix.device.hasEthernet) return;
            LogToFile("Ethernet Data");
            var map = Solnonix.device.regMap;
            // A non-G3 Ethernet device skips property creation; the later PopulateAllProperties
            // call then adds nothing because it checks isG3 again.
            if (Solnonix.device.isG3)
            {
                mapVersion = map.regMapVersion;
                systemCommand = new DeviceProperty<string>(map.ethernet.SYS_CMD, false);
                enable = new DeviceProperty<INTERFACE, ushort>(map.ethernet.ENA, DevicePropertyPreset.ZERO_BASED_ENUM, false);
                dhcpStatus = new DeviceProperty<DHCP, ushort>(map.ethernet.DHCP_STATUS, DevicePropertyPreset.ZERO_BASED_ENUM, true);
                dhcpMode = new DeviceProperty<DHCP, ushort>(map.ethernet.DHCP_MODE, DevicePropertyPreset.ZERO_BASED_ENUM, false);
                status = new DeviceProperty<ushort>(map.ethernet.STATUS, false);
                macAddress = new DeviceProperty<string>(map.ethernet.MAC, true);
                physicalInfo = new DeviceProperty<string>(map.ethernet.PHY_INFO, true);
                linkSpeed = new DeviceProperty<ushort>(map.ethernet.LINK_SPEED, true);
                flags = new DeviceProperty<ushort>(map.ethernet.FLAGS, false);
                connections = new DeviceProperty<ushort>(map.ethernet.CON_COUNT, true);
                permissions = new DeviceProperty<ushort>(map.ethernet.PERMISSIONS, false);
                Address = new DeviceProperty<uint>(map.ethernet.IP, true);
                Subnet = new DeviceProperty<uint>(map.ethernet.SUB, true);
                Gateway = new DeviceProperty<uint>(map.ethernet.GWY, true);
                DNS1 = new DeviceProperty<uint>(map.ethernet.DNS1, true);
                DNS2 = new DeviceProperty<uint>(map.ethernet.DNS2, true);
                static_Address = new DeviceProperty<uint>(map.ethernet.STATIC_IP,false);
                static_Subnet = new DeviceProperty<uint>(map.ethernet.STATIC_SUB, false);
                static_Gateway = new DeviceProperty<uint>(map.ethernet.STATIC_GWY, false);
                static_DNS1 = new DeviceProperty<uint>(map.ethernet.STATIC_DNS1, false);
                static_DNS2 = new DeviceProperty<uint>(map.ethernet.STATIC_DNS2, false);
                server_Address = new DeviceProperty<uint>(map.ethernet.DHCPS_IP, false);
                server_Subnet = new DeviceProperty<uint>(map.ethernet.DHCPS_SUB, false);
                server_Gateway = new DeviceProperty<uint>(map.ethernet.DHCPS_GWY, false);
            }
            PopulateAllProperties();
        }



        public void PopulateAllProperties()
        {
            if (Solnonix.device == null) return;
            // An UNKNOWN device type adds nothing, not even base properties.
            if (Solnonix.device.deviceType == Define.ProductInfo.DeviceType.UNKNOWN) return;
            PopulateBaseProperties();

            if (Solnonix.device.isG3 && Solnonix.device.hasEthernet)
            {
                // status, flags and systemCommand are created but never added here, so they are
                // not part of allProperties.
                allProperties.AddRange(new IDeviceProperty[] {
                siteName,
                enable,
                dhcpStatus,
                macAddress,
                Address, Subnet,Gateway, DNS1, DNS2});
                // This checks the live device map, not the mapVersion field. Example: version 2
                // keeps only the 9 core properties, while version 3 adds 13 more for 22 in total.
                if (Solnonix.device.regMap.regMapVersion < 3) return;
                allProperties.AddRange(new IDeviceProperty[] {
                physicalInfo, dhcpMode, linkSpeed, connections, permissions,
                static_Address, static_Subnet,static_Gateway, static_DNS1, static_DNS2,
                server_Address, server_Subnet, server_Gateway });
            }
        }

        /// <summary>
        /// This is empty, so simulation mode leaves every Ethernet property at its default.
        /// </summary>
        public void AssignSimulationValues()
        {
            // no values to assign in Sim Mode
        }

        protected override void PopulateBaseProperties()
        {
            // no properties to populate
            // Ethernet with be read without a user-defined start address
            // see ReadEthernet() in DataClassesRead
        }

        public void AssignSimulationValues_Base()
        {
        }

        protected override void PostReadProcessing()
        {
            // not needed
        }

        protected override void PreWriteProcessing(System.Collections.Generic.List<IDeviceProperty> allProperties_Reference)
        {
            // not needed
        }

    }
}
