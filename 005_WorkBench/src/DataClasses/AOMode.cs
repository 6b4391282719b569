namespace WorkBench.DataClasses
{
    public enum AOMode
    {
        NONE = 0,
        mA_0to20 = 1,
        mA_4to20 = 2,
        V_0to10 = 3,
        V_neg10to10 = 4,

        mA_4to20_and_V_0to10 = 5//<-- this is a combo option that can't be set once
    }
}
