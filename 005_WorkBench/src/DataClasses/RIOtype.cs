namespace WorkBench.DataClasses
{
    public enum RIOtype
    {
        NONE = 0,
        STD_SETPOINTS = 1,
        ADV_SETPOINTS = 2 //anything with 2 setpoints per unit will do, only an advanced control algorithm can use this
    }
}
