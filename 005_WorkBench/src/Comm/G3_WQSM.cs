/*
 * A generic Modbus device type that reports UD1 as supported.
 */
namespace WorkBench.Comm
{
    public class G3_WQSM : GenericModbusDevice
    {
        public override bool SupportsUD1 { get => true; }
    }
}
