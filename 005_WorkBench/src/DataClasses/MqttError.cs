/*
 * MQTT errors numbered like the connect acknowledgement return codes 0 to 5.
 */
namespace WorkBench.DataClasses
{
    public enum MqttError
    {
        NONE = 0,
        PROTOCOL_VERSION = 1,
        IDENTIFIER_REJECTED = 2,
        SERVER_UNAVAILABLE = 3,
        BAD_USER_OR_PASS = 4,
        NOT_AUTHORIZED = 5
    }
}
