public enum DHCP
{
    DISABLED = 0,
    CLIENT = 1,
    SERVER = 2
}

public enum DigitalOutputScheme
{
    DISABLED = 0,
    TEMPERATURE16 = 1,
    ALARM = 2,
    DIGITAL = 3,
    TEMPERATURE8 = 4,
    TEMPERATURE2 = 5
}

public enum INTERFACE
{
    DISABLED = 0,
    ENABLED = 1
}

public enum TCMode
{
    DISABLED = 0,
    COOL = 1,
    HEAT = 2,
    DUAL = 3
}

public enum TCOverride
{
    DISABLED = 0,
    COOL_ON = 1,
    COOL_OFF = 2,
    HEAT_ON = 3,
    HEAT_OFF = 4,
    OUTPUTS_OFF = 5,
    DUAL_HEAT = 6,
    DUAL_COOL = 7,
    ERROR = 8,

    // single-mode override states as TempControlDataClass decodes them: bit 2 set drives the
    // mode's output (output 3 cool, output 2 heat), bit 2 clear leaves it off
    COOL = COOL_OFF,
    OUTPUT3 = COOL_ON,
    HEAT = HEAT_OFF,
    OUTPUT2 = HEAT_ON
}

public enum messageType
{
    UNDEFINED = 0,
    COIL = 1,
    STATUS = 2,
    HOLDING = 3,
    INPUT = 4,

    ModbusCoil = COIL,
    ModbusStatus = STATUS,
    ModbusHolding = HOLDING,
    ModbusInput = INPUT
}
