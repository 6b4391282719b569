/*
 * A generic Modbus device type that reports UD1 as supported.
 */
namespace WorkBench.Comm
{
    public class G3_IoT : GenericModbusDevice
    {
        public override bool SupportsUD1 { get => true; }
    }
}
