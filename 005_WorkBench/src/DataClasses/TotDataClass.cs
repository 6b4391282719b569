/*
 * Holds one totaliser channel's configuration and fills it from Modbus registers addressed by the
 * channel number. The constructor builds register-backed name, units, display format and data
 * source. ReadTotConfig_Zen16 reads those properties and then five more registers into plain
 * fields, and the clone constructor copies a totaliser onto another parent device.
 */
using Define;
using System.Net.Sockets;
using ModbusLibrary;
using ModbusMaster = Define.ModbusMaster;
using Define.ModbusMaster;
using Define.Utilities;
using Define.ProductInfo;
using System.Runtime.Serialization.Formatters.Binary;
using WorkBench.DataClasses;
using WorkBench.Forms;
using WorkBench.Helpers;
using WorkBench;
using WorkBench.RegMaps;

namespace WorkBench.DataClasses
{
    public class TotDataClass : BaseChannelDataClass
    {
        /// <summary>
        /// Names and units take two registers per channel, while display format and data source
        /// take one each, all offset by the channel number minus one.
        /// </summary>
        private const int namesStart = 0x4034;
        private const int unitsStart = 0x4428;
        private const int dataSourceStart = 0x10E7;
        private const int formatStart = 0x2090;        

        public TotDataClass()
        {

        }

        public TotDataClass(int chNum, Device parentDevice) : base(chNum.ToString(), Tab.TOT, false, parentDevice)
        {
            int indexVal = chNum - 1;
            name = new DeviceProperty<string>(namesStart + indexVal * 2, false);
            engUnits = new DeviceProperty<string>(unitsStart + indexVal * 2, false);
            displayFormat = new DeviceProperty<byte>(formatStart + indexVal, false);
            dataSource = new DeviceProperty<ushort>(dataSourceStart + indexVal, false);
            PopulateAllProperties();
        }

        // duplicates an existing totaliser
        // but with different parent device
        public TotDataClass(TotDataClass cloneSource, Device parentDevice) : this (cloneSource.channelAsInt, parentDevice)
        {
            // The chained channel constructor has already built the properties for the new parent;
            // the source's values and plain fields are copied over them.
            CopyConfigData(cloneSource.allProperties);
            hasBeenRead = cloneSource.hasBeenRead;
            cutoff = cloneSource.cutoff;
            inputSource = cloneSource.inputSource;
            decimalPlaces = cloneSource.decimalPlaces;
            rolloverEnabled = cloneSource.rolloverEnabled;
            inputOf = cloneSource.inputOf;
            afterTimeIndex = cloneSource.afterTimeIndex;
            equalsOutputOf = cloneSource.equalsOutputOf;
            flowRateScaleIndex = cloneSource.flowRateScaleIndex;
        }

        public override void PopulateAllProperties()
        {
            PopulateBaseProperties();
        }

        /// <summary>
        /// Should only occur when a new totaliser is added and the user accepts the boxes
        /// </summary>
        public override void AssignSimulationValues()
        {
            hasBeenRead = true;

            name.value = "Tot_" + channel;
            engUnits.value = "";
            currentValue = channel + "000";
            cutoff = 0;
            inputSource = 0;
            decimalPlaces = 0;
            rolloverEnabled = false;
            // The simulation defaults give inputOf and flowRateScaleIndex 0xFFFF, while the field
            // initialisers below use -1.
            inputOf = 0xFFFF;
            afterTimeIndex = 0;
            equalsOutputOf = 0;
            flowRateScaleIndex = 0xFFFF;                   
        }

        /// <summary>
        /// The index fields start at -1 until a read or the simulation defaults set them.
        /// </summary>
        public short cutoff;
        public int inputOf = -1;
        public int afterTimeIndex = -1;
        public int equalsOutputOf = -1;
        public ushort inputSource;
        public bool rolloverEnabled;
        public int flowRateScaleIndex = -1;
        
        /// <summary>
        /// Reads the base properties and then five single registers in order, and returns false at
        /// the first failed read with hasBeenRead left unchanged.
        /// </summary>
        public bool ReadTotConfig_Zen16()
        {
            Logging.LogToFile("Read Totalizer: " + channel);

            if (!ReadAllProperties())
                return false;

            // Addresses are offsets from the one-based channel; channel 2 reads its input channel
            // at 4257 and its cutoff at 4618.
            int inputChannel = 4255 + channelAsInt;            
            int inputTrigger = 8471 +channelAsInt;
            // This local shadows the inputSource field, which is why the field is written through
            // this further down.
            int inputSource = 4606 +channelAsInt;
            int cutOff = 4616 +channelAsInt;
            int flowRateScale = 7208 + channelAsInt;

            ushort[] regsToRead = null;
            ushort[] regsToRead2 = null;
            ushort[] regsToRead3 = null;
            ushort[] regsToRead4 = null;
            ushort[] regsToRead5 = null;
            // sends modbus message
            if (!TcpRtuWrap.ReadRegisterBlock(ref regsToRead, inputChannel, 1))
                return false;
            if (!TcpRtuWrap.ReadRegisterBlock(ref regsToRead2, inputTrigger, 1))
                return false;
            if (!TcpRtuWrap.ReadRegisterBlock(ref regsToRead3, inputSource, 1))
                return false;
            if (!TcpRtuWrap.ReadRegisterBlock(ref regsToRead4, cutOff, 1))
                return false;
            if (!TcpRtuWrap.ReadRegisterBlock(ref regsToRead5, flowRateScale, 1))
                return false;

            // The field takes the data-source property value, not the register read at the
            // inputSource address.
            this.inputSource = dataSource.value;
            
            inputOf = regsToRead[0];
            equalsOutputOf = regsToRead3[0];
            flowRateScaleIndex = regsToRead5[0];

            // The low four bits of the trigger register choose the reset time: 0, 2, 4, 6 and 7
            // map to indexes 0 to 4, and any other value leaves afterTimeIndex as it was.
            int resetTimeMask = regsToRead2[0] & 0x000f;

            switch(resetTimeMask)
            {
                  case 0:
                      afterTimeIndex = 0;
                      break;
                  case 2:
                      afterTimeIndex = 1;
                      break;
                  case 4:
                      afterTimeIndex = 2;
                      break;
                  case 6:
                      afterTimeIndex = 3;
                      break;
                  case 7:
                      afterTimeIndex = 4;
                      break;
            }

            // Rollover is enabled when bit 4 of the trigger register is clear; for example, 0x0012
            // gives false.
            rolloverEnabled = ((regsToRead2[0] & 0x0010) == 0x0010)? false:true;
                        
            this.cutoff = MyConvert.U16_to_S16(regsToRead4[0]);

            hasBeenRead = true;
            return true;           
        }
    }
}
