/*
 * Contract for one device property: reading, writing, getting and setting its value, plus two
 * flags.
 */
namespace WorkBench.DataClasses
{

    public interface IDeviceProperty
    {
        bool ReadValue();
        bool Write(IDeviceProperty currentProperty);

        object GetValue();
        void SetValue(object newValue);

        void ClearForceWriteFlag();
        bool GetIsReadOnly();
    }
}
