/*
 * Numbers internal module kinds 0 to 20, with two alias names.
 */
namespace WorkBench.DataClasses
{
    //internal modules
    public enum IMtype
    {       //matches register definitions
        NULL = 0,
        IN_ISO = 1,
        IN_NONISO = 2,
        OUT_ISO = 3,
        NIMBUS_CURRENT = 4,
        NIMBUS_VOLTAGE_10 = 5,
        NIMBUS_VOLTAGE_5 = 6,
        NIMBUS_PRESSURE = 7,
        NIMBUS_NTC = 8,
        CONDUCTANCE = 9,
        COND_TEMP_PROBE = 10,
        COND_ORP = 11,
        COND_PH = 12,
        COND_RELAY = 13,
        QUAD_MA = 14,
        MODBUS_MASTER = 15,
        PSEUDO = 16,

        /// <summary>
        /// NONE and MODBUS reuse the numbers of NULL and MODBUS_MASTER, so 0 and 15 each have two
        /// names; the list resumes at 17.
        /// </summary>
        NONE = NULL,
        MODBUS = MODBUS_MASTER,     // secondary free for the Modbus master
        OFF = 17,
        PULSE = 18,
        RIO_5_AO = 19,
        RIO_5_RELAY = 20
    }
}
