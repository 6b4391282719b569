/*
 * Holds the configuration and live state of one input channel and fills it from a device by Modbus
 * register reads and writes through TcpRtuWrap. The constructors work out where the channel's
 * name, units and display format sit, using the channel number and, on newer firmware, the count
 * of onboard inputs. ReadInputModule picks a routine from imType: one for conductance, one for the
 * IoT-bridge onboard types, or the general modular routine. ReadInput_MerlinSentry and
 * ReadInputs_ZigbeeAndTransmitters are separate public entry points for other device families.
 * Most routines write the channel number to register 8223 first, then read raw blocks and decode
 * them through GetSensorTypeAndRange, filterTimeScalar and GetScalarOffsetUIvalsFromAux. They stop
 * and return false when a register transfer fails, and keep whatever fields they had already set.
 */
using Define.ModbusMaster;
using Define.ProductInfo;
using Define.Utilities;
using System;
using System.Collections.Generic;
using WorkBench.RegMaps;

namespace WorkBench.DataClasses
{
    /// <summary>
    /// Members used here but not declared here, such as name, engUnits, displayFormat, channel,
    /// channelAsInt, decimalPlaces, currentValue, hasBeenRead and parentDevice, come from
    /// BaseChannelDataClass. The device-wide flags come from the static Solnonix.device, so one
    /// instance's addresses depend on the global device state at the time of construction and of
    /// each read.
    /// </summary>
    public class IMDataClass : BaseChannelDataClass
    {
        /// <summary>
        /// Set from a different source on each read path: bit 0 of a setup or units register, the
        /// scale-offset test for NTC on the bridge, or forced to false when
        /// isRTDHigh_degF_byScaleOffset matches.
        /// </summary>
        public bool tempScaleIsCelcius;
        
        /// <summary>
        /// Decoded in ReadSetup from bits 1 and 2 of the module setup word. Any other path leaves
        /// it at its default.
        /// </summary>
        public SamplingRate moduleSamplingRate;
        
        /// <summary>
        /// Stays NORMAL until SetInputsState decodes a status word into it.
        /// </summary>
        public InputState inputState = InputState.NORMAL;
        /// <summary>
        /// Stays -1 until a caller assigns it. ReadInputs_ZigbeeAndTransmitters casts it to byte
        /// and installs it as the global TcpRtuWrap station before the DX2/ZT1 reads.
        /// </summary>
        public int stationID = -1;
        /// <summary>
        /// Chooses the read routine in ReadInputModule, the filter scalar for COND_PH, and whether
        /// GetSensorTypeAndRange decodes the setup words or returns early for CONDUCTANCE.
        /// </summary>
        public IMtype imType = IMtype.NULL;
        public SensorType sensorType = SensorType.NULL;
        public SensorRange sensorRange = SensorRange.NULL;
        public bool primaryLinearizationEnabled;
        public string channelAsString;
        /// <summary>
        /// Signed value, converted from the raw 16-bit register with U16_to_S16, so a raw 0xFFFF
        /// becomes -1.
        /// </summary>
        public short offsetTrim = 0;
        /// <summary>
        /// Kept in the units the user sees. Each read divides the raw register by filterTimeScalar,
        /// and scaledFilterTime multiplies it back for writing.
        /// </summary>
        public byte filterTime;
        public short sensorError;
        public bool limitOutChecked;
        /// <summary>
        /// The pair -32768 (min) and 32767 (max) is the "no limiting" default, and limitOutChecked
        /// is derived by comparing against it.
        /// </summary>
        public short limitOutMin;
        public short limitOutMax;
        /// <summary>
        /// Only register values from 1 to 999 are kept. Anything else, including 0, is replaced by
        /// 230 on both read paths that load it.
        /// </summary>
        public ushort mainsV;
        /// <summary>
        /// Multiplier for the input. It starts at 1, and the transmitter path and the FACTORY case
        /// of the Zigbee path reset it to 1.
        /// </summary>
        public float scalar = 1;
        /// <summary>
        /// Whole-number offset paired with scalar. The bridge reads it as a signed 16-bit value,
        /// the modular path as a signed 32-bit value.
        /// </summary>
        public int offset = 0;
        /// <summary>
        /// Float loaded from the auxiliary registers only in the CUSTOM_FLOWCOUNT, CUSTOM_RPM and
        /// CUSTOM_FLOWRATE modes; otherwise it keeps its last value.
        /// </summary>
        public float flowCountRate_Kfactor_RPM = 1.0f;
        /// <summary>
        /// Single code that packs volume and time unit; GetFlowRate_outputUnitsString splits it
        /// with modulo and division by 3.
        /// </summary>
        public ushort flowRate_outputUnits;
        /// <summary>
        /// The four two-point values are signed 32-bit pairs read only in the TWOPOINT_CUSTOM and
        /// CUSTOM_SPAN modes. The Zigbee path turns them into scalar and offset.
        /// </summary>
        public int zeroPt1_In;
        public int zeroPt1_Out;
        public int spanPt2_In;
        public int spanPt2_Out;
        /// <summary>
        /// Set to FACTORY for sensor types with fixed scaling. Otherwise it comes from the low byte
        /// of the mode register read by GetScalarOffsetUIvalsFromAux.
        /// </summary>
        public ScaleOffsetType scaleOffsetType = ScaleOffsetType.NULL;
        public List<short> listLinTable = new List<short>();
        public bool scaleOffsetConfigAltered = false;
        /// <summary>
        /// Taken from bit 7 of the decimal-point register in ReadInput_MerlinSentry; no other path
        /// sets it.
        /// </summary>
        public bool enableRounding_Merlin = false;

        // part 2
        public AOMode outputMode = AOMode.NONE; //Voltage or current output
        /// <summary>
        /// The DX2/ZT1 path reads zero and full input as floats. If both read as 0, they are
        /// replaced by 4 and 20.
        /// </summary>
        public float output_zeroIn = 0;
        public float output_fullIn = 0;
        public float output_zeroOut = 0;
        public float output_fullOut = 0;
        /// <summary>
        /// Chooses the flow variant of the range. The bridge reads it from a per-channel bit before
        /// mapping the range; the modular path derives it from sensorRange afterwards.
        /// </summary>
        public bool isSensorRangeFlow = false;

        public bool displayPrimary = true;
        public SensorFail sensorFail = SensorFail.LOW;

        // added V3
        public ushort temperatureCompensation = 0;
        /// <summary>
        /// Filled only by ReadConductanceInput: range from bits 0-2 and compensation from bits 3-5
        /// of one setup word.
        /// </summary>
        public ushort conductanceRange = 0;
        public float cellConstant = 0;
        public float temperatureCoefficient = 0;
        public ushort phInputSource = 0;                        // 0=probe built into unit /1 = use comms
        /// <summary>
        /// Loaded only for CONDUCTANCE, as a raw 16-bit register cast to short.
        /// </summary>
        public short normalizedTemperature = 0;
        /// <summary>
        /// Both mV values come from one two-register block and are loaded only for COND_PH.
        /// </summary>
        public short savedTargetPhMv = 0;
        public short savedMeasuredPhMv = 0;
        public string phTempSourceChannel = ""; // 1-5

        /// <summary>
        /// Creates none of the register-backed properties (name, engUnits, displayFormat), so this
        /// instance cannot run the read routines that call ReadValue on them.
        /// </summary>
        public IMDataClass() {}

        /// <summary>
        /// Builds the register-backed name, units and display-format properties for channel chNum,
        /// which is 1-based. It stores imType before deriving channelAsString, then fills the base
        /// property list last.
        /// </summary>
        public IMDataClass(int chNum, IMtype imType, Device parentDevice) : base(chNum.ToString(), Tab.INPUTS, true, parentDevice)
        {
            // Each name or unit entry spans two registers, hence the stride of chIdx * 2 below.
            // For example, chIdx 3 gives modularNamesStart + 6.
            int chIdx = chNum - 1;

            // Stays 0 on older firmware, so the modular address is just the channel index and no
            // onboard inputs are skipped.
            int numberOfOnBdInputs = (Solnonix.device.isNimbusFwAtLeast_1_4_0) ? Solnonix.device.numberOfOnboardInputs : 0;

            RegMap_IM rmIM = new RegMap_IM();

            // set defaults for Modular Names and Engineering Units
            name = new DeviceProperty<string>(rmIM.modularNamesStart + (chIdx * 2), false);
            // These default modular addresses hold unless the newer-firmware checks below replace
            // them.
            engUnits = new DeviceProperty<string>(rmIM.modularUnitsStart + (chIdx * 2), false);

            // On newer firmware the first two channels (index 0 and 1) use the bridge name and
            // unit tables instead of the modular ones.
            if (Solnonix.device.isNimbusFwAtLeast_1_4_0 && chIdx >= 0 && chIdx <= 1)
            {
                name = new DeviceProperty<string>(rmIM.nimbusNamesStart + (chIdx * 2), false);   // for ch = A/1, B/2
                engUnits = new DeviceProperty<string>(rmIM.nimbusUnitsStart + (chIdx * 2), false);
            }
            else if (Solnonix.device.isNimbusFwAtLeast_1_4_0)
            {
                // Later channels are re-based past the onboard inputs. With 2 onboard inputs,
                // channel 4 (chIdx 3) becomes chIdx 1, so its name is at modularNamesStart + 2.
                chIdx -= numberOfOnBdInputs;
                name = new DeviceProperty<string>(rmIM.modularNamesStart + (chIdx * 2), false);
                engUnits = new DeviceProperty<string>(rmIM.modularUnitsStart + (chIdx * 2), false);
            }

            this.imType = imType;

            // Only the IoT bridge gets letter or re-based names from GetNimbusChannelName; other
            // devices show the raw channel string.
            channelAsString = (Solnonix.device.isNimbusIoTBridge) ? GetNimbusChannelName() : channel;
            // Modular display-format address. For example, channel 5 with 2 onboard inputs gives
            // 8319 + 5 - 2 = 8322.
            int regAddress_DispFormat = 8319 + chNum - numberOfOnBdInputs;
            // Onboard channels on newer firmware use their own table: channel 3 maps to 8556, and
            // channel 1 maps to 8557.
            if (Solnonix.device.isNimbusFwAtLeast_1_4_0 && channelAsInt <= numberOfOnBdInputs)
                regAddress_DispFormat = (channelAsInt == 3) ? 8556 : 8556 + channelAsInt;

            displayFormat = new DeviceProperty<byte>(regAddress_DispFormat, false);

            // this is probably going to be hard to keep up with
            PopulateAllProperties();
        }

