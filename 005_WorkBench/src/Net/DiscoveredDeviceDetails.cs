/*
 * Holds one found device's IP, MAC, serial number, name and device type. The empty-string and
 * UNKNOWN_DEVICE defaults are always replaced by the constructor's arguments.
 */
using Define;
using ProductInfo = Define.ProductInfo;

namespace WorkBench.Net
{
    public class DiscoveredDeviceDetails
    {
        public string ip = "";
        public string mac = "";
        public string serialNumber = "";
        public string name = "";

        public ProductInfo.DeviceType deviceType = ProductInfo.DeviceType.UNKNOWN_DEVICE;

        public DiscoveredDeviceDetails(string ip, string mac, string serialNumber, string name, ProductInfo.DeviceType deviceType)
        {
            this.ip = ip;
            this.mac = mac;
            this.serialNumber = serialNumber;
            this.name = name;
            this.deviceType = deviceType;
        }
    }
}
