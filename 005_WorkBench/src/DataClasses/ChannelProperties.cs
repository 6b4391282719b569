/*
 * Pairs a channel type with a channel identifier string, both set by its only constructor.
 */
using WorkBench.Helpers;

namespace WorkBench.DataClasses
{
    public class ChannelProperties
    {
        public CHANNEL_TYPE type = CHANNEL_TYPE.NULL;
        public string channel = "";

        public ChannelProperties(CHANNEL_TYPE chanType, string channel)
        {
            this.type = chanType;
            this.channel = channel;
        }
    }
}
