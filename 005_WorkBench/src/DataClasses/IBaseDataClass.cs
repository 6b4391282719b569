/*
 * Contract for data classes that copy configuration from an array of device properties.
 */
namespace WorkBench.DataClasses
{

    public interface IBaseDataClass
    {
        void CopyConfigData(IDeviceProperty[] allProperties_Source);
    }
}
