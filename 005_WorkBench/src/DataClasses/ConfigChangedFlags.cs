/*
 * Builds a bitmask of changed configuration areas. Each FlagType value is a bit position, and
 * SetFlag sets that bit in a private int that callers can only read through value.
 */
using Define.Utilities;
using WorkBench.RegMaps;

namespace WorkBench.DataClasses
{
    class ConfigChangedFlags
    {
        public enum FlagType
        {
            INPUT            = 0,
            SEC_INPUT        = 1,
            DIGITAL_INPUT    = 2,
            TOTALIZER        = 3,
            SETPOINT         = 4,
            RELAY            = 5,
            LOGGING          = 6,
            AUXILIARY        = 7,
            META             = 8,
            EXPANDER_DI      = 9,
            TEMPERATURE_CONTROL = 10,
            EXPANDER_DO       = 11
        }

        private int _value;

        public int value { get { return _value; } }
        public void SetFlag(FlagType flagType)
        {
           Helper.SetBit((int)flagType, ref _value);
        }



    }
}
