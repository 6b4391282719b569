/*
 * Holds a device's serial number, MAC address, name and type as the constructor sets them; type
 * starts as UNKNOWN only until the constructor overwrites it.
 */
using Define.ProductInfo;

namespace WorkBench.DataClasses
{
    public class DBStoredDevInfo
    {
        string serialNumber;
        string macAddress;
        string name;
        DeviceType type = DeviceType.UNKNOWN;

        public DBStoredDevInfo( string serialNumber, string macAddress, string name, DeviceType type)
        {
            this.serialNumber = serialNumber;
            this.macAddress = macAddress;
            this.name = name;
            this.type = type;
        }
    }
}
