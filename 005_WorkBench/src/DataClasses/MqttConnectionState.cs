/*
 * MQTT link states numbered 0 to 2, CONNECTED being zero.
 */
namespace WorkBench.DataClasses
{
    public enum MqttConnectionState
    {
        CONNECTED = 0,
        DISCONNECTED = 1,
        CONNECTING = 2
    }
}
