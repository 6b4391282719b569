/*
 * A generic Modbus device type that reports UD1 as supported.
 */
namespace WorkBench.Comm
{
    public class G3_RIO : GenericModbusDevice
    {
        public override bool SupportsUD1 { get => true; }
    }
}
