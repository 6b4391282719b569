/// <summary>
/// Channel states 0 to 4 and ALARM 255; ON, on and off are aliases.
/// </summary>
public enum channelState
{
    OFF = 0,
    ACTIVE = 1,
    HEAT = 2,
    COOL = 3,
    IN_RANGE = 4,
    ALARM = 255,

    ON = ACTIVE,
    on = ACTIVE,
    off = OFF
}
