/*
 * A generic Modbus device type that reports UD1 as unsupported.
 */
namespace WorkBench.Comm
{
    public class Nimbus2_LV : GenericModbusDevice
    {
        public override bool SupportsUD1 { get => false; }
    }
}
