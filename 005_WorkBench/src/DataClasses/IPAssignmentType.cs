namespace WorkBench.DataClasses
{
    public enum IPAssignmentType
    {
        NONE = 0,//blank or inoperative
        DYNAMIC = 1,//dhcp client or dynamic
        STATIC = 2//manually set address
    }
}
