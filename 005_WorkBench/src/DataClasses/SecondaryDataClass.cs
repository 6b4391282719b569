namespace WorkBench.DataClasses
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using Define;
    using Define.ModbusMaster;
    using Define.Utilities;

    using WorkBench.RegMaps;

    public class SecondaryDataClass : BaseChannelDataClass
    {
        public DeviceProperty<float> resultFloat;   // 32bit float
        public DeviceProperty<int> result;          // 32bit int (value the user sees)
        public DeviceProperty<int> rawValue;        // raw value
        public DeviceProperty<int> offset;          // holds the offset value
        public DeviceProperty<float> scaleFactor;   // holds the scale factor value

        public DeviceProperty<ushort> sensorStatus; // error status of sensor. Only on simulation
        public DeviceProperty<int> linearization;   // linearization number - if greater than 1, then on simulation there is actually 2 secondaries
        public DeviceProperty<ushort> _sensorRange; // (value) Range including inverted mA ranges. Only used for Quad Input - see the typed readonly sensorRange below;
        public DeviceProperty<short> _offsetTrim;   // (value) ofset trim as signed int 100ths of a degree. Only used for Quad Input - see the typed readonly offsetTrim below;
        public DeviceProperty<byte> _filterTime;    // (value) smoothing filter time constant.  0-100. Only used for Quad Input - see the typed readonly filterTime below;

        public bool secondaryLinearizationEnabled = false;   // tells whether we have enabled custom linearizat.

        public int channelNumber;                           // 1..4

        public IMtype type = IMtype.NULL;                   // tells whether secondary is a NIM, TC, RTD, etc.
        public InputState inputState = InputState.NORMAL;   // says whether the input is normal, an overrange, an open thermocouple, etc.
        public string inputChannel = "";                    // only for NIM miniconverter 1..4 - indicated in properties
        public SensorType sensorType = SensorType.NULL;
        public bool isSensorRangeFlow = false;

        public int zeroPt1_In;                              // Copied from SECONDARY_SCALE_BASE in the Nim3 converter
        public int zeroPt1_Out;                             // Copied from SECONDARY_SCALE_BASE in the Nim3 converter
        public int spanPt2_In;                              // Copied from SECONDARY_SCALE_BASE in the Nim3 converter
        public int spanPt2_Out;                             // Copied from SECONDARY_SCALE_BASE in the Nim3 converter
        public float flowCountRate_Kfactor_RPM = 1;         // This is read full precision (not displayed precision) 
        public ushort flowRate_outputUnits;                 // This is a property that isn't in devices yet, but is for the future

        public ScaleOffsetType scaleOffsetType = ScaleOffsetType.NULL;  // 2, 4 or 10 point, or factory mode
        public bool scaleOffsetConfigAltered = false;       // instead of having to read scale base every time, we assume we can read it if scaleOffsetConfigAltered is true

        [IgnoreDataMember]
        public object[] cmbDecimalPlaces = {
            "No Decimal Point",
            "X.X",
            "X.XX",
            "X.XXX",
            "X.XXXX",
            "X.XXXXX",
            "X.XXXXXX",
            "XX:XX:XX"
        };

        #region Properties

        public string currentValue => Helper.FormatValStringWithDP(this.result.value.ToString(), decimalPlaces);

        [IgnoreDataMember]
        public short offsetTrim
        {
            get
            {
                return (short)((decimal)_offsetTrim.value / (decimal)Math.Pow(10, decimalPlaces));
            }

            set
            {
                _offsetTrim.value = (short)((decimal)value * (decimal)Math.Pow(10, decimalPlaces));
            }
        }

        [IgnoreDataMember]
        public byte filterTime
        {
            get
            {
                return (byte)Math.Round(_filterTime.value / filterTimeScalar, 0);
            }

            set
            {
                _filterTime.value = (byte)(value * filterTimeScalar);
            }
        }

        private decimal filterTimeScalar
        {
            get
            {
                switch (this.sensorType)
                {
                    case SensorType.TC:
                        return 1.67M;
                    case SensorType.RTD:
                        switch (this.sensorRange)
                        {
                            case SensorRange.RTD1000_JIS:
                            case SensorRange.RTD100_JIS:
                                return 0.67M;
                            case SensorRange.RTD1000_DIN:
                            case SensorRange.RTD100_DIN:
                                return 0.273972602739726027397260274M;
                        }

                        break;

                    case SensorType.NTC:
                        return 1;
                    case SensorType.mA:
                    case SensorType.V:
                    case SensorType.POT:
                    case SensorType.Current:
                    case SensorType.Atten:
                        return 1.67M;
                    case SensorType.PULSE:
                        switch (this.sensorRange)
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


        [IgnoreDataMember]
        public SensorRange sensorRange
        {
            get
            {
                return (SensorRange)this._sensorRange.value;
            }

            set
            {
                this._sensorRange.value = (ushort)value;
            }
        }

        #endregion Properties

        #region Constructors

        private SecondaryDataClass() { }

        /// <summary>
        /// Created the passed in secondary channel and type
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="secType"></param>
        public SecondaryDataClass(int channel, IMtype secType, string inputChannel, Device parentDevice)
            : base(channel.ToString(), Tab.SECONDARY, false, parentDevice)
        {
            int i = channel - 1;
            this.inputChannel = inputChannel;

            this.channelNumber = channel;
            this.type = secType;

            this.name = new DeviceProperty<string>(RegMap_Secondary.name + i * 2, false);
            this.engUnits = new DeviceProperty<string>(RegMap_Secondary.units + i * 2, false);
            this.displayFormat = new DeviceProperty<byte>(RegMap_Secondary.displayFormat + i, false);
            this.result = new DeviceProperty<int>(RegMap_Secondary.result + i * 2, false);
            this.rawValue = new DeviceProperty<int>(RegMap_Secondary.resultRaw + i * 2, false);
            this.offset = new DeviceProperty<int>(RegMap_Secondary.offset + i * 2, false);
            this.scaleFactor = new DeviceProperty<float>(RegMap_Secondary.scaleFactor + i * 2, false);
            this.resultFloat = new DeviceProperty<float>(RegMap_Secondary.resultFloat + i * 2, false);
            this._offsetTrim = new DeviceProperty<short>(RegMap_Secondary.offsetTrim, false);
            this._filterTime = new DeviceProperty<byte>(RegMap_Secondary.filterTime, false);
            this._sensorRange = new DeviceProperty<ushort>(RegMap_Secondary.inputRange, false);
            PopulateAllProperties();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="cloneSource"></param>
        public SecondaryDataClass(SecondaryDataClass cloneSource, Device parentDevice)
        : this(cloneSource.channelAsInt, cloneSource.type, "", parentDevice)
        {
            this.CopyConfigData(cloneSource.allProperties);   // clone all methods

            this.decimalPlaces = cloneSource.decimalPlaces;   // uninstrumented

            // copy non instrumented class data
            this.channelNumber = cloneSource.channelNumber;
            this.inputChannel = cloneSource.inputChannel;           // MINICONVERTER Indicate which NIM Miniconverter channel this is for.
            this.inputState = cloneSource.inputState;               // what range?
            this.sensorType = cloneSource.sensorType;               // what type of sensor
            this.isSensorRangeFlow = cloneSource.isSensorRangeFlow;
            this.type = cloneSource.type;
            this.scaleOffsetType = cloneSource.scaleOffsetType;
            this.zeroPt1_In = cloneSource.zeroPt1_In;
            this.zeroPt1_Out = cloneSource.zeroPt1_Out;
            this.spanPt2_In = cloneSource.spanPt2_In;
            this.spanPt2_Out = cloneSource.spanPt2_Out;

            this.hasBeenRead = cloneSource.hasBeenRead;

            if (IMtype.QUAD_MA == this.type)
            {
                this._sensorRange.value = cloneSource._sensorRange.value;   // Only in NimQuadMa
                this._offsetTrim.value = cloneSource._offsetTrim.value;     // Only in NimQuadMa
                this._filterTime.value = cloneSource._filterTime.value;     // Only in Nim QUAD MA
            }
        }

        #endregion Constructors

        public void GetSensorTypeAndRange(ushort[] setup)
        {
            // update who I am
            this.sensorType = SensorType.NULL;
            int InSrc, InRng;
            SensorRange range = this.sensorRange;

            // update sensor type and range
            InSrc = (setup[0] & 0x7) >> 0;   // tc/rtd range
            InRng = (setup[0] & 0x38) >> 3;

            if (this.type == IMtype.QUAD_MA)
            {
                this.sensorType = SensorType.mA;
            }
        }

        /// <summary>
        /// Reads in the secondary ranges and stuff out of flash into RAM
        /// </summary>
        /// <returns></returns>
        public bool ReadSetup()
        {
            ushort[] outArray = null;

            if (this.type == IMtype.NULL)
            {
                // cannot read this inupt channel
                return true;
            }
            else if (this.type == IMtype.PSEUDO)
            {
                // pseudo secondaries don't have setups
                return true;
            }
            else if (this.type == IMtype.MODBUS_MASTER)
            {
                // modbus master secondaries don't have setups
                return true;
            }

            // channel selector
            if (!TcpRtuWrap.WriteSingleRegister(8223, (ushort)this.channelAsInt))
            {
                return false;
            }

            if (!TcpRtuWrap.ReadRegisterBlock(ref outArray, 3144, 2))
            {
                return false;
            }

            this.GetSensorTypeAndRange(outArray);

            // some various settings
            this.secondaryLinearizationEnabled = Helper.IsBitSet(7, outArray[0]);
            this.isSensorRangeFlow = (this.sensorRange == SensorRange.FlowRate || this.sensorRange == SensorRange.mA_0to20_flowRate || this.sensorRange == SensorRange.mA_4to20_flowRate || this.sensorRange == SensorRange.V_0to10_flowRate);

            return true;
        }

        public bool ReadSecondary()
        {
            if (!this.ReadSetup())
            {
                return false;
            }

            if (!this.ReadAllProperties())
            {
                return false;
            }

            this.isSensorRangeFlow = (this.sensorRange == SensorRange.FlowRate || this.sensorRange == SensorRange.mA_0to20_flowRate || this.sensorRange == SensorRange.mA_4to20_flowRate || this.sensorRange == SensorRange.V_0to10_flowRate);

            switch (this.type)
            {
                case IMtype.NULL:
                case IMtype.PSEUDO:
                case IMtype.MODBUS_MASTER:
                    break;
                default:
                    this.GetScalarOffsetUIvalsFromAux();
                    break;
            }

            this.hasBeenRead = true;

            return true;
        }

        /// <summary>
        /// Re/Write all values to engineering standards
        /// </summary>
        /// <returns></returns>
        public override void AssignSimulationValues()
        {
            this.hasBeenRead = true;

            this.name.value = "Secondary_" + this.channel;
            this.engUnits.value = "%";
            this.type = IMtype.NULL;
            this.sensorRange = SensorRange.K;
        }

        public override void PopulateAllProperties()
        {
            this.PopulateBaseProperties();
            this.allProperties.AddRange(new IDeviceProperty[] { this.result });

            if (!Solnonix.device.isG3)
            {
                return;
            }

            this.allProperties.AddRange(new IDeviceProperty[] { this.offset, this.scaleFactor, this.resultFloat, this.rawValue });

            if (IMtype.QUAD_MA == this.type)
            {
                this.allProperties.AddRange(new IDeviceProperty[] { this._offsetTrim, this._filterTime, this._sensorRange });
            }
        }

        /// <summary>
        /// Sets an enum input state for this secondary based on the (integer) input state
        /// </summary>
        /// <param name="usInputState"></param>
        public void SetInputsState(ushort usInputState)
        {
            this.inputState = InputState.NORMAL;
            this.inputState = Helper.IsBitSet(12, usInputState) ? InputState.UNDER_RANGE : this.inputState;
            this.inputState = Helper.IsBitSet(11, usInputState) ? InputState.OVER_RANGE : this.inputState;
            this.inputState = Helper.IsBitSet(10, usInputState) ? InputState.SENSOR_ERROR : this.inputState;
            this.inputState = Helper.IsBitSet(3, usInputState) ? InputState.FLASH_ERROR : this.inputState;
        }

        /// <summary>
        /// Massages the input range passed in to a user friendly string
        /// </summary>
        public string GetSensorRange()
        {
            switch (this.sensorRange)
            {
                case SensorRange.mA_0to20:
                case SensorRange.mA_0to20_flowRate:
                    return "0 - 20mA";
                case SensorRange.mA_4to20:
                case SensorRange.mA_4to20_flowRate:
                    return "4 - 20mA";
                default:
                    return "";
            }
        }

        public int GetScalingDPinputFromSensorConfig()
        {
            switch (this.sensorType)
            {
                case SensorType.mA: // There is only one type of secondary that uses this function at this point
                    return 3;
                default:
                    return 0; // <-- this is just a safe default that might incite an error on their end, but won't freeze etc. Decimal resolution is calculated from input.
            }
        }

        public bool GetScalarOffsetUIvalsFromAux()
        {
            ushort[] read = null;

            if (!TcpRtuWrap.ReadRegisterBlock(ref read, RegMap_Secondary.scalingMode, 1))
            {
                return false;
            }

            try
            {
                read[0] = (ushort)(((read[0] & 0xFF00) / 256));
                if (read[0] >= Enum.GetNames(typeof(ScaleOffsetType)).Length)
                {
                    this.scaleOffsetType = ScaleOffsetType.FACTORY;
                }
                else
                {
                    this.scaleOffsetType = (ScaleOffsetType)read[0];
                }

                ushort[] zeroAndSpan_u16s = null;

                switch (this.scaleOffsetType)
                {
                    case ScaleOffsetType.CUSTOM_SPAN:
                    case ScaleOffsetType.TWOPOINT_CUSTOM:
                        if (!TcpRtuWrap.ReadRegisterBlock(ref zeroAndSpan_u16s, RegMap_Secondary.inputLow, 8))
                        {
                            return false;
                        }

                        this.zeroPt1_In = MyConvert.TwoU16s_to_S32(new ushort[] { zeroAndSpan_u16s[0], zeroAndSpan_u16s[1] });
                        this.zeroPt1_Out = MyConvert.TwoU16s_to_S32(new ushort[] { zeroAndSpan_u16s[2], zeroAndSpan_u16s[3] });
                        this.spanPt2_In = MyConvert.TwoU16s_to_S32(new ushort[] { zeroAndSpan_u16s[4], zeroAndSpan_u16s[5] });
                        this.spanPt2_Out = MyConvert.TwoU16s_to_S32(new ushort[] { zeroAndSpan_u16s[6], zeroAndSpan_u16s[7] });
                        break;
                    case ScaleOffsetType.CUSTOM_FLOWCOUNT:
                    case ScaleOffsetType.CUSTOM_RPM:
                        if (!TcpRtuWrap.ReadRegisterBlock(ref zeroAndSpan_u16s, RegMap_Secondary.scalingMode, 2))
                        {
                            return false;
                        }

                        this.flowCountRate_Kfactor_RPM = MyConvert.TwoU16s_to_Float(zeroAndSpan_u16s);
                        break;
                    case ScaleOffsetType.CUSTOM_FLOWRATE:
                        if (!TcpRtuWrap.ReadRegisterBlock(ref zeroAndSpan_u16s, RegMap_Secondary.scalingMode, 3))
                        {
                            return false;
                        }

                        this.flowCountRate_Kfactor_RPM = MyConvert.TwoU16s_to_Float(new ushort[] { zeroAndSpan_u16s[0], zeroAndSpan_u16s[1] });
                        this.flowRate_outputUnits = zeroAndSpan_u16s[2];
                        break;
                }
            }
            catch
            {
                this.scaleOffsetType = ScaleOffsetType.FACTORY;
            }

            return true;
        }
    }
}
