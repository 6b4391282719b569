/*
 * Holds one parsed data-log record, its values and the channel each value belongs to.
 * SingleDataLogEntry keeps the timestamp, trigger code and a list of DataLogValue items, each
 * pairing a raw string value with a DataLogTypeInfo. DataLogTypeInfo resolves a channel's display
 * string through GetChannelString, which reads the current device's input, DI and totalizer lists.
 * That makes a constructor that resolves the string depend on Solnonix.device being set.
 */
using Define.ProductInfo;
using WorkBench.DataClasses;
using WorkBench.UserControls;
using ZedGraph;

namespace WorkBench.DataLogReader
{
    public class SingleDataLogEntry
    {
        public System.DateTime timestamp;
        public int trigger;
        /// <summary>
        /// Computed on every access; the cast keeps only the low 8 bits, so a trigger of 257 is
        /// checked as 1.
        /// </summary>
        public bool supportedTrigger { get { return DataLogHelper.supportedTriggerCheck((byte)trigger); } }
        public System.Collections.Generic.List<DataLogValue> listLogValues = new System.Collections.Generic.List<DataLogValue>();
        //Index where the SingleDataLogEntry was read - useful if isInstant when Reads are not in order
        public int readPosition = -1;

        public SingleDataLogEntry()
        {
        }

        public SingleDataLogEntry(int readPosition)
        {
            this.readPosition = readPosition;
        }

        /// <summary>
        /// Converts through ZedGraph's XDate so the timestamp can be plotted on a date X axis.
        /// </summary>
        public double GetTimestampAsXDate()
        {
            double timestampAsDouble;
            //Change timestamp to be X-Axis usable
            timestampAsDouble = (double)new XDate(timestamp);
            return timestampAsDouble;
        }
    }

    public class DataLogValue
    {
        public string value; //String so that logic analyzer can have No Data option --> No Data must be a negative number, so can't parse to double
        public DataLogTypeInfo dataLogTypeInfo;

        public DataLogValue()
        {
        }

        public DataLogValue(DataLogTypeInfo dataLogTypeInfo, string value)
        {
            this.dataLogTypeInfo = dataLogTypeInfo;
            this.value = value;
        }
    }

    public class DataLogTypeInfo
    {
        public DataLogType dataLogType;
        public int channelNumber;
        public string channelAsString;
        public string displayFormat;
        public RegType regType;

        public DataLogTypeInfo()
        {
            //empty object for serialize
        }

        /// <summary>
        /// A channelNumber of 0 or less leaves channelAsString null and skips any device lookup.
        /// </summary>
        public DataLogTypeInfo(DataLogType dataLogType, int channelNumber)
        {
            this.dataLogType = dataLogType;
            this.channelNumber = channelNumber;
            if (channelNumber > 0 )
            {
                channelAsString = GetChannelString(dataLogType, channelNumber);
            }
        }

        /// <summary>
        /// Unlike the two-argument constructor, this one always resolves the channel string, even
        /// for channel 0.
        /// </summary>
        public DataLogTypeInfo(DataLogType dataLogType, int channelNumber, string displayFormat, RegType regType)
        {
            this.dataLogType = dataLogType;
            this.channelNumber = channelNumber;
            this.displayFormat = displayFormat;
            channelAsString = GetChannelString(dataLogType, channelNumber);
            this.regType = regType;
        }

        /// <summary>
        /// Starts from the plain number and replaces it per type. Example: DI 2 with four DI
        /// entries returns listDIdata[1].channel. DI or TOT numbers outside the list keep the plain
        /// number, and DEVICE always returns "Supply Voltage".
        /// </summary>
        private string GetChannelString(DataLogType dataLogType, int chNumber)
        {
            //custom functions to handle inputs
            string returnStr = chNumber.ToString();
            switch (dataLogType)
            {
                case DataLogType.INPUT:
                    // The loop does not stop at a match, so the last matching input module wins;
                    // with no match the plain number stays.
                    foreach(IMDataClass inputModule in Solnonix.device.listIMdata)
                    {
                        returnStr = inputModule.channel == chNumber.ToString() ? inputModule.channelAsString : returnStr;
                    }
                    break;
                case DataLogType.DI:
                    if(chNumber > 0 && Solnonix.device.listDIdata != null && Solnonix.device.listDIdata.Count > chNumber - 1)
                    {
                        returnStr = Solnonix.device.listDIdata[chNumber - 1].channel;
                    }
                    break;
                case DataLogType.TOT:
                    if (chNumber > 0 && Solnonix.device.listTotData != null && Solnonix.device.listTotData.Count > chNumber - 1)
                    {
                        returnStr = Solnonix.device.listTotData[chNumber - 1].channel;
                    }
                    break;
                case DataLogType.AUX:
                case DataLogType.SECONDARY:
                    returnStr = chNumber.ToString(); //Regmap channel numbers are Ch_1_F, Ch_2_F, etc, so returned channel numbers match this, versus, channel 9, 10, etc. for DI.
                    break;
                case DataLogType.DEVICE:
                    returnStr = "Supply Voltage";
                    break;
                default:
                    break;
            }
            return returnStr;
        }
    }
}
