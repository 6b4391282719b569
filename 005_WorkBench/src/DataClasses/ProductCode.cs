/*
 * Holds a device type, power supply type and channel count, all private and set only through its
 * constructor, with no accessors.
 */
using Define.ProductInfo;

namespace WorkBench.DataClasses
{
    class ProductCode
    {
        DeviceType deviceType;
        PowerSupplyType powerSupply;
        int numChannels;

        public ProductCode(DeviceType deviceType, PowerSupplyType powerSupply, int numChannels)
        {
            this.deviceType = deviceType;
            this.powerSupply = powerSupply;
            this.numChannels = numChannels;
        }


    }
}