        /// <summary>
        /// Defaults the module type to IN_ISO when the caller gives none.
        /// </summary>
        public IMDataClass(int chNum, Device parentDevice) : this(chNum, IMtype.IN_ISO, parentDevice) { }

        /// <summary>
        /// Chains through the IN_ISO constructor with the source's channel number, so the register
        /// addresses are built fresh, and then copies the field values across.
        /// </summary>
        public IMDataClass(IMDataClass cloneSource, Device parentDevice): this(cloneSource.channelAsInt, parentDevice)
        {
            // Copies the base property values before the plain fields are assigned below. Fields
            // left out here, such as listLinTable, inputState and scaleOffsetConfigAltered, keep
            // their initializer values.
            CopyConfigData(cloneSource.allProperties);

            hasBeenRead = cloneSource.hasBeenRead;
            channelAsString = cloneSource.channelAsString;
            // imType is copied after the chained constructor has already used IN_ISO for
            // channelAsString and the addresses; channelAsString itself is copied just above.
            imType = cloneSource.imType;
            stationID = cloneSource.stationID;
            sensorType = cloneSource.sensorType;
            sensorRange = cloneSource.sensorRange;

            tempScaleIsCelcius = cloneSource.tempScaleIsCelcius;
            primaryLinearizationEnabled = cloneSource.primaryLinearizationEnabled;
            offsetTrim = cloneSource.offsetTrim;
            decimalPlaces = cloneSource.decimalPlaces;
            filterTime = cloneSource.filterTime;
            sensorError = cloneSource.sensorError;
            limitOutChecked = cloneSource.limitOutChecked;
            limitOutMin = cloneSource.limitOutMin;
            limitOutMax = cloneSource.limitOutMax;
            mainsV = cloneSource.mainsV;
            moduleSamplingRate = cloneSource.moduleSamplingRate;

            scalar = cloneSource.scalar;
            offset = cloneSource.offset;
            zeroPt1_In = cloneSource.zeroPt1_In;
            zeroPt1_Out = cloneSource.zeroPt1_Out;
            spanPt2_In = cloneSource.spanPt2_In;
            spanPt2_Out = cloneSource.spanPt2_Out;
            flowCountRate_Kfactor_RPM = cloneSource.flowCountRate_Kfactor_RPM;
            flowRate_outputUnits = cloneSource.flowRate_outputUnits;
            scaleOffsetType = cloneSource.scaleOffsetType;
            enableRounding_Merlin = cloneSource.enableRounding_Merlin;

            // part 2
            output_zeroIn = cloneSource.output_zeroIn;
            output_fullIn = cloneSource.output_fullIn;
            output_zeroOut = cloneSource.output_zeroOut;
            output_fullOut = cloneSource.output_fullOut;
            outputMode = cloneSource.outputMode;
            sensorFail = cloneSource.sensorFail;
            isSensorRangeFlow = cloneSource.isSensorRangeFlow;

            // new for V3
            temperatureCompensation = cloneSource.temperatureCompensation;
            conductanceRange = cloneSource.conductanceRange;
            cellConstant = cloneSource.cellConstant;
            temperatureCoefficient = cloneSource.temperatureCoefficient;
            phInputSource = cloneSource.phInputSource;
            normalizedTemperature = cloneSource.normalizedTemperature;
            savedTargetPhMv = cloneSource.savedTargetPhMv;
            savedMeasuredPhMv = cloneSource.savedMeasuredPhMv;
            phTempSourceChannel = cloneSource.phTempSourceChannel;
            displayPrimary = cloneSource.displayPrimary;
        }

        // simplify filter scalars as much as possible to avoid
        // errors when scaling back to the ms it came from
        public ushort scaledFilterTime
        {
            // Converts the user filter time back into register units. For example, TC with
            // filterTime 60 gives 60 × 1.67 = 100.2, which rounds to 100; reading 100 back gives
            // 100 / 1.67 ≈ 59.88, which rounds to 60.
            get { return (ushort)Math.Round(filterTime * filterTimeScalar, 0); }
        }

        /// <summary>
        /// Factor between the register's filter value and the user's filterTime, chosen by module
        /// type, then sensor type, then range. Unlisted cases fall through to 1.
        /// </summary>
        decimal filterTimeScalar
        {
            get
            {
                // COND_PH is checked before sensorType, so it always gets 1.67, whatever its
                // decoded type.
                if (imType == IMtype.COND_PH) return 1.67M;
                switch (sensorType)
                {
                    case SensorType.TC: return 1.67M;
                    case SensorType.RTD:
                        // On transmitters, all five transmitter RTD ranges, including the JIS
                        // ones, return 0.67 here before the JIS case below can be reached.
                        if (parentDevice.isTransmitter && isTransmitterRTD(sensorRange)) return 0.67M;
                        switch (sensorRange)
                        {
                            case SensorRange.PT100_1dp_DIN:
                            case SensorRange.PT1000_1dp_DIN:
                                return 0.67M;
                            case SensorRange.PT100_1dp_JIS:
                            case SensorRange.PT1000_1dp_JIS:
                                // Non-transmitter JIS RTD ranges use this factor. Other RTD ranges
                                // break out of the switch and get 1.
                                return 0.273972602739726027397260274M;
                        }
                        break;
                    case SensorType.NTC: return 1;
                    case SensorType.mA:
                    case SensorType.V:
                    case SensorType.POT:
                    case SensorType.Current:
                    case SensorType.Atten: return 1.67M;
                    case SensorType.PULSE:
                        // Every pulse range on a Merlin Sentry gets 3.3. Elsewhere, count ranges
                        // get 1 and rate ranges get 3.3.
                        if (parentDevice.isMerlinSentry) return 3.3M;
                        switch (sensorRange)
                        {
                            case SensorRange.CountFast:
                            case SensorRange.CountDebounced:
                            case SensorRange.FlowCount:
                                return 1;
                            case SensorRange.FreqGen:
                            case SensorRange.FlowRate:
                            case SensorRange.RPM:
                                return 3.3M;
                        }
                        break;
                }
                return 1;
            }
        }

        /// <summary>
        /// True for the five onboard module types that GetNimbusInput can map.
        /// </summary>
        public bool isModuleTypeNimbus
        {
            get { return imType == IMtype.NIMBUS_VOLTAGE_10 || imType == IMtype.NIMBUS_VOLTAGE_5 || imType == IMtype.NIMBUS_CURRENT ||
                    imType == IMtype.NIMBUS_PRESSURE || imType == IMtype.NIMBUS_NTC; }
        }

        public int startScalingUIRegs_NimbusIoTBridge
        {
            // Base of a nine-register block per channel. Channel 2 gives 7406 + 9 = 7415, so
            // GetScalarOffsetUIvalsFromAux reads the mode at 7415 and the values from 7416.
            get { return (7406 + ((channelAsInt - 1) * 9)); }
        }

        /// <summary>
        /// Entry point that picks the read routine by imType. Each routine sets hasBeenRead itself
        /// on success.
        /// </summary>
        public bool ReadInputModule()
        {
            switch (imType)
            {
                // Returns success without touching any register or field.
                case IMtype.OUT_ISO: return true;   // P&R cards: do not read from.

                case IMtype.CONDUCTANCE:
                case IMtype.COND_PH: return ReadConductanceInput();

                case IMtype.NIMBUS_CURRENT:
                case IMtype.NIMBUS_VOLTAGE_10:
                case IMtype.NIMBUS_VOLTAGE_5:
                case IMtype.NIMBUS_PRESSURE:
                // The onboard module types read through the bridge routine only when the device is
                // an IoT bridge; otherwise they use the modular routine.
                case IMtype.NIMBUS_NTC: return (Solnonix.device.isNimbusIoTBridge) ? ReadInputModule_Nimbus() : ReadInputModule_Zens();

                default:
                    return ReadInputModule_Zens();
            }
        }

        /// <summary>
        /// Onboard channels 1 to 3 of an onboard module type become "A", "B" and "C". Any other
        /// channel is re-based past the onboard inputs, so channel "4" with 3 onboard inputs
        /// becomes "1".
        /// </summary>
        public string GetNimbusChannelName()
        {
            if (isModuleTypeNimbus)
            {
                switch (channel)
                {
                    case "1": return "A";
                    case "2": return "B";
                    case "3": return "C";
                }
            }
            // int.Parse throws if channel is not numeric, and the result can be zero or negative
            // when the channel number does not exceed the onboard count.
            return (int.Parse(channel) - Solnonix.device.numberOfOnboardInputs).ToString();
        }

        bool WriteSerialNumber(string serial)
        {
            // Convert.ToUInt32 throws on text that is not a number or is out of range. The bytes
            // follow the machine's byte order, so on little-endian hardware "70000" (0x00011170)
            // splits into low word 0x1170 and high word 0x0001.
            byte[] sourceBytes = BitConverter.GetBytes(Convert.ToUInt32(serial));
            ushort lowBytes = BitConverter.ToUInt16(new byte[2] { sourceBytes[0], sourceBytes[1] }, 0);
            ushort highBytes = BitConverter.ToUInt16(new byte[2] { sourceBytes[2], sourceBytes[3] }, 0);
            ushort[] writeBuf = { lowBytes, highBytes };

            // Writes the low word first, then the high word, as one two-register block at 540.
            if (TcpRtuWrap.WriteRegisterBlock(540, 2, writeBuf) == true)
            { return true; }
            else return false;
        }

