/*
 * Describes one generic Modbus master slot. The constructor derives per-slot registers for
 * station, start address, register type, count and error flag from the 1-based channel. Registers
 * shared by all slots cover polling, port-2 timeout, master line settings and port-2 mode, ID and
 * settings. registerType packs port, mode, data type and size into nibble fields, which the Port,
 * Mode, Type and Size properties read and rewrite in place. Extra registers depend on checks made
 * at construction: coilStatusMode adds bit-mode and mask registers, and custom macro 4.6 or later
 * adds the port-3 and TCP timeouts. PopulateAllProperties repeats those conditions so that
 * allProperties matches what was created.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WorkBench.RegMaps;

namespace WorkBench.DataClasses
{
    public class GenericMbDataClass : BaseChannelDataClass
    {
        /// <summary>
        /// Names and units use two registers per slot, at start + 2 × slot.
        /// </summary>
        private const int namesStart = 16392;
        private const int unitsStart = 17408;

        /// <summary>
        /// Each per-slot block starts 16 registers after the previous one, and a slot uses the
        /// single register at base + slot index.
        /// </summary>
        private const int stationAddressReg = 5320;
        private const int StartAddressReg = 5336;
        private const int registerTypeReg = 5352;
        private const int registerCountReg = 5368;
        private const int errorFlagReg = 5384;

        /// <summary>
        /// These bit-mode blocks are used only when coilStatusMode is true.
        /// </summary>
        private const int bitModeDestinationReg = 5489;
        private const int bitModeIndexReg = 5505;

        [DataMember]
        public DeviceProperty<ushort> pollingRate = new DeviceProperty<ushort>(5400, false);

        [DataMember]
        public DeviceProperty<ushort> timeoutPort2 = new DeviceProperty<ushort>(5401, false);
        [DataMember]
        public DeviceProperty<ushort> stationAddress;
        [DataMember]
        public DeviceProperty<ushort> startAddress;
        [DataMember]
        public DeviceProperty<ushort> registerType;
        [DataMember]
        public DeviceProperty<ushort> registerCount;
        [DataMember]
        public DeviceProperty<ushort> errorFlag;
        [DataMember]
        public DeviceProperty<ushort> bitModeDestination;
        [DataMember]
        public DeviceProperty<ushort> bitModeIndex;
        /// <summary>
        /// Port lives in bits 12–14. The setter clears them with 0x8FFF, keeping bit 15 and the
        /// lower fields. Example: 0x2133 reads as Port 2, and setting 3 gives 0x3133. Only 0–7 fit
        /// in this field.
        /// </summary>
        [IgnoreDataMember]
        public byte Port
        {
            get
            {
                return (byte)((registerType.value & 0x7000) / 0x1000);
            }
            set
            {
                registerType.value &= 0x8FFF;
                registerType.value |= (ushort)(value * 0x1000);
            }
        }
        /// <summary>
        /// Mode lives in bits 8–11; example: 0x0433 reads as Mode 4, and the setter keeps every
        /// other nibble.
        /// </summary>
        [IgnoreDataMember]
        public byte Mode
        {
            get
            {
                //enum MbDataType { MB_COIL_STATUS, MB_INPUT_STATUS, MB_HOLDING_REG, MB_INPUT_REG, MB_FILE_RW, MB_DEBUG, MB_DIAGNOSTICS };
                return (byte)((registerType.value & 0x0F00) / 0x0100);
            }
            set
            {
                registerType.value &= 0xF0FF;
                registerType.value |= (ushort)(value * 0x0100);
            }
        }
        /// <summary>
        /// Type lives in bits 4–7; example: 0x0033 reads as Type 3.
        /// </summary>
        [IgnoreDataMember]
        public byte Type
        {
            get
            {
                // { MB_8_BIT_INT, MB_16_BIT_INT, MB_32_BIT_INT, MB_32_BIT_FLOAT, MB_64_BIT_DOUBLE, MB_32_BIT_INT_REV, MB_16_BIT_BITS }
                return (byte)((registerType.value & 0x00F0) / 0x10);
            }
            set
            {
                registerType.value &= 0xFF0F;
                registerType.value |= (ushort)(value * 0x10);
            }
        }
        /// <summary>
        /// Size lives in bits 0–3. The setter ORs the value unshifted, so only 0–15 stay inside the
        /// field.
        /// </summary>
        [IgnoreDataMember]
        public byte Size
        {
            get
            {
                return (byte)(registerType.value & 0x000F);
            }
            set
            {
                registerType.value &= 0xFFF0;
                registerType.value |= value;
            }
        }
        /// <summary>
        /// This decodes the cached errorFlag value and does no device read.
        /// </summary>
        public string ErrorStatus
        {
            get
            {
                return GetMessageStatus(errorFlag.value);
            }
        }
        /// <summary>
        /// Both flags are fixed in the numbered constructor from the device's macro and firmware
        /// checks; coilStatusMode implies multiPortMode.
        /// </summary>
        public bool multiPortMode = false;
        public bool coilStatusMode = false;
        [DataMember]
        public DeviceProperty<ushort> timeoutPort3;
        [DataMember]
        public DeviceProperty<ushort> timeoutTCP;
        [DataMember]
        public DeviceProperty<ushort> comParametersMaster = new DeviceProperty<ushort>(5402, false);

        // Port 2 (the port GenModbus_ConfigUC sets up): mode, station ID and line settings
        [DataMember]
        public DeviceProperty<ushort> modbusMode = new DeviceProperty<ushort>(RegMap_Zen16.portModes + 1, false);
        [DataMember]
        public DeviceProperty<ushort> slaveAddress = new DeviceProperty<ushort>(RegMap_Zen16.portStationIDs + 1, false);
        [DataMember]
        public DeviceProperty<ushort> comParameters = new DeviceProperty<ushort>(RegMap_Zen16.portSettings + 1, false);
        // The master polling timeout is the port 2 timeout
        [IgnoreDataMember]
        public DeviceProperty<ushort> pollingTimeOut
        {
            get { return timeoutPort2; }
        }

        /// <summary>
        /// The four mask properties exist only in coilStatusMode; otherwise they stay null.
        /// </summary>
        public DeviceProperty<ushort> relayMask;
        public DeviceProperty<ushort> alarmMask;
        public DeviceProperty<uint> dioMask;
        public DeviceProperty<uint> gpfMask;

        public decimal rawRegisterAddress;

        /// <summary>
        /// These running totals are copied by the clone constructor but are not computed in this
        /// class.
        /// </summary>
        public int numberOfHoldingInputRegistersUptoThisSlot;
        public int numberOfCoilStatusRegistersUptothisSlot;

        public GenericMbDataClass()//parameterless constructor
        {
        }

        /// <summary>
        /// Example: channel 2 gives configSlot 1. That puts the station at 5321, start at 5337,
        /// type at 5353, count at 5369 and error at 5385, with the name at namesStart + 2.
        /// </summary>
        public GenericMbDataClass(int channel, Device parentDevice) : base(channel.ToString(), Tab.MODBUS, false, parentDevice)
        {
            int configSlot = channelAsInt - 1;
            name = new DeviceProperty<string>(namesStart + configSlot * 2, false);
            engUnits = new DeviceProperty<string>(unitsStart + configSlot * 2, false);

            // multiPortMode needs a generic-Modbus custom macro of at least 4.3, and
            // coilStatusMode also needs firmware 3.4.21 or later.
            multiPortMode = Solnonix.device.isCustomMacroGenericModbus && Solnonix.device.IsCustomMacroAtLeast(4, 3);
            coilStatusMode = multiPortMode && Solnonix.device.isFwAtLeast_3_4_21;
            stationAddress = new DeviceProperty<ushort>(stationAddressReg + configSlot, false);
            startAddress = new DeviceProperty<ushort>(StartAddressReg + configSlot, false);
            registerType = new DeviceProperty<ushort>(registerTypeReg + configSlot, false);
            registerCount = new DeviceProperty<ushort>(registerCountReg + configSlot, false);
            errorFlag = new DeviceProperty<ushort>(errorFlagReg + configSlot, false);

            if (coilStatusMode)
            {
                // The map objects are created here only to read the cloud-status register
                // addresses for the masks.
                RegMap_Gen regMap = new RegMap_Gen();
                RegMap_TemperatureControl regMapTC = new RegMap_TemperatureControl();

                bitModeDestination = new DeviceProperty<ushort>(bitModeDestinationReg + configSlot, false);
                bitModeIndex = new DeviceProperty<ushort>(bitModeIndexReg + configSlot, false);
                relayMask = new DeviceProperty<ushort>(regMap.doCloudStatus, false);
                alarmMask = new DeviceProperty<ushort>(regMap.spCloudStatus, false);
                // dioMask is a uint property at the module-1 output-to-DCS address.
                dioMask = new DeviceProperty<uint>(RegMap_DigitalIO.outputModule1ToDCS, false);
                gpfMask = new DeviceProperty<uint>(regMap.gpCloudStatus, false);
            }

            if(Solnonix.device.IsCustomMacroAtLeast(4, 6))
            {
                timeoutPort3 = new DeviceProperty<ushort>(5485, false);
                timeoutTCP = new DeviceProperty<ushort>(5486, false);
            }

            PopulateAllProperties();
        }

        /// <summary>
        /// The source channel must parse as an integer; the slot counters are copied separately
        /// because they are not device properties.
        /// </summary>
        public GenericMbDataClass(GenericMbDataClass cloneSource, Device parentDevice) : this(int.Parse(cloneSource.channel), parentDevice)
        {
            CopyConfigData(cloneSource.allProperties);
            hasBeenRead = cloneSource.hasBeenRead;

            numberOfHoldingInputRegistersUptoThisSlot = cloneSource.numberOfHoldingInputRegistersUptoThisSlot;
            numberOfCoilStatusRegistersUptothisSlot = cloneSource.numberOfCoilStatusRegistersUptothisSlot;
        }

        public override void PopulateAllProperties()
        {
            PopulateBaseProperties();
            // The shared registers always come first, in this order, before any optional ones.
            allProperties.AddRange(new IDeviceProperty[] {
                pollingRate, timeoutPort2, stationAddress, startAddress, registerType, registerCount, errorFlag, comParametersMaster,
                modbusMode, slaveAddress, comParameters
            });

            if(coilStatusMode)
            {
                allProperties.AddRange(new IDeviceProperty[] {
                    bitModeDestination, bitModeIndex, relayMask, alarmMask, dioMask, gpfMask
            });
            }
            // This re-checks the current device's macro version instead of a stored flag, so it
            // assumes the same device as at construction.
            if(Solnonix.device.IsCustomMacroAtLeast(4, 6))
            {
                allProperties.AddRange(new IDeviceProperty[] { timeoutPort3, timeoutTCP });
            }
        }

        /// <summary>
        /// 0x0033 decodes to Port 0, Mode 0, Type 3 and Size 3; only channel 1 gets a non-zero
        /// register count.
        /// </summary>
        public override void AssignSimulationValues()
        {
            name.value = "CH_" + channel;
            registerCount.value = channelAsInt == 1 ? (ushort)16 : (ushort)0;
            engUnits.value = "DegC";
            stationAddress.value = 1;
            startAddress.value = 1;
            registerType.value = 0x0033;
            errorFlag.value = 0; //"No Error";
            pollingRate.value = 200;
            timeoutPort2.value = 50;
            if (timeoutPort3 != null) timeoutPort3.value = 70;
            if (timeoutTCP != null) timeoutTCP.value = 100;
            comParametersMaster.value = 2;
            hasBeenRead = true;
        }

        /// <summary>
        /// configSlot here is 1-based. errorFlag is replaced by a new property at errorFlagReg +
        /// configSlot - 1 before the read, so later ErrorStatus calls use that slot.
        /// </summary>
        public bool ReadErrorFlag(int configSlot)
        {
            int offset = configSlot - 1;
            errorFlag = new DeviceProperty<ushort>(errorFlagReg + offset, false);
            if (!errorFlag.ReadValue())
                return false;
            return true;
        }

        /*
        id::NoError → 0
        id::MOD_ILLEGAL_FUNCTION_CALL → 1
        id::MOD_ILLEGAL_DATA_ADDRESS → 2
        id::MOD_ILLEGAL_DATA_VALUE → 3  
        id::MOD_SLAVE_DEVICE_FAILURE → 4 
        id::MOD_ACKNOWLEDGE → 5  
        id::MOD_SLAVE_DEVICE_BUSY → 6 
        id::MOD_NAGATIVE_ACK → 7 
        id::MOD_MEMORY_PARITY_ERRORS → 8  
        id::MOD_GATEWAY_PATH_UNAVAILABLE → 10  
        id::MOD_GW_TARGET_NO_RESPONSE → 11  
        id::MB_MESSAGE_TIMEOUT → 16   
        id::MB_CRC_RECEIVE_ERROR → 32 
        id::MB_DATA_TYPE_ERROR → 64  
        id::MB_MESSAGE_OK → 128
        */
        public string GetMessageStatus(ushort rawValue)
        {
            switch (rawValue)
            {
                case 0: return "Unknown"; //no data since that is default reply when no msg is sent by slave - scale for no data
                case 1: return "Unsupported function call";
                case 2: return "Illegal data address";
                case 3: return "Illegal data value";
                case 4: return "Slave device failure";
                case 5: return "Acknowledge";
                case 6: return "Slave device busy";
                case 7: return "Negative acknowledge";
                case 8: return "Memory parity errors";
                case 10: return "Gateway path unavailable";
                case 11: return "Gateway target unresponsive";
                case 16: return "Message timeout";
                case 32: return "CRC receive error";
                case 64: return "Data type error";
                case 128: return "Message OK";
                default:
                    return "";
            }
        }
    }
}
