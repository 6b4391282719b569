/*
 * Shared properties for the Wi-Fi and XPort Pro plugins: IP mode, latitude, longitude, adapter
 * firmware and station MAC, each tied to a fixed register number.
 */
using System.Runtime.Serialization;

namespace WorkBench.DataClasses
{
    public abstract class WifiXPortProCommon : PluginBase
    {
        public DeviceProperty<IP_Mode, byte> ipMode = new DeviceProperty<IP_Mode, byte>(12281, DevicePropertyPreset.ZERO_BASED_ENUM);
        public DeviceProperty<string> latitude = new DeviceProperty<string>(16644, false);
        public DeviceProperty<string> longitude = new DeviceProperty<string>(16646, false);
        [IgnoreDataMember]
        public DeviceProperty<string> adapterFirmware = new DeviceProperty<string>(16914, false);
        /// <summary>
        /// The station MAC property is not created here. A derived class must assign it before
        /// PopulateAllProperties; otherwise the list holds a null entry, which the read and write
        /// loops skip.
        /// </summary>
        [IgnoreDataMember]
        public DeviceProperty<string> stationMACAddress;

        public override void PopulateAllProperties()
        {
            base.PopulateBaseProperties();
            // This order fixes the indexes used when copying or writing against another instance's
            // list.
            allProperties.AddRange(new IDeviceProperty[] {
                ipMode,
                adapterFirmware,
                stationMACAddress,
                latitude, longitude});
        }

        public override void AssignSimulationValues_PluginBase()
        {
            AssignSimulationValues_Base();
            adapterFirmware.value = "1.0";
        }

        public abstract void AssignSimulationValues_WiFiXPortPro();
    }
}