        /// <summary>
        /// Reads an onboard channel on the IoT bridge: name and units, mains voltage, the flow
        /// flag, then the type and range mapped from imType, filter time, scale and offset, and the
        /// scale-offset mode.
        /// </summary>
        bool ReadInputModule_Nimbus()
        {
            ushort[] readBuf = null;
            int Reg_Address;
            if (name.ReadValue() == false) return false;
            if (engUnits.ReadValue() == false) return false;
            // Channel 1 reads register 7219. The 1..999 check below replaces any other value with
            // 230.
            Reg_Address = 7218 + channelAsInt; //Mains voltage 
            if (TcpRtuWrap.ReadRegisterBlock(ref readBuf, Reg_Address, 1) == true)
            {
                if ((readBuf[0] > 0) && (readBuf[0] < 1000))
                    mainsV = readBuf[0];
                else mainsV = 230; // a sensible guess

                //REG_4: Sensor range flow=1 (bit set)?
                ushort[] readBuf2 = null;
                int Reg_Address2 = 7236;
                if (TcpRtuWrap.ReadRegisterBlock(ref readBuf2, Reg_Address2, 1) == true)
                {
                    // An all-ones register would set the flow bit for every channel. It is written
                    // back as 0 first, and a failed write aborts the read.
                    if (readBuf2[0] == 0xFFFF)
                    {
                        if (TcpRtuWrap.WriteRegisterBlock(Reg_Address2, 1, new ushort[] { 0 }) == false)
                            return false;
                        readBuf2[0] = 0;
                    }

                    // Bit (channel - 1) holds each channel's flow flag; for example, channel 2
                    // tests bit 1. The flag must be set before GetNimbusInput chooses the range.
                    isSensorRangeFlow = Helper.IsBitSet(channelAsInt - 1, readBuf2[0]);

                    // get 1st part of sensor Type and Range
                    GetNimbusInput(imType, isSensorRangeFlow, ref sensorType, ref sensorRange);

                    // REG_5:  filter time
                    int Reg_Address3 = (channelAsInt == 1) ? 8308 : 8309;
                    // Channel 1 uses 8308 and the others 8309, but pressure on channel 3 has its
                    // own register. This depends on sensorType having just been set by
                    // GetNimbusInput.
                    if (channelAsInt == 3 && sensorType == SensorType.Pressure)
                    {
                        Reg_Address3 = 8422;
                    }
                    ushort[] readBuf3 = null;
                    if (TcpRtuWrap.ReadRegisterBlock(ref readBuf3, Reg_Address3, 1) == false)
                        return false;
                    // Uses filterTimeScalar, which depends on the sensorType and sensorRange just
                    // set. Results above 255 wrap when cast to byte.
                    filterTime = (byte)Math.Round(readBuf3[0] / filterTimeScalar);


                    // scale and offset are interesting.
                    // the 3 numsets (for 8, 9 and press) have to be read individually
                    // because otherwise we may unexpectedly overwrite a customer's custom scale and offset.
                    // Not only that, i need to keep track of what nimbus has when it's in FACTORY_CUSTOM mode
                    // in case they switch back to factory mode, and man this is such a pain! See SetScaleUI in CFormIO too.
                    if (!ReadScaleOffsetForIM(ref scalar, ref offset, channelAsInt)) return false;

                    // Fixed-scale types, such as the temperature sensors and unsupported ranges,
                    // force FACTORY mode and skip the auxiliary read. For others, the mode and
                    // custom values come from the channel's nine-register block.
                    if (sensorType == SensorType.TC || sensorType == SensorType.RTD || sensorType == SensorType.NTC || sensorRange == SensorRange.UNSUPPORTED)
                    {
                        scaleOffsetType = ScaleOffsetType.FACTORY;
                    }
                    else
                    {
                        if (!GetScalarOffsetUIvalsFromAux(startScalingUIRegs_NimbusIoTBridge)) return false; // get cust values from sep regs.
                    }

                    // The bridge NTC has no unit flag, so Celsius is inferred from scalar and
                    // offset, which must already be loaded by ReadScaleOffsetForIM above.
                    if (Solnonix.device.isNimbusIoTBridge && imType == IMtype.NIMBUS_NTC) tempScaleIsCelcius = isNimbusNTC_degC_byScaleOffset;

                    hasBeenRead = true;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reads a conductance or pH channel. It selects the module, reads seven register blocks,
        /// then decodes according to whether the type is COND_PH or CONDUCTANCE.
        /// </summary>
        bool ReadConductanceInput()
        {
            ushort[] readBuf = null;

            // get name
            if (name.ReadValue() == false) return false;

            // select module
            int zInputNumber;

            // On newer firmware the module number written to 8223 is counted after the onboard
            // inputs.
            if (Solnonix.device.isNimbusFwAtLeast_1_4_0)
                zInputNumber = channelAsInt - Solnonix.device.numberOfOnboardInputs;
            else
                zInputNumber = channelAsInt;

            if (TcpRtuWrap.WriteSingleRegister(8223, (ushort)zInputNumber) == false) return false;

            // calculate addresses for reading / writing registers
            int reg_new = 36929;
            // Each address is a 4xxxx reference minus 36929. For example, the range word is 40073
            // - 36929 = 3144, and the filter register is 40076 - 36929 = 3147.
            int reg_cellRange = 40073 - reg_new;
            int reg_normalizeToTemp = 40078 - reg_new;    // only relevant for CONDUCTANCE
            int reg_savedMeasuredTempChannel = 40137 - reg_new;
            int reg_tempCoefficient = 40133 - reg_new;
            int reg_rawTempCoefficient = 40135 - reg_new;
            int reg_filterTime = 40076 - reg_new;
            int reg_pH_targetAndMeasuredValues = 40028 - reg_new;

            ushort[] ranges = null;
            ushort[] tempResult = null;
            ushort[] cellBuf = null;
            ushort[] tcBuf = null;
            ushort[] rawTcBuf = null;
            ushort[] ftBuf = null;
            ushort[] phTargetMeasBuf = null;

            // Channels below 10 read pH input source register 4722; channel 10 and above read
            // 4723.
            int phInputSource_AUX_Address = (channelAsInt < 10) ? 4722 : 4723;

            // Every block is read before any field is set, so a failure here leaves all
            // conductance fields as they were.
            if (TcpRtuWrap.ReadRegisterBlock(ref ranges, reg_cellRange, 2) == false) return false;
            if (TcpRtuWrap.ReadRegisterBlock(ref cellBuf, reg_savedMeasuredTempChannel, 2) == false) return false;
            if (TcpRtuWrap.ReadRegisterBlock(ref tcBuf, reg_tempCoefficient, 2) == false) return false;
            if (TcpRtuWrap.ReadRegisterBlock(ref rawTcBuf, reg_rawTempCoefficient, 2) == false) return false;
            if (TcpRtuWrap.ReadRegisterBlock(ref ftBuf, reg_filterTime, 1) == false) return false;
            if (TcpRtuWrap.ReadRegisterBlock(ref ftBuf, reg_filterTime, 1) == false) return false;      // read twice because first read often fails
            if (TcpRtuWrap.ReadRegisterBlock(ref phTargetMeasBuf, reg_pH_targetAndMeasuredValues, 2) == false) return false;

            // Only COND_PH loads scale, offset, pH source and sensor type. Only CONDUCTANCE loads
            // the normalizing temperature.
            if (imType == IMtype.COND_PH)
            {
                if (!ReadScaleOffsetForIM(ref scalar, ref offset, channelAsInt)) return false;
                if (TcpRtuWrap.ReadRegisterBlock(ref readBuf, phInputSource_AUX_Address, 1) == false) return false;

                phInputSource = readBuf[0];
                // Decodes the range word as a sensor setup, so ranges must hold two words, which
                // the two-register read above supplies.
                GetSensorTypeAndRange(ranges);
                savedTargetPhMv = MyConvert.U16_to_S16(phTargetMeasBuf[0]);
                savedMeasuredPhMv = MyConvert.U16_to_S16(phTargetMeasBuf[1]);
            }
            else if (imType == IMtype.CONDUCTANCE)
            {
                if (TcpRtuWrap.ReadRegisterBlock(ref tempResult, reg_normalizeToTemp, 1) == false) return false;
                normalizedTemperature = (short)tempResult[0];
            }

            // Bits 0-2 give the range and bits 3-5 the compensation. For example, a word of 0x0B
            // gives range 3 and compensation 1.
            conductanceRange = (ushort)(ranges[0] & 0x07);
            temperatureCompensation = (ushort)((ranges[0] & 0x38) >> 3);
            cellConstant = MyConvert.TwoU16s_to_Float(cellBuf);
            // Compensation 1 takes its coefficient from the first coefficient pair; any other
            // value takes the raw pair.
            temperatureCoefficient = (temperatureCompensation == 1) ? MyConvert.TwoU16s_to_Float(tcBuf) : MyConvert.TwoU16s_to_Float(rawTcBuf);
            // For COND_PH the scalar is 1.67. Other types go through the sensorType cases left
            // over from earlier reads.
            filterTime = (byte)Math.Round(ftBuf[0] / filterTimeScalar);

            return true;
        }

        /// <summary>
        /// General modular read: name, units and display format, then the channel select, scale and
        /// offset, mains voltage, setup, trim, filter, error and limits. Finally it reads the
        /// scale-offset mode and the secondary data.
        /// </summary>
        bool ReadInputModule_Zens()
        {
            // override for Nimbus in nimbusIoT mode

            // get aux setup + the name is that all we need?
            if (name.ReadValue() == false) return false;
            if (engUnits.ReadValue() == false) return false;
            if (displayFormat.ReadValue() == false) return false;

            // NULL and PSEUDO channels stop after the name, units and format, and count as read.
            switch (imType)
            {
                case IMtype.NULL:
                case IMtype.PSEUDO:
                    hasBeenRead = true;
                    return true;
                default:
                    break;
            }

            int selectedChannel;

            // This re-based number is used for the select register, the mains address and the
            // secondary-data index. Scale and offset still use the raw channelAsInt.
            if (Solnonix.device.isNimbusFwAtLeast_1_4_0)
                selectedChannel = channelAsInt - Solnonix.device.numberOfOnboardInputs;
            else
                selectedChannel = channelAsInt;

            if (TcpRtuWrap.WriteSingleRegister(8223, (ushort)selectedChannel) == false) return false;

            // read the scale and offset first
            float scale = -1;
            // The local offset hides the field, so the field is assigned through this.offset
            // below, and only after a successful read.
            int offset = -1;
            if (ReadScaleOffsetForIM(ref scale, ref offset, channelAsInt))
            {
                scalar = scale;
                this.offset = offset;
            }
            else
                return false;

            ushort[] readBuf = null;
            int Reg_Address;

            // Mains voltage is addressed by the re-based channel here, unlike the bridge routine,
            // which uses channelAsInt.
            Reg_Address = 7218 + selectedChannel; //Mains voltage 
            if (TcpRtuWrap.ReadRegisterBlock(ref readBuf, Reg_Address, 1) == true)
            {
                if ((readBuf[0] > 0) && (readBuf[0] < 1000))
                    mainsV = readBuf[0];
                else mainsV = 230; // a sensible guess

                // get the rest
                ushort[] readBuf2 = null;
                ushort[] readBuf3 = null;
                ushort[] readBuf4 = null;
                ushort[] readBuf5 = null;

                // ReadSetup sets sensorType, sensorRange and the temperature flag, which the trim
                // register choice, the filter scalar and the FACTORY test below all depend on.
                if (ReadSetup() == false) return false;

                //Signal Trim / Sensor Tuning Offset
                int Reg_Address2 = (imType == IMtype.QUAD_MA) ? 3132 : 3098;
                // The four reads are nested so that no field is written unless trim, filter,
                // sensor error and limits were all read.
                if (TcpRtuWrap.ReadRegisterBlock(ref readBuf2, Reg_Address2, 1) == true)
                {
                    //filtertime
                    int Reg_Address3 = (imType == IMtype.QUAD_MA) ? 3149 : 3147;
                    if (TcpRtuWrap.ReadRegisterBlock(ref readBuf3, Reg_Address3, 1) == true)
                    {
                        // and sensor error
                        if (TcpRtuWrap.ReadRegisterBlock(ref readBuf4, 3085, 1) == true)
                        {
                            // and output limits / broken sensor
                            if (TcpRtuWrap.ReadRegisterBlock(ref readBuf5, 3082, 2) == true)
                            {
                                // All four values are reinterpreted as signed 16-bit. The limits
                                // block holds max in its first word and min in its second.
                                offsetTrim = MyConvert.U16_to_S16(readBuf2[0]);
                                sensorError = MyConvert.U16_to_S16(readBuf4[0]);
                                limitOutMax = MyConvert.U16_to_S16(readBuf5[0]);
                                limitOutMin = MyConvert.U16_to_S16(readBuf5[1]);//Output limiting checked if LimitOutMin <> -32768 OR LimitOutMax <> 32767, which is the default
                                limitOutChecked = limitOutMin != -32768 || limitOutMax != 32767;
                                // Unlike the bridge routine, the flow flag is derived from the
                                // decoded range rather than read from a register.
                                isSensorRangeFlow = (sensorRange == SensorRange.FlowRate || sensorRange == SensorRange.mA_0to20_flowRate || sensorRange == SensorRange.mA_4to20_flowRate || sensorRange == SensorRange.V_0to10_flowRate);

                                filterTime = (byte)Math.Round(readBuf3[0] / filterTimeScalar);

                                // Only TC, RTD and unsupported ranges force FACTORY here; NTC is
                                // not in this list. Other types read the mode at 3099 and the
                                // values from 3100.
                                if (sensorType == SensorType.TC ||
                                    sensorType == SensorType.RTD ||
                                    sensorRange == SensorRange.UNSUPPORTED)
                                {
                                    scaleOffsetType = ScaleOffsetType.FACTORY;
                                }
                                else
                                {
                                    // 2 points, span or custom mode
                                    if (GetScalarOffsetUIvalsFromAux(3098 + 1) == false) return false;
                                }

                                // A PT100 or PT1000 two-decimal input scaled by 1.8 with offset
                                // 3200 is treated as Fahrenheit, overriding the flag that
                                // ReadSetup read.
                                if (isRTDHigh_degF_byScaleOffset) tempScaleIsCelcius = false;

                                // added for AI/AID with scaling - this is read back as mput point under the scaling tab
                                SecondaryDataClass secondaryDataClass = (Solnonix.device.listSecData.Count > 0) ? Solnonix.device.listSecData[selectedChannel - 1] : null;
                                // Indexed by the re-based channel, so the list must have an entry
                                // at selectedChannel - 1 once it is non-empty. The secondary
                                // read's result does not affect the return value.
                                if (secondaryDataClass != null) secondaryDataClass.ReadSecondary();

                                hasBeenRead = true;
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Reads all nine setup blocks first, so a failed read leaves every field unchanged. It
        /// then decodes type and range, units, error, limits, filter, mode, scale, offset, decimals
        /// and trim.
        /// </summary>
        public bool ReadInput_MerlinSentry()
        {
            ushort[] buf_su1 = null, buf_su3 = null, buf_FiltTime = null, buf_ErrorVal = null, buf_MaxMinLimits = null, buf_Gain = null, buf_Offset = null, buf_DP = null, buf_OffsetTrim = null;
            ushort MIOption;

            if (TcpRtuWrap.ReadRegisterBlock(ref buf_su1, RegMap_MerlinSentry.su1, 2) == false) return false;
            if (TcpRtuWrap.ReadRegisterBlock(ref buf_su3, RegMap_MerlinSentry.su3, 1) == false) return false;
            if (TcpRtuWrap.ReadRegisterBlock(ref buf_FiltTime, RegMap_MerlinSentry.filterTime, 1) == false) return false;
            if (TcpRtuWrap.ReadRegisterBlock(ref buf_ErrorVal, RegMap_MerlinSentry.sensorErr, 1) == false) return false;
            if (TcpRtuWrap.ReadRegisterBlock(ref buf_MaxMinLimits, RegMap_MerlinSentry.outputMaxMin, 2) == false) return false;
            if (TcpRtuWrap.ReadRegisterBlock(ref buf_Gain, RegMap_MerlinSentry.scale, 2) == false) return false;
            if (TcpRtuWrap.ReadRegisterBlock(ref buf_Offset, RegMap_MerlinSentry.offset, 1) == false) return false;
            if (TcpRtuWrap.ReadRegisterBlock(ref buf_DP, RegMap_MerlinSentry.dp, 1) == false) return false;
            if (TcpRtuWrap.ReadRegisterBlock(ref buf_OffsetTrim, RegMap_MerlinSentry.offsetTrim, 1) == false) return false;

            // Must run before the filter conversion and the FACTORY test, since both depend on
            // sensorType and sensorRange.
            GetSensorTypeAndRange(buf_su1);

            // A 1 in bit 0 of the units word means Celsius.
            MIOption = (ushort)(buf_su3[0] & 0x01);//SystemUnits
            tempScaleIsCelcius = MIOption == 1;

            sensorError = MyConvert.U16_to_S16(buf_ErrorVal[0]);

            limitOutMax = MyConvert.U16_to_S16(buf_MaxMinLimits[0]);
            limitOutMin = MyConvert.U16_to_S16(buf_MaxMinLimits[1]);
            // Limiting counts as enabled unless both limits hold their defaults (-32768 and
            // 32767).
            limitOutChecked = !(limitOutMin == -32768 && limitOutMax == 32767);

            filterTime = (byte)Math.Round(buf_FiltTime[0] / filterTimeScalar);

            if (sensorType == SensorType.TC || sensorType == SensorType.RTD ||
                sensorType == SensorType.NTC || sensorRange == SensorRange.UNSUPPORTED)
            {
                scaleOffsetType = ScaleOffsetType.FACTORY;
            }
            else
            {
                // 2 points, span or custom mode
                if (GetScalarOffsetUIvalsFromAux(27) == false) return false;
            }
            // Scalar and offset come from their own registers after the mode is read, so they are
            // set in every scale-offset mode.
            scalar = MyConvert.TwoU16s_to_Float(buf_Gain);
            offset = MyConvert.U16_to_S16(buf_Offset[0]);
            // The low three bits give 0 to 7 decimal places, and bit 7 is the rounding flag. For
            // example, 0x83 gives 3 places with rounding on.
            decimalPlaces = (buf_DP[0] & 0x07);
            enableRounding_Merlin = Helper.IsBitSet(7, buf_DP[0]);

            offsetTrim = MyConvert.U16_to_S16(buf_OffsetTrim[0]);

            return true;
        }

        /// <summary>
        /// Reads a transmitter or a DX2/ZT1 channel. Device-specific steps come first, then shared
        /// reads of setup, trim, filter and error; scalar and offset are last, either fixed or
        /// derived from two points.
        /// </summary>
        public bool ReadInputs_ZigbeeAndTransmitters(ref string err)
        {
            ushort[] readBuf = null;
            // Addresses are 4xxxx references minus this base. On Zen the setup word is 40073 -
            // 36929 = 3144; otherwise it is 40073 - 40001 = 72.
            int aiMio_offset = (parentDevice.isZen) ? 36929 : 40001;
            int aiMio_64bitGain = (40073 - aiMio_offset);
            int aiMio_zeroPt1_Out = (40027 - aiMio_offset);
            int aiMio_limitOutput = (40076 - aiMio_offset);
            int aiMio_units = (40014 - aiMio_offset);
            int aiMio_DP = (40028 - aiMio_offset);
            ushort[] readBuf2 = null;
            ushort[] readBuf3 = null;
            ushort[] readBuf4 = null;
            ushort[] readBuf6 = null;
            ushort[] readBuf7 = null;

            // Transmitters skip the device-specific block: type IN_ISO and limits at the no-limit
            // defaults.
            if (parentDevice.isTransmitter)
            {
                imType = IMtype.IN_ISO;
                limitOutMax = 32767;
                limitOutMin = -32768;
            }
            else if (parentDevice.deviceType == DeviceType.DX2 || parentDevice.deviceType == DeviceType.ZT1)
            {

                // Sets the station used by the shared TcpRtuWrap, so all later reads, including
                // the shared ones below, go to this station.
                TcpRtuWrap.stationID = (byte)stationID;

                if (TcpRtuWrap.ReadRegisterBlock(ref readBuf, 18, 2) == false) return false;
                output_zeroIn = MyConvert.TwoU16s_to_Float(readBuf);

                if (TcpRtuWrap.ReadRegisterBlock(ref readBuf, 22, 2) == false) return false;
                output_fullIn = MyConvert.TwoU16s_to_Float(readBuf);

                // Both registers reading 0 is taken as unset and replaced by the 4 to 20 pair.
                if (output_zeroIn == 0 && output_fullIn == 0)
                {
                    output_zeroIn = 4;
                    output_fullIn = 20;
                }

                // build setup reg address
                int aiMio_type = 40066 - aiMio_offset;
                //Read module type
                if (TcpRtuWrap.ReadRegisterBlock(ref readBuf7, aiMio_type, 1) == false) return false;
                // Codes 5, 6 and 0x40 map to the three types. Any other code leaves imType as it
                // was.
                if (readBuf7 != null && readBuf7.Length > 0)
                {
                    if (readBuf7[0] == 5) imType = IMtype.IN_ISO;
                    else if (readBuf7[0] == 6) imType = IMtype.IN_NONISO;
                    else if (readBuf7[0] == 0x40) imType = IMtype.OUT_ISO;
                }

                // build limits reg address
                int aiMio_limits = 40011 - aiMio_offset;
                // output limits
                if (TcpRtuWrap.ReadRegisterBlock(ref readBuf6, aiMio_limits, 2) == false) return false;
                limitOutMax = MyConvert.U16_to_S16(readBuf6[0]);
                limitOutMin = MyConvert.U16_to_S16(readBuf6[1]);//Output limiting checked if LimitOutMin <> -32768 OR LimitOutMax <> 32767, which is the default
                // Limiting counts as enabled if either limit differs from its default.
                limitOutChecked = limitOutMin != -32768 || limitOutMax != 32767;

                // get units and out limiting and sensor error 
                int aiMio_TempUnits = 40077 - aiMio_offset;
                if (TcpRtuWrap.ReadRegisterBlock(ref readBuf7, aiMio_TempUnits, 1) == false) return false;
                // The units register is decoded from bit 0, and a set bit gives tempScaleIsCelcius
                // true.
                tempScaleIsCelcius = Helper.IsBitSet(0, (uint)readBuf7[0]); // $0001: 0=C, 1=F

            }
            // readBuf is reused, so the setup word read here replaces the float bytes read above.
            if (TcpRtuWrap.ReadRegisterBlock(ref readBuf, aiMio_64bitGain, 2) == false) return false;
            if (TcpRtuWrap.ReadRegisterBlock(ref readBuf2, aiMio_zeroPt1_Out, 1) == false) return false;
            if (TcpRtuWrap.ReadRegisterBlock(ref readBuf3, aiMio_limitOutput, 1) == false) return false;
            if (TcpRtuWrap.ReadRegisterBlock(ref readBuf4, aiMio_units, 1) == false) return false;

            offsetTrim = MyConvert.U16_to_S16(readBuf2[0]);

            sensorError = MyConvert.U16_to_S16(readBuf4[0]);
            GetSensorTypeAndRange(readBuf);

            // Decimal places come from the type and range, not from a register, and can be -1 when
            // GetDefaultDPFromSensorTypeAndRange has no match.
            decimalPlaces = GetDefaultDPFromSensorTypeAndRange(parentDevice, sensorType, sensorRange);

            filterTime = (byte)Math.Round(readBuf3[0] / filterTimeScalar);

            // Transmitters and fixed-scale types are forced to FACTORY with unit scalar and zero
            // offset, so any stored scaling is ignored.
            if (parentDevice.isTransmitter ||
                sensorType == SensorType.TC ||
                sensorType == SensorType.RTD ||
                sensorRange == SensorRange.UNSUPPORTED)
            {
                scaleOffsetType = ScaleOffsetType.FACTORY;
                scalar = 1f;
                offset = 0;
            }
            else
            {
                // The mode register sits at the decimal-point address (40028 - base), and the
                // values start one register later.
                if (GetScalarOffsetUIvalsFromAux(aiMio_DP) == false) return false;

                if (scaleOffsetType == ScaleOffsetType.FACTORY)
                {
                    scalar = 1;
                    offset = 0;
                }
                else
                {
                    try
                    {
                        // Scalar is the slope between the two points, and offset is where the line
                        // meets input zero, rounded up. Points (200,0) and (1000,1000) give
                        // 1000/800 = 1.25 and ceil(1000 - 1250) = -250. Equal inputs divide by
                        // zero, the exception is caught, and scalar and offset keep their previous
                        // values.
                        scalar = (float)((decimal)(spanPt2_Out - zeroPt1_Out) / (spanPt2_In - zeroPt1_In));
                        offset = (int)Math.Ceiling(spanPt2_Out - (spanPt2_In * (decimal)scalar));
                    }
                    catch (Exception) { }
                }
            }
            return true;
        }

        /// <summary>
        /// Reads a channel's scale as a float and its offset as a signed integer. It writes through
        /// the ref parameters only after both reads succeed.
        /// </summary>
        public bool ReadScaleOffsetForIM(ref float flScale, ref int intOffset, int channelNumber)
        {
            // Onboard channels on newer firmware use the bridge registers. All others use the
            // modular table, re-based past the onboard inputs.
            bool isNimbusBridge = Solnonix.device.isNimbusFwAtLeast_1_4_0 && channelNumber <= Solnonix.device.numberOfOnboardInputs;

            int numberOfOnBdInputs = (Solnonix.device.isNimbusFwAtLeast_1_4_0) ? Solnonix.device.numberOfOnboardInputs : 0;

            // Modular scale sits at two registers per channel. For example, channel 5 with 2
            // onboard inputs gives 1094 + 6 = 1100.
            int Reg_Address = (isNimbusBridge) ? 1094 + ((channelNumber - numberOfOnBdInputs) * 2) : (1094 + ((channelNumber - numberOfOnBdInputs) * 2));
            // Onboard scale: channel 3 maps to 1186, and channels 1 and 2 map to 1188 and 1190.
            if (isNimbusBridge)
                Reg_Address = (channelNumber == 3) ? 1186 : 1186 + (channelNumber * 2);

            ushort[] readBuf = null, readBuf2 = null;

            // v4 has NTC settings in the custom location
            int Reg_Address2 = (isNimbusBridge) ?
                ((Solnonix.device.isG3) ? (830 + channelNumber) : ((channelNumber == 3) ? 4588 : 4588 + channelNumber)) :
                (610 + ((channelNumber - numberOfOnBdInputs) * 2));

            // On G3 devices the onboard offset also uses a two-register stride: channel 3 maps to
            // 830, and channel 1 maps to 832. Without G3 it is 4588 for channel 3 and 4588 +
            // channel for the others.
            if (isNimbusBridge && Solnonix.device.isG3)
                Reg_Address2 = (channelNumber == 3) ? 830 : 830 + (channelNumber * 2);

            // The onboard offset without G3 is a single 16-bit register; the other cases read a
            // two-register 32-bit value.
            int regLength = (isNimbusBridge && !Solnonix.device.isG3) ? 1 : 2;
            // The offset block is read before the scale block; either failure returns false.
            if (TcpRtuWrap.ReadRegisterBlock(ref readBuf2, Reg_Address2, regLength) == false) return false;

            if (TcpRtuWrap.ReadRegisterBlock(ref readBuf, Reg_Address, 2) == false) return false;

            // The bridge offset is sign-extended from 16 bits, so a raw 0xFFFF gives -1.
            if (isNimbusBridge)
            {
                flScale = MyConvert.TwoU16s_to_Float(readBuf);
                intOffset = MyConvert.U16_to_S16(readBuf2[0]);
                return true;
            }

            // The modular offset is a signed 32-bit value built from two registers.
            flScale = MyConvert.TwoU16s_to_Float(readBuf);
            intOffset = MyConvert.TwoU16s_to_S32(readBuf2);
            return true;
        }

        /// <summary>
        /// Selects the module, then reads the two-word sensor setup and the module setup word, and
        /// decodes them into the temperature flag, sampling rate, sensor type and range.
        /// </summary>
        public bool ReadSetup()
        {
            ushort[] readBuf2 = null;
            ushort[] readBuf5 = null;

            // In simulation mode it reports success without selecting or reading anything, so all
            // fields keep their current values.
            if (Solnonix.isSimMode)
            {
                return true;
            }

            // Here the onboard count is subtracted without the firmware check that the other
            // select writes use.
            if (TcpRtuWrap.WriteSingleRegister(8223, (ushort)(channelAsInt - Solnonix.device.numberOfOnboardInputs)) == false) return false;

            //read sensor type at Reg_Address			
            if (TcpRtuWrap.ReadRegisterBlock(ref readBuf2, 3144, 2) == false) return false;//Sensor Type

            // Get system units (Celcius/Farenheit) - and sample rate, both from module setup
            if (TcpRtuWrap.ReadRegisterBlock(ref readBuf5, 3148, 1) == false) return false;
            // For COND_TEMP_PROBE the flag follows whether scalar differs from 1, so scalar must
            // already be loaded; other types use bit 0 of the setup word.
            tempScaleIsCelcius = (imType == IMtype.COND_TEMP_PROBE) ? scalar != 1 && true : Helper.IsBitSet(0, readBuf5[0]);
            // Bits 1 and 2 give the rate code. For example, 0x05 gives (0x04)/2 = 2, with bit 0
            // set for Celsius.
            moduleSamplingRate = (SamplingRate)((readBuf5[0] & 0x06) / 2);

            GetSensorTypeAndRange(readBuf2);

            return true;

        }

        /// <summary>
        /// Reads the scale-offset mode register at the given address and, depending on the mode,
        /// the custom values in the registers after it. It returns false only when a register read
        /// fails.
        /// </summary>
        public bool GetScalarOffsetUIvalsFromAux(int startAddLess1)
        {
            ushort[] readBuf = null;

            if (TcpRtuWrap.ReadRegisterBlock(ref readBuf, startAddLess1, 1) == false) return false;
            // The values block starts one register after the mode register.
            startAddLess1 += 1;

            // if you don't know what scale and offset are set to in the AUX regs,
            // and you read the factory values from 3099/3100 and you shouldn't, then
            // you'll overwrite the customers scale and offset values 
            // if they switch back to factory!
            try
            {
                // Codes at or above the number of ScaleOffsetType names fall back to FACTORY, so
                // an unexpected register value selects factory scaling.
                if (readBuf[0] >= Enum.GetNames(typeof(ScaleOffsetType)).Length)
                { scaleOffsetType = ScaleOffsetType.FACTORY; }
                else
                { scaleOffsetType = (ScaleOffsetType)(readBuf[0] & 0x00FF); }

                // using the zero and span regs and calculate the offset and scale??
                // actually , these custom scale / offset regs could change with CF card and prog changes

                ushort[] readBuf2 = null;//32 bit gainL|gainR

                // this is optional in IMBrowser1.cs/line 4141
                if (scaleOffsetType == ScaleOffsetType.TWOPOINT_CUSTOM || scaleOffsetType == ScaleOffsetType.CUSTOM_SPAN)
                {
                    // Eight registers give four signed 32-bit values in order: zero in, zero out,
                    // span in, span out.
                    if (TcpRtuWrap.ReadRegisterBlock(ref readBuf2, startAddLess1, 8) == false) return false;
                    zeroPt1_In = MyConvert.TwoU16s_to_S32(new ushort[2] { readBuf2[0], readBuf2[1] });
                    zeroPt1_Out = MyConvert.TwoU16s_to_S32(new ushort[2] { readBuf2[2], readBuf2[3] });
                    spanPt2_In = MyConvert.TwoU16s_to_S32(new ushort[2] { readBuf2[4], readBuf2[5] });
                    spanPt2_Out = MyConvert.TwoU16s_to_S32(new ushort[2] { readBuf2[6], readBuf2[7] });
                }
                else if (scaleOffsetType == ScaleOffsetType.CUSTOM_FLOWCOUNT || scaleOffsetType == ScaleOffsetType.CUSTOM_RPM)
                {
                    // The flow count and RPM modes read only a two-register float factor.
                    if (TcpRtuWrap.ReadRegisterBlock(ref readBuf2, startAddLess1, 2) == false) return false;
                    flowCountRate_Kfactor_RPM = MyConvert.TwoU16s_to_Float(readBuf2);
                }
                else if (scaleOffsetType == ScaleOffsetType.CUSTOM_FLOWRATE)
                {
                    // The flow-rate mode reads the float factor plus one more register holding the
                    // output-unit code.
                    if (TcpRtuWrap.ReadRegisterBlock(ref readBuf2, startAddLess1, 3) == false) return false;
                    flowCountRate_Kfactor_RPM = MyConvert.TwoU16s_to_Float(new ushort[2] { readBuf2[0], readBuf2[1] });
                    flowRate_outputUnits = readBuf2[2];
                }
            }
            catch { scaleOffsetType = ScaleOffsetType.FACTORY; }

            return true;
        }

        /// <summary>
        /// True for an IN_ISO input on a two-decimal PT100 or PT1000 range when the flag says not
        /// Celsius.
        /// </summary>
        public bool isRTDHigh_degF_byTempFlag
        {
            get { return (imType == IMtype.IN_ISO && (sensorRange == SensorRange.PT100_2dp || sensorRange == SensorRange.PT1000_2dp) && tempScaleIsCelcius == false) ; }
        }

        public bool isRTDHigh_degF_byScaleOffset
        {
            // Matches the Celsius-to-Fahrenheit factors: ×1.8 and +32 at two decimal places
            // (3200). The float scalar is cast to decimal, so it must convert to exactly 1.8.
            get { return ((imType == IMtype.IN_ISO) && (sensorRange == SensorRange.PT100_2dp || sensorRange == SensorRange.PT1000_2dp) && ((decimal)scalar == 1.8M) && offset == 3200); }
        }

        // NTC doesn't have a setting for F or C units. Yeah I hate it as much as you do.
        public bool isNimbusNTC_degC_byTempFlag
        {
            get { return (imType == IMtype.NIMBUS_NTC) && tempScaleIsCelcius; }
        }

        // so we need to test the scaling instead, if that's set you'll get farenheit, and that's a huge pain
        public bool isNimbusNTC_degC_byScaleOffset
        {
            get
            {
                // Both sides are rounded to three places, so the test is scalar ≈ 0.556 rather
                // than an exact 5/9.
                decimal sc = Math.Round((decimal)scalar, 3);
                decimal cel = Math.Round(5M / 9M, 3);
                bool doesScaleEqualCelcius = sc.Equals(cel);

                // Expected offset is -3200 × scalar, rounded to the nearest integer. A float 5/9
                // (0.5555556) gives -1777.77792, so the offset must be -1778.
                int off = Convert.ToInt32((decimal)(-320.0 * 10) * (decimal)scalar);
                return (imType == IMtype.NIMBUS_NTC) && (doesScaleEqualCelcius) && (offset == off);
            }
        }

        /// <summary>
        /// Maps an onboard module type to a fixed sensor type and range. For current and 10 V
        /// inputs, the flow flag picks the flow-rate range. Types not listed leave both ref values
        /// unchanged.
        /// </summary>
        public static void GetNimbusInput(IMtype imType, bool isSensorRangeFlow, ref SensorType sensorType, ref SensorRange sensorRange)
        {
            switch (imType)
            {
                case IMtype.NIMBUS_CURRENT:
                    {
                        sensorType = SensorType.mA;

                        if (isSensorRangeFlow)
                            sensorRange = SensorRange.mA_4to20_flowRate;
                        else
                            sensorRange = SensorRange.mA_4to20;
                        break;
                    }
                case IMtype.NIMBUS_VOLTAGE_10:
                    {
                        sensorType = SensorType.V;
                        if (isSensorRangeFlow)
                            sensorRange = SensorRange.V_0to10_flowRate;
                        else
                            sensorRange = SensorRange.V_0to10;
                        break;
                    }
                case IMtype.NIMBUS_VOLTAGE_5:
                    {
                        sensorType = SensorType.V;
                        sensorRange = SensorRange.V_0to5;
                        break;
                    }
                case IMtype.NIMBUS_NTC:
                    {
                        sensorType = SensorType.NTC;
                        sensorRange = SensorRange.NTC_1;
                        break;
                    }
                case IMtype.NIMBUS_PRESSURE:
                    {
                        sensorType = SensorType.Pressure;
                        sensorRange = SensorRange.Pressure;
                        break;
                    }
            }
        }

        /// <summary>
        /// Fixed display text for the onboard and conductance-probe types.
        /// </summary>
        public string GetNimbusInputFormattedString()
        {
            switch (imType)
            {
                case IMtype.NIMBUS_CURRENT: return "4 - 20mA";
                case IMtype.NIMBUS_VOLTAGE_10: return "0 - 10V";
                case IMtype.NIMBUS_NTC: return "NTC";
                case IMtype.NIMBUS_VOLTAGE_5: return "0 - 5V";
                case IMtype.NIMBUS_PRESSURE: return "Pressure Sensor";
                case IMtype.COND_TEMP_PROBE: return "RTD - PT1000  0.1 Resolution";
                case IMtype.COND_PH: return "pH";
                case IMtype.COND_ORP: return "ORP";
            }
            // Every other module type gives an empty string.
            return "";
        }

        /// <summary>
        /// Adds only the base properties, so this class contributes no extra entries for
        /// CopyConfigData to copy.
        /// </summary>
        public override void PopulateAllProperties()
        {
            PopulateBaseProperties();
        }

        /// <summary>
        /// Fills the channel with fixed demonstration values and marks it read, without touching
        /// any register.
        /// </summary>
        public override void AssignSimulationValues()
        {
            name.value = "CH_" + channel;
            engUnits.value = "degC";
            // Even channels show 20 and odd channels 25.
            currentValue = ((channelAsInt % 2 == 0) ? "20" : "25");
            scalar = 1;
            offset = 0;
            mainsV = 230;
            // Celsius unless the configured country is USA.
            tempScaleIsCelcius = (Solnonix.country != Country.USA);
            offsetTrim = 0;
            sensorError = 32767;
            limitOutMax = 32767;
            limitOutMin = -32768;
            // Evaluates to false, because both limits were just set to their defaults.
            limitOutChecked = limitOutMin != -32768 || limitOutMax != 32767;
            // Zero setup words give DeviceRange 0 and ReadingScale 0, so other types take the TC
            // branch. The type-specific overrides below then replace it for IN_NONISO, NIMBUS_NTC
            // and NIMBUS_CURRENT.
            GetSensorTypeAndRange(new ushort[2] { 0, 0});
            if (imType == IMtype.IN_NONISO)
            {
                sensorType = SensorType.RTD;
                sensorRange = SensorRange.PT100_2dp;
            }
            else if (imType == IMtype.NIMBUS_NTC)
            {
                sensorType = SensorType.NTC;
                sensorRange = SensorRange.NTC_1;
            }
            else if (imType == IMtype.NIMBUS_CURRENT)
            {
                sensorType = SensorType.mA;
                sensorRange = SensorRange.mA_4to20;
            }
            primaryLinearizationEnabled = false;
            sensorFail = SensorFail.HIGH;
            filterTime = 0;
            // FACTORY mode with zero filter time and one decimal place, whatever sensor was chosen
            // above.
            scaleOffsetType = ScaleOffsetType.FACTORY;
            decimalPlaces = 1;
            hasBeenRead = true;
        }

        /// <summary>
        /// True only for the eight listed thermocouple ranges; used to accept a customer range as a
        /// TC range.
        /// </summary>
        bool sensorRangeIsTC(SensorRange sensorRange)
        {
            switch (sensorRange)
            {
                case SensorRange.J:
                case SensorRange.K:
                case SensorRange.R:
                case SensorRange.S:
                case SensorRange.T:
                case SensorRange.B:
                case SensorRange.N:
                case SensorRange.E: return true;
            }
            return false;
        }

        /// <summary>
        /// The five ranges that a transmitter accepts straight from the customer range for RTD.
        /// They also select the 0.67 filter factor.
        /// </summary>
        bool isTransmitterRTD(SensorRange sensorRange)
        {
            switch (sensorRange)
            {
                case SensorRange.PT100_1dp_DIN:
                case SensorRange.PT100_1dp_JIS:
                case SensorRange.PT100_1dp_CN10:
                case SensorRange.PT1000_1dp_DIN:
                case SensorRange.PT1000_1dp_JIS: return true;
            }
            return false;
        }

        /// <summary>
        /// Decodes a two-word setup block. Word 1 gives the customer range (bits 0-6), and word 0
        /// gives the device range (bits 0-2), reading scale (bits 3-5) and a linearization bit.
        /// Combinations that are not matched stay NULL or UNSUPPORTED.
        /// </summary>
        public void GetSensorTypeAndRange(ushort[] setup)
        {
            // The reset comes first, so even the early CONDUCTANCE return leaves sensorType NULL
            // and sensorRange UNSUPPORTED.
            sensorType = SensorType.NULL;
            sensorRange = SensorRange.UNSUPPORTED;
            if (imType == IMtype.CONDUCTANCE) return;   // its setup holds the conductance range and compensation (ReadConductanceInput)

            // Division by 0x01 and 0x08 shifts each field down. For example, setup[0] = 0x0A gives
            // device range 2 and reading scale 1.
            SensorRange cr = (SensorRange)(setup[1] & 0x7F); // CustomerRange 
            ushort dr = (ushort)((setup[0] & 0x07) / 0x01);  // DeviceRange
            ushort rs = (ushort)((setup[0] & 0x38) / 0x08);  // ReadingScale
            // The quad mA module accepts only the 0-20 or 4-20 ranges and their flow variants;
            // anything else stays UNSUPPORTED.
            if (imType == IMtype.QUAD_MA)
            {
                sensorType = SensorType.mA;
                switch (dr)
                {
                    case 0:
                        switch (cr)
                        {
                            case SensorRange.mA_0to20:
                                sensorRange = SensorRange.mA_0to20;
                                break;

                            case SensorRange.mA_0to20_flowRate:
                                sensorRange = SensorRange.mA_0to20_flowRate;
                                break;
                        }
                        break;

                    case 1:
                        switch (cr)
                        {
                            case SensorRange.mA_4to20:
                                sensorRange = SensorRange.mA_4to20;
                                break;

                            case SensorRange.mA_4to20_flowRate:
                                sensorRange = SensorRange.mA_4to20_flowRate;
                                break;
                        }
                        break;
                }
                // The quad mA module keeps its linearization flag in bit 6; the other modules use
                // bit 7.
                primaryLinearizationEnabled = Helper.IsBitSet(6, (uint)setup[0]);
            }
            else
            {
                // Device range 0 is thermocouple, and the customer range is kept only if it is a
                // TC range.
                if (dr == 0)
                {
                    sensorType = SensorType.TC;
                    if (sensorRangeIsTC(cr)) sensorRange = cr;
                }
                else if (dr == 1)
                {
                    sensorType = SensorType.RTD;
                    // Transmitters take a listed RTD range directly. Otherwise reading scale 0-3
                    // picks PT100 or PT1000 at one or two decimals.
                    if (parentDevice.isTransmitter && isTransmitterRTD(cr)) { sensorRange = cr; }
                    else
                    {
                        // Reading scale 0 gives PT100 at one decimal, and 2 gives PT100 at two
                        // decimals.
                        if (rs == 0) sensorRange = SensorRange.PT100_1dp;
                        else if (rs == 1) sensorRange = SensorRange.PT1000_1dp;
                        else if (rs == 2) sensorRange = SensorRange.PT100_2dp;
                        else if (rs == 3) sensorRange = SensorRange.PT1000_2dp;
                    }
                }
                else if (dr == 2)
                {
                    sensorType = SensorType.mA;
                    if (rs == 0)
                    {
                        if (cr == SensorRange.mA_0to20_flowRate) 
                        {
                            sensorRange = SensorRange.mA_0to20_flowRate;
                        }
                        else
                            sensorRange = SensorRange.mA_0to20;
                    }
                        
                    else if (rs == 1)
                    {
                        // With reading scale 1, the three current ranges switch the type to
                        // Current, and the flow variant is kept. Any other customer range becomes
                        // 4-20 mA; the earlier example 0x0A lands here.
                        switch (cr)
                        {
                            case SensorRange.Current_010_100:
                            case SensorRange.Current_010_150:
                            case SensorRange.Current_010_200:
                                sensorType = SensorType.Current;
                                sensorRange = cr;
                                break;

                            case SensorRange.mA_4to20_flowRate:
                                sensorRange = SensorRange.mA_4to20_flowRate;
                                break;

                            default:
                                sensorRange = SensorRange.mA_4to20;
                                break;
                        }
                    }
                }
                else if (dr == 3)
                {
                    sensorType = SensorType.V;

                    if (rs == 0)
                    {
                        // For voltage, the range depends on the device family. Transmitters,
                        // Zen/ZigBee inputs and Merlin Sentry each read the scale and customer
                        // range differently.
                        if (parentDevice.isTransmitter) 
                            sensorRange = SensorRange.V_0to10;
                        else if (parentDevice.isZenOrZigBeeInput)
                        {
                            if (cr == SensorRange.V_0to10) sensorRange = SensorRange.V_0to10;
                            else if (cr == SensorRange.V_0to10_flowRate) sensorRange = SensorRange.V_0to10_flowRate;
                            else if (cr == SensorRange.POT_0to18) { sensorType = SensorType.POT; sensorRange = SensorRange.POT_0to18; }
                            else if (cr == SensorRange.Current_010_100 || cr == SensorRange.Current_010_150 || cr == SensorRange.Current_010_200) { sensorType = SensorType.Current; sensorRange = cr; }
                            else sensorRange = SensorRange.V_0to18;
                        }
                        else if (parentDevice.isMerlinSentry) sensorRange = SensorRange.V_300_DC;
                    }
                    else if (rs == 1)
                    {
                        if (parentDevice.isTransmitter) 
                            sensorRange = SensorRange.V_0to100mV;
                        else if (parentDevice.isZenOrZigBeeInput)
                        {
                            if (cr == SensorRange.POT_0to1) { sensorType = SensorType.POT; sensorRange = SensorRange.POT_0to1; }
                            else if (cr == SensorRange.Atten_1dp) { sensorType = SensorType.Atten; sensorRange = SensorRange.Atten_1dp; }
                            else sensorRange = SensorRange.V_0to1;
                        }
                        else if (parentDevice.isMerlinSentry)
                        {
                            if (cr == SensorRange.V_0to10) sensorRange = SensorRange.V_0to10;
                            else if (cr == SensorRange.V_neg10to10_DC) sensorRange = SensorRange.V_neg10to10_DC;
                            else if (cr == SensorRange.Current_010_100 || cr == SensorRange.Current_010_150 || cr == SensorRange.Current_010_200) { sensorType = SensorType.Current; sensorRange = cr; }
                            else sensorRange = SensorRange.V_neg10to30_DC;
                        }
                    }
                    else if (rs == 2)
                    {
                        if (parentDevice.isTransmitter) 
                            sensorRange = SensorRange.V_0to100V;
                        else if (parentDevice.isZenOrZigBeeInput)
                        {
                            if (cr == SensorRange.Atten_2dp) { sensorType = SensorType.Atten; sensorRange = SensorRange.Atten_2dp; }
                            else
                            {
                                sensorType = SensorType.V;
                                sensorRange = SensorRange.mV_0to200;
                            }
                        }
                        else if (parentDevice.isMerlinSentry)
                            sensorRange = SensorRange.V_0to1;
                    }
                    else if (rs == 3)
                    {
                        if (parentDevice.isMerlinSentry)
                            sensorRange = SensorRange.mV_0to200;
                        else if (parentDevice.isTransmitter)
                            sensorRange = SensorRange.V_0to1;
                    }
                    else if (rs == 4)
                    {
                        if (parentDevice.isMerlinSentry)
                            sensorRange = SensorRange.V_300_AC;
                    }
                }
                else if (dr == 4)
                {
                    // Device range 4 means pulse on Zen/ZigBee inputs, and potentiometer on Merlin
                    // Sentry and transmitters.
                    if (parentDevice.isZenOrZigBeeInput)
                    {
                        sensorType = SensorType.PULSE;
                        // Fast count and debounced count are fixed by the scale. The count and
                        // rate scales keep a customized customer range when it is one of the
                        // listed ones.
                        if (rs == 0)
                        {
                            // pulse gets special case, since user may have "customised" to flow count
                            if (cr == SensorRange.CountFast || cr == SensorRange.FlowCount)
                                sensorRange = cr;
                            else
                                sensorRange = SensorRange.CountFast;
                        }
                        else if (rs == 1)
                            sensorRange = SensorRange.CountDebounced;
                        else if (rs == 2)
                        {
                            if (cr == SensorRange.FreqGen || cr == SensorRange.FlowRate || cr == SensorRange.RPM)
                                sensorRange = cr;
                            else
                                sensorRange = SensorRange.FreqGen;
                        }
                        else if (rs == 3)
                            sensorRange = SensorRange.UNSUPPORTED; /* Not Used */
                    }
                    else if (parentDevice.isMerlinSentry)
                    {
                        sensorType = SensorType.POT;
                        if (rs == 0)
                            sensorRange = SensorRange.POT_MODE_1; /* forwards 1-0% CCW to CW */
                        else if (rs == 1)
                            sensorRange = SensorRange.POT_MODE_2; /* forwards 1-0% CW to CCW */
                        else if (rs == 2)
                            sensorRange = SensorRange.POT_MODE_3; /* centre zero */
                    }
                    else if (parentDevice.isTransmitter)
                    {
                        sensorType = SensorType.POT;
                        if (rs == 0)
                            sensorRange = SensorRange.POT_0to18;
                        else if (rs == 1)
                            sensorRange = SensorRange.POT_0to1;
                    }
                }
                else if (dr == 5 && parentDevice.isMerlinSentry)
                {
                    sensorType = SensorType.PULSE;
                    if (rs == 0)
                    {
                        if (cr == SensorRange.FlowRate || cr == SensorRange.RPM)
                            sensorRange = cr;
                        else
                            sensorRange = SensorRange.FreqGen;
                    }
                }
                else if (dr == 6 && parentDevice.isMerlinSentry)
                {
                    sensorType = SensorType.NTC;
                    sensorRange = sensorRange = cr;
                }
                // Every non-quad path, including those left UNSUPPORTED, takes the linearization
                // flag from bit 7.
                primaryLinearizationEnabled = Helper.IsBitSet(7, (uint)setup[0]);
            }
        }

        public string GetFlowRate_outputUnitsString()
        {
            string[] volumeString = { "mL", "L", "gal", "cubic" };
            string[] rateString = { "second", "minute", "hour" };

            // Splits the unit code into rate (code mod 3) and volume (code / 3). For example, 7
            // gives rate 1 and volume 2, which is "gal/minute"; codes 0 to 11 cover four volumes
            // with three rates each.
            int rate = flowRate_outputUnits % 3;
            var volume = (flowRate_outputUnits - rate) / 3;

            return volumeString[volume] + "/" + rateString[rate];
        }

        /// <summary>
        /// Decimal places for the scaling input side, chosen by module type first, then sensor type
        /// and range. It falls back to 0.
        /// </summary>
        public int GetScalingDPinputFromSensorConfig()
        {
            // pH and ORP module types return before sensorType is consulted.
            if (imType == IMtype.COND_PH) return 2;
            if (imType == IMtype.COND_ORP) return 0;

            switch (sensorType)
            {
                case SensorType.mA:
                    return 3;
                case SensorType.V:
                    switch (sensorRange)
                    {
                        case SensorRange.V_300_DC: return 1;
                        case SensorRange.mV_0to200: return 2;
                        case SensorRange.V_0to10: return 3;
                        case SensorRange.V_0to10_flowRate: return 3;
                        case SensorRange.V_neg10to10_DC: return 3;
                        case SensorRange.V_neg10to30_DC: return 3;
                        case SensorRange.V_0to18: return 3;
                        case SensorRange.V_0to5: return 3;
                        case SensorRange.V_0to1: return 4;
                    }
                    break;
                case SensorType.PULSE:
                    return 1;
                case SensorType.POT:
                    switch (sensorRange)
                    {
                        case SensorRange.POT_0to1: return 4;
                        case SensorRange.POT_0to18: return 3;
                        case SensorRange.POT_MODE_1: return 0;
                        case SensorRange.POT_MODE_2: return 0;
                        case SensorRange.POT_MODE_3: return 0;
                    }
                    break;
                case SensorType.Atten:
                    switch (sensorRange)
                    {
                        case SensorRange.Atten_2dp: return 2;
                        case SensorRange.Atten_1dp: return 1;
                    }
                    break;
                case SensorType.Pressure:
                    return 0;
            }
            // Types and ranges not listed, TC and RTD included, get 0.
            return 0;
        }

        /// <summary>
        /// Default display decimals for a type and range on the given device. It returns -1 when
        /// nothing matches, for example V_0to5, Pressure or an RTD range other than the DIN and JIS
        /// ones.
        /// </summary>
        public static int GetDefaultDPFromSensorTypeAndRange(Device device, SensorType sensorType, SensorRange sensorRange)
        {
            switch (sensorType)
            {
                case SensorType.TC:
                case SensorType.Current:
                case SensorType.NTC: return 1;
                case SensorType.RTD:
                    // Transmitter RTDs always use one decimal; other devices use the range list
                    // below.
                    if (device.isTransmitter) return 1;
                    switch (sensorRange)
                    {
                        case SensorRange.PT100_1dp_DIN:
                        case SensorRange.PT1000_1dp_DIN: return 1;
                        case SensorRange.PT100_1dp_JIS:
                        case SensorRange.PT1000_1dp_JIS: return 2;
                    }
                    break;
                case SensorType.mA: return 3;
                case SensorType.V:
                    switch (sensorRange)
                    {
                        case SensorRange.V_300_DC:
                            return 1;
                        case SensorRange.mV_0to200:
                        case SensorRange.V_0to100mV:
                        case SensorRange.V_0to100V:
                            return 2;
                        case SensorRange.V_0to10:
                        case SensorRange.V_0to18:
                        case SensorRange.V_0to10_flowRate:
                        case SensorRange.V_neg10to30_DC:
                        case SensorRange.V_neg10to10_DC:
                            return 3;
                        case SensorRange.V_0to1:
                            // The same 0-1 V range shows three decimals on Merlin Sentry and four
                            // elsewhere.
                            return (device.isMerlinSentry) ? 3 : 4;
                        case SensorRange.V_0to5:
                        case SensorRange.Pressure:
                        default:
                            break;
                    }
                    break;
                case SensorType.PULSE:
                    {
                        switch (sensorRange)
                        {
                            case SensorRange.CountFast:
                            case SensorRange.CountDebounced:
                            case SensorRange.FlowCount:
                                return 0;
                            case SensorRange.FreqGen:
                            case SensorRange.FlowRate:
                            case SensorRange.RPM:
                                return 1;
                        }
                    }
                    break;
                case SensorType.POT:
                    return (device.isTransmitter) ? 2 : 0;
                case SensorType.Atten:
                    switch (sensorRange)
                    {
                        case SensorRange.Atten_1dp: return 1;
                        case SensorRange.Atten_2dp: return 2;
                    }
                    break;
            }
            return -1;
        }

        /// <summary>
        /// Reads the display-format register of channel chNum into dp, using the same address rule
        /// as the constructor.
        /// </summary>
        public static bool ReadChannelDP(int chNum, ref int dp)
        {
            int numberOfOnBdInputs = (Solnonix.device.isNimbusFwAtLeast_1_4_0) ? Solnonix.device.numberOfOnboardInputs : 0;
            // Onboard channels on newer firmware use 8556 (channel 3) or 8556 + channel. Others
            // use 8319 + channel - onboard count; for example, channel 4 with 2 onboard inputs
            // gives 8321.
            int Reg_Address = (Solnonix.device.isNimbusFwAtLeast_1_4_0 && chNum <= Solnonix.device.numberOfOnboardInputs) ? ((chNum == 3) ? 8556 : 8556 + chNum) : 8319 + chNum - numberOfOnBdInputs;

            ushort[] readBuf = null;

            if (TcpRtuWrap.ReadRegisterBlock(ref readBuf, Reg_Address, 1) == false) return false;
            dp = readBuf[0];
            return true;
        }

        /// <summary>
        /// ALWAYS read it in using an AIO_MIO allback (which includes AIX) after everything else, or it gets misaligned,
        /// unless it is @3067 which doesn't work for active channels on Nimbus. 
        /// Calculate scalar/offset etc from zz, xx, yy, etc
        /// BUT NOT FOR NIMBII WHERE 40231 reads as -1 if a sensor is attached - use the FormIO caller for that.
        /// </summary>
        /// <param name="usInputState"></param>
        public void SetInputsState(ushort usInputState)
        {
            // Later checks override earlier ones, so priority is FLASH_ERROR, then SENSOR_ERROR,
            // then OVER_RANGE, then UNDER_RANGE. For example, 0x48 (bits 6 and 3) gives
            // FLASH_ERROR.
            inputState = InputState.NORMAL;

            // With none of bits 3 to 6 set, the state stays NORMAL; other bits are ignored.
            inputState = Helper.IsBitSet(6, (uint)usInputState) ? InputState.UNDER_RANGE : inputState;
            inputState = Helper.IsBitSet(5, (uint)usInputState) ? InputState.OVER_RANGE : inputState;
            inputState = Helper.IsBitSet(4, (uint)usInputState) ? InputState.SENSOR_ERROR : inputState;
            inputState = Helper.IsBitSet(3, (uint)usInputState) ? InputState.FLASH_ERROR : inputState;
        }
    }

    
}
