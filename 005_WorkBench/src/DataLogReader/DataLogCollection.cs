/*
 * Collects data-log entries and builds display labels for logged channels.
 * AddLogIfTriggerIsSupported keeps only entries whose trigger passes the supported-trigger check.
 * GetDisplayFormatFromChannelName builds a "name (tag)" label by looking the channel up in the
 * current device's channel lists. Any failure during that lookup yields an empty string.
 */
using Define.ProductInfo;
using WorkBench.DataClasses;

namespace WorkBench.DataLogReader
{
    public class DataLogCollection
    {
        /// <summary>
        /// When Upload Data Log is pressed, Read Number Of New Records is read
        /// This is broken up into a number of reads
        /// The SingleDataLogEntries and the Uploaded Channel data are sent into this DataLogCollection
        /// </summary>
        public System.Collections.Generic.List<SingleDataLogEntry> listLogEntries = new System.Collections.Generic.List<SingleDataLogEntry>();
        public DataLogCollection()
        {
        }

        public void ClearList()
        {
            listLogEntries.Clear();
        }

        /// <summary>
        /// Entries with an unsupported trigger are dropped silently and never reach listLogEntries.
        /// </summary>
        public void AddLogIfTriggerIsSupported(SingleDataLogEntry logEntry)
        {
            if(logEntry.supportedTrigger)
            {
                listLogEntries.Add(logEntry);
            }
        }

        /// <summary>
        /// INPUT looks up the list index by channel string, while DI, TOT, AUX and SECONDARY index
        /// their lists by channelNumber - 1. Example: DI channel 3 named "Pump" gives "Pump (DI" +
        /// channelAsString + ")". DEVICE returns excitationVoltage with no tag.
        /// </summary>
        public static string GetDisplayFormatFromChannelName(DataLogType dataLogType, DataLogTypeInfo channel)
        {
            try
            {
                int chNumber = channel.channelNumber;
                string chNumberAsString = channel.channelAsString;
                switch (dataLogType)
                {
                    case DataLogType.INPUT:
                        return Solnonix.device.listIMdata[Solnonix.device.GetIMdataIndexUsingChanNum(chNumberAsString)].name.value + " (Ch" + chNumberAsString + ")";
                    case DataLogType.DI:
                        return Solnonix.device.listDIdata[chNumber - 1].name.value + " (DI" + chNumberAsString + ")";
                    case DataLogType.TOT:
                        return Solnonix.device.listTotData[chNumber - 1].name.value + " (Tot" + chNumberAsString + ")";
                    case DataLogType.AUX:
                        return Solnonix.device.listAuxData[chNumber - 1].name.value + " (Aux" + chNumberAsString + ")";
                    case DataLogType.SECONDARY:
                        return Solnonix.device.listSecData[chNumber - 1].name.value + " (Ch_" + chNumberAsString + "B)";
                    case DataLogType.DEVICE:
                        return Solnonix.device.excitationVoltage;
                    default:
                        return "";
                }
            }
            catch (System.Exception)
            {
                return "";
            }
        }
    }
}
