namespace WorkBench.DataClasses
{
    public enum InputState
    {
        NORMAL = 0,
        SENSOR_ERROR = 1,
        OVER_RANGE = 2,
        UNDER_RANGE = 3,
        FLASH_ERROR = 4
        //anything greater is an error
    }
}
