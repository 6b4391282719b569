namespace WorkBench.DataClasses
{
    public enum BaseMacroSubGroup
    {
        NONE = 0,             //will not be written by 'Automatic Macro Set' unless another group revokes this definition
        DEFINE_IOT = 1,       //IoT Server
        DEFINE_MBS_SERVER = 2,//Modbus Server (slave)
        CUSTOM_CLOUD = 3,     //used by all Cloud Entities that do NOT use an IoT server (eg: AWS or PubNub)
        UNRECOGNISED_PLUGIN = 4
    }
}
