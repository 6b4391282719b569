/*
 * Models one indoor air quality sensor channel. ReadSensor pulls its identity and option registers
 * over Modbus through TcpRtuWrap and decodes them into plain fields. SetSourceChannels then works
 * out which auxiliary or secondary channel carries this sensor's temperature, humidity, VOC, dew
 * point and absolute humidity. The value, name and unit helpers use those SensorSource values to
 * index Solnonix.device.listAuxData (values below 16) or listSecData (16 and up, minus 16). The
 * static SetAlt methods write into the matching entries of Solnonix.deviceAlt, creating them when
 * absent. The status setters turn status words into text and per-measurement SensorStatus values.
 */
namespace WorkBench.DataClasses
{
    using System;

    using Define;
    using Define.ModbusMaster;
    using Define.Utilities;

    using WorkBench.RegMaps;

    /// <summary>
    /// Only the name property is added to the base instrumented properties; everything else here is
    /// a plain field filled by ReadSensor, the status setters, simulation or the copy constructor.
    /// </summary>
    public class SensorDataClass : BaseChannelDataClass
    {
        /// <summary>
        /// Base register of the per-channel name blocks; each name spans two registers, so channel
        /// 3 uses namesStart + 4.
        /// </summary>
        const int namesStart = 16566;

        #region Public Variables

        /// <summary>
        /// Human-readable status text, replaced by whichever status setter ran last.
        /// </summary>
        public string sensorStatus;

        // these values are sent to the device in all caps!
        // don't forget there is TemperatureScale enum somewhere too

        // SENSOR SOURCE MAFIA
        public SensorSource temperatureSource = SensorSource.NONE;      // where do we get our temperature?
        public SensorSource humiditySource = SensorSource.NONE;         // where do we get our humidity?
        public SensorSource dewPointSource = SensorSource.NONE;         // where do we get our dewpoint?
        public SensorSource vocSource = SensorSource.NONE;              // where do we get our VOC?
        public SensorSource absoluteHumiditySource = SensorSource.NONE; // where do we get our absolute humidity?

        /// <summary>
        /// Built from words 2 and 3 of the device info block.
        /// </summary>
        public uint serialNumber = 0;                       // returned after identification
        public string fwVersion = "";                       // returned after identification.  For this Host firware
        /// <summary>
        /// Word 0 of the device info block; ReadSensor treats any nonzero value as a present
        /// sensor.
        /// </summary>
        public ushort stationAddress = 0;                   // reads 0 if this group location is empty. It actually might not be the right location, but is set there just to be empty
        /// <summary>
        /// High byte of word 1 of the device info block on little-endian hosts, since ReadSensor
        /// takes element 1 of BitConverter.GetBytes.
        /// </summary>
        public byte sensorType = 0;                         // returned after identification
        /// <summary>
        /// Holds only the low three bits of word 6 of the device info block, so it ranges 0 to 7.
        /// </summary>
        public ushort vocUpdateRate = 0;                    // 0,5,10,30,1,2,5,7.2, or 30 min
        public TemperatureScale temperatureScale = TemperatureScale.DEG_C;
        public ushort sensorOptionFlag = 0;
        public bool isSensorAvalible = false;               // This must be manually read via ReadIsSensorAvailable
        public ushort registerCount = 0;                    // This is the ending point that scren cap looks for!
        public bool includeDewPoint = false;                // should we include the dewpoint in the averages at the end
        public bool scanningSensor = false;                 // Know when we are actively scanning a slave
        public SensorStatus vocStatus = SensorStatus.OK;    // "Bad","Unreliable","OK"
        public SensorStatus rhStatus = SensorStatus.OK;
        public SensorStatus temperatureStatus = SensorStatus.OK;

        #endregion Public Variables

        #region Constructors

        /// <summary>
        /// Parameterless constructor leaves name and the base properties unset, so ReadSensor and
        /// the value helpers need the channel constructor or the copy constructor.
        /// </summary>
        public SensorDataClass() { }

        public SensorDataClass(int channel, Device parentDevice)
            : base(channel.ToString(), Tab.SENSOR, false, parentDevice)
        {
            // Channels are 1-based; the zero-based index places channel 1 at namesStart.
            int i = channel - 1;

            this.name = new DeviceProperty<string>(namesStart + (i * 2), false);

            // Must run after name is created so the name property is part of allProperties for
            // CopyConfigData and bulk reads.
            this.PopulateAllProperties();
        }

        /// <summary>
        /// Chains to the channel constructor so a fresh name property exists before CopyConfigData
        /// copies the instrumented values; the plain fields below are not instrumented and are
        /// copied one by one.
        /// </summary>
        public SensorDataClass(SensorDataClass cloneSource, Device parentDevice)
        : this(int.Parse(cloneSource.channel), parentDevice)
        {
            this.CopyConfigData(cloneSource.allProperties);   // clone all methods
            this.hasBeenRead = cloneSource.hasBeenRead;
            this.serialNumber = cloneSource.serialNumber;
            this.fwVersion = cloneSource.fwVersion;
            this.sensorStatus = cloneSource.sensorStatus;
            this.stationAddress = cloneSource.stationAddress;
            this.sensorType = cloneSource.sensorType;
            this.vocUpdateRate = cloneSource.vocUpdateRate;
            this.temperatureScale = cloneSource.temperatureScale;
            this.sensorOptionFlag = cloneSource.sensorOptionFlag;
            this.temperatureSource = cloneSource.temperatureSource;
            this.humiditySource = cloneSource.humiditySource;
            this.dewPointSource = cloneSource.dewPointSource;
            this.vocSource = cloneSource.vocSource;
            this.absoluteHumiditySource = cloneSource.absoluteHumiditySource;
            this.isSensorAvalible = cloneSource.isSensorAvalible;
            this.includeDewPoint = cloneSource.includeDewPoint;
            this.scanningSensor = cloneSource.scanningSensor;
            this.vocStatus = cloneSource.vocStatus;
            this.rhStatus = cloneSource.rhStatus;
            this.temperatureStatus = cloneSource.temperatureStatus;
            this.registerCount = cloneSource.registerCount;
        }

        #endregion

        public bool ReadSensor()
        {
            // The name is read first; if that fails nothing else is touched and the previous field
            // values stay.
            if (!this.name.ReadValue())
            {
                return false;
            }

            this.scanningSensor = false;

            // Each channel owns a ten-register device info block, so channel 2 starts at
            // deviceInfoStartReg + 10.
            int deviceInfoStartRegister = RegMap_IAQSensor.deviceInfoStartReg + ((this.channelAsInt - 1) * 10);
            // Register counts are one register per channel, starting at regCountStartReg.
            int regCountRegister = RegMap_IAQSensor.regCountStartReg + (this.channelAsInt - 1);
            ushort[] devInfoResult = null;
            ushort[] regCountResult = null;
            ushort[] someRegs = null;

            // Reads ten registers from the start of the register count area; any failure aborts
            // before fields change.
            if (!TcpRtuWrap.ReadRegisterBlock(ref someRegs, RegMap_IAQSensor.regCountStartReg, 10))
            {
                return false;
            }

            if (!TcpRtuWrap.ReadRegisterBlock(ref regCountResult, regCountRegister, 1))
            {
                return false;
            }

            if (!TcpRtuWrap.ReadRegisterBlock(ref devInfoResult, deviceInfoStartRegister, 10))
            {
                return false;
            }

            // All three reads have succeeded here, so fields are assigned only from a complete set
            // of data.
            this.registerCount = regCountResult[0];
            this.stationAddress = devInfoResult[0];

            this.isSensorAvalible = (this.stationAddress > 0);

            this.sensorType = BitConverter.GetBytes(devInfoResult[1])[1];
            this.serialNumber = MyConvert.TwoU16s_to_U32(new ushort[] { devInfoResult[2], devInfoResult[3] });
            // Word 6 packs the update rate in bits 0 to 2 and the temperature scale in bits 3 and
            // 4; for example 0x000A gives rate 2 and scale 1.
            this.vocUpdateRate = (ushort)(devInfoResult[6] & 0x07);
            this.temperatureScale = (TemperatureScale)((devInfoResult[6] & 0x18) >> 3);

            // firmware
            this.GetFirmwareString(ref this.fwVersion, devInfoResult[7]);

            // Source assignment depends on the option flags of every earlier channel, so it reads
            // its own register block.
            this.SetSourceChannels();
            this.hasBeenRead = true;
            return true;
        }

        /// <summary>
        /// Re/Write all values to engineering standards
        /// </summary>
        /// <returns></returns>
        public override void AssignSimulationValues()
        {
            // Simulation wires the four measurements to the first four auxiliary sources so the
            // display paths have data.
            this.temperatureSource = SensorSource.AUX1;
            this.humiditySource = SensorSource.AUX2;
            this.dewPointSource = SensorSource.AUX3;
            this.vocSource = SensorSource.AUX4;

            this.name.value = "Room " + this.channel;
            this.sensorOptionFlag = 3;
            // Distinct per channel: channel 3 gets serial 5006 and station address 3.
            this.serialNumber = (uint)(this.channelAsInt * 2 + 5000);
            this.fwVersion = "2.1.4";
            this.sensorStatus = "OK";
            this.stationAddress = (ushort)this.channelAsInt;
            // Channels 6 and above simulate sensor type 3, lower ones type 1.
            this.sensorType = (byte)(this.channelAsInt > 5 ? 3 : 1);
            this.vocUpdateRate = 1;
            this.temperatureScale = TemperatureScale.DEG_C;
            this.isSensorAvalible = true;
            this.includeDewPoint = true;
            this.scanningSensor = false;
            this.hasBeenRead = true;
        }

        public override void PopulateAllProperties()
        {
            this.PopulateBaseProperties();
        }

        /// <summary>
        /// Gets a firmware string out of the firmware register
        /// </summary>
        /// <param name="firmware">The firmware string that we extracted</param>
        /// <param name="firmwareValue">The hex field for the firmware revision</param>
        /// <returns></returns>
        public bool GetFirmwareString(ref string firmware, ushort firmwareValue)
        {
            // Top nibble, next nibble and low byte become the three parts; 0x2104 yields "2.1.4".
            // It never fails, so it always returns true.
            int first = (firmwareValue & 0xF000) >> 12;
            int second = (firmwareValue & 0x0F00) >> 8;
            int third = (firmwareValue & 0x00FF);
            firmware = first.ToString() + "." + second.ToString() + "." + third.ToString();
            return true;
        }

        #region Not Instrumented Properties

        /// <summary>
        /// Used for specifiyng GUI layout algorithm.
        /// </summary>
        public bool isTemperatureSourceNone
        {
            // These read-only checks let layout code hide a measurement whose source is NONE.
            get
            {
                return temperatureSource == SensorSource.NONE;
            }
        }
        public bool isHumiditySourceNone
        {
            get
            {
                return humiditySource == SensorSource.NONE;
            }
        }
        public bool isVocSourceNone
        {
            get
            {
                return vocSource == SensorSource.NONE;
            }
        }
        public bool isDewPointSourceNone
        {
            get
            {
                return dewPointSource == SensorSource.NONE;
            }
        }

        #endregion

        /// <summary>
        /// Returns empty text when no source is assigned, "---" when the temperature status is
        /// ERROR, and otherwise the source channel's formatted current value with a Celsius or
        /// Fahrenheit suffix.
        /// </summary>
        public string GetTemperatureValue()
        {
            string value = "";
            if (!this.isTemperatureSourceNone)
            {
                if (this.temperatureStatus == SensorStatus.ERROR)
                {
                    value = "---";
                }
                else
                {
                    // Sources below 16 index auxiliary channels directly; higher ones index
                    // secondaries after subtracting 16, so source 18 reads listSecData[2].
                    value = (int)this.temperatureSource < 16 ? Solnonix.device.listAuxData[(int)this.temperatureSource].currentValue : Solnonix.device.listSecData[(int)this.temperatureSource - 16].currentValue;
                    // Scale 0 is Celsius; any other scale value is shown as Fahrenheit.
                    value += (int)this.temperatureScale == 0 ? " \u00B0 C" : " \u00B0 F";
                }
            }

            return value;
        }

        /// <summary>
        /// Same flow as the temperature value, gated by rhStatus and suffixed with a percent sign.
        /// </summary>
        public string GetHumidityValue()
        {
            string value = "";
            if (!this.isHumiditySourceNone)
            {
                if (this.rhStatus == SensorStatus.ERROR)
                {
                    value = "---";
                }
                else
                {
                    value = (int)this.humiditySource < 16 ? Solnonix.device.listAuxData[(int)this.humiditySource].currentValue : Solnonix.device.listSecData[(int)this.humiditySource - 16].currentValue;
                    value += " %";
                }
            }

            return value;
        }

        /// <summary>
        /// Same flow, gated by vocStatus and suffixed in ppb.
        /// </summary>
        public string GetVocValue()
        {
            string value = "";
            if (!this.isVocSourceNone)
            {
                if (this.vocStatus == SensorStatus.ERROR)
                {
                    value = "---";
                }
                else
                {
                    value = (int)this.vocSource < 16 ? Solnonix.device.listAuxData[(int)this.vocSource].currentValue : Solnonix.device.listSecData[(int)this.vocSource - 16].currentValue;
                    value += " ppb";
                }
            }
            return value;
        }

        /// <summary>
        /// Shows the value whenever a source is assigned, with no status check, and borrows the
        /// temperature scale for its unit.
        /// </summary>
        public string GetDewPointValue()
        {
            string value = "";
            if (!this.isDewPointSourceNone)
            {
                value = (int)this.dewPointSource < 16 ? Solnonix.device.listAuxData[(int)this.dewPointSource].currentValue : Solnonix.device.listSecData[(int)this.dewPointSource - 16].currentValue;
                value += (int)this.temperatureScale == 0 ? " \u00B0 C" : " \u00B0 F";
            }
            return value;
        }

        /// <summary>
        /// Returns empty for NONE; otherwise the name of the mapped auxiliary or secondary channel,
        /// using the same below-16 split.
        /// </summary>
        public string GetName_AuxAndSecondary(SensorSource source)
        {
            if (source == SensorSource.NONE)
            {
                return "";
            }
            return (int)source < 16 ? Solnonix.device.listAuxData[(int)source].name.value : Solnonix.device.listSecData[(int)source - 16].name.value;
        }

        /// <summary>
        /// Used to set the name for secondary which modifies the alternate register
        /// </summary>
        public static void SetAltName_AuxAndSecondary(string newName, SensorSource source)
        {
            // Alternate entries are looked up by 1-based channel text: source 4 becomes auxiliary
            // "5", source 16 becomes secondary "1".
            if (source != SensorSource.NONE)
            {
                if ((int)source < 16)
                {
                    var i = Solnonix.deviceAlt.GetAltIndexOfAux_AddIfItDoesntExist(((int)source + 1).ToString(), Solnonix.device);
                    var toModify = Solnonix.deviceAlt.listAuxData[i];
                    toModify.name.value = newName;
                }
                else
                {
                    var i = Solnonix.deviceAlt.GetAltIndexOfSecondary_AddIfItDoesntExist(((int)source - 15).ToString(), Solnonix.device);
                    var toModify = Solnonix.deviceAlt.listSecData[i];
                    toModify.name.value = newName;
                }
            }
        }

        /// <summary>
        /// Indices of 30 and above are ignored. Any exception from lookup or assignment is reported
        /// in a message box instead of being thrown.
        /// </summary>
        public static void SetAltName_AuxAndSecondary(string newName, string unit, int decimalPoint, int sourceIndex)
        {
            try
            {
                if (sourceIndex < 30)
                {
                    if (sourceIndex < 16)
                    {
                        var i = Solnonix.deviceAlt.GetAltIndexOfAux_AddIfItDoesntExist((sourceIndex + 1).ToString(), Solnonix.device);
                        var toModify = Solnonix.deviceAlt.listAuxData[i];
                        toModify.name.value = newName;
                        toModify.engUnits.value = unit;
                        toModify.decimalPlaces = decimalPoint;
                    }
                    else
                    {
                        // Secondaries start at index 16, so index 20 targets secondary "5".
                        var i = Solnonix.deviceAlt.GetAltIndexOfSecondary_AddIfItDoesntExist((sourceIndex - 15).ToString(), Solnonix.device);
                        var toModify = Solnonix.deviceAlt.listSecData[i];
                        toModify.name.value = newName;
                        toModify.engUnits.value = unit;
                        toModify.decimalPlaces = decimalPoint;
                    }
                }
            }
            catch (Exception)
            {
                MyMessageBox.Show("Error setting name in Auxiliry and Secondary Channels", false);
            }
        }
        /// <summary>
        /// Compares against the live device, not the alternate copy, and reports true when no
        /// source is assigned.
        /// </summary>
        public bool IsEngUnitCorrect(string unit, SensorSource source)
        {
            if (source != SensorSource.NONE)
            {
                if ((int)source < 16)
                {
                    var toModify = Solnonix.device.listAuxData[(int)source];
                    return (toModify.engUnits.value == unit);
                }
                else
                {
                    var toModify = Solnonix.device.listSecData[(int)source - 16];
                    return (toModify.engUnits.value == unit);
                }
            }
            return true;
        }

        /// <summary>
        /// Same lookup as IsEngUnitCorrect, comparing decimal places; NONE counts as correct.
        /// </summary>
        public bool IsDpCorrect(int decimalPoint, SensorSource source)
        {
            if (source != SensorSource.NONE)
            {
                if ((int)source < 16)
                {
                    var toModify = Solnonix.device.listAuxData[(int)source];
                    return (toModify.decimalPlaces == decimalPoint);
                }
                else
                {
                    var toModify = Solnonix.device.listSecData[(int)source - 16];
                    return (toModify.decimalPlaces == decimalPoint);
                }
            }
            return true;
        }


        /// <summary>
        /// Writes to the alternate device only when unit or decimal places differ from the live
        /// channel, so matching settings create no alternate entry. Returns false if any step
        /// throws.
        /// </summary>
        public static bool SetAltUnitAndDp_AuxAndSecondary(string unit, int decimalPoint, SensorSource source)
        {
            try
            {
                if (source != SensorSource.NONE)
                {
                    if ((int)source < 16)
                    {
                        var toModify = Solnonix.device.listAuxData[(int)source];

                        if (toModify.engUnits.value != unit || toModify.decimalPlaces != decimalPoint)
                        {
                            var i = Solnonix.deviceAlt.GetAltIndexOfAux_AddIfItDoesntExist(((int)source + 1).ToString(), Solnonix.device);
                            var altModify = Solnonix.deviceAlt.listAuxData[i];
                            altModify.engUnits.value = unit;
                            altModify.decimalPlaces = decimalPoint;
                        }

                    }
                    else
                    {
                        var toModify = Solnonix.device.listSecData[(int)source - 16];

                        if (toModify.engUnits.value != unit || toModify.decimalPlaces != decimalPoint)
                        {
                            var i = Solnonix.deviceAlt.GetAltIndexOfSecondary_AddIfItDoesntExist(((int)source - 15).ToString(), Solnonix.device);
                            var altModify = Solnonix.deviceAlt.listSecData[i];
                            altModify.engUnits.value = unit;
                            altModify.decimalPlaces = decimalPoint;
                        }

                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Ten option words are read, one per sensor channel, so channel numbers above 10 fall
        /// outside the array.
        /// </summary>
        private bool SetSourceChannels()
        {
            ushort[] sensorOption_u16Array = null;

            // get the options flags
            if (!TcpRtuWrap.ReadRegisterBlock(ref sensorOption_u16Array, RegMap_IAQSensor.sensorOptionFlagSratrReg, 10))
            {
                return false;
            }

            // clear out the existing values
            this.temperatureSource = SensorSource.NONE;
            // Every source is reset first so a cleared option bit leaves that measurement at NONE.
            this.humiditySource = SensorSource.NONE;
            this.vocSource = SensorSource.NONE;
            this.dewPointSource = SensorSource.NONE;
            this.absoluteHumiditySource = SensorSource.NONE;

            // update option flag
            this.sensorOptionFlag = sensorOption_u16Array[this.channelAsInt - 1];

            // Running index of the next source value; every selected measurement across all
            // sensors takes the next consecutive value, capped at 30.
            int auxCount = 0;
            for (int i = 0; i < this.channelAsInt; i++)
            {
                if (i == this.channelAsInt - 1)
                {
                    // set channels selected in order
                    if (Helper.IsBitSet(0, sensorOption_u16Array[i]))
                    {
                        // Bits 0 to 4 map in order to temperature, humidity, VOC, dew point and
                        // absolute humidity. If sensor 1 sets bits 0 and 1 and sensor 2 sets bits
                        // 0 and 2, sensor 2 gets temperature 2 and VOC 3.
                        this.temperatureSource = (SensorSource)auxCount;
                        auxCount += auxCount < 30 ? 1 : 0;
                    }

                    if (Helper.IsBitSet(1, sensorOption_u16Array[i]))
                    {
                        this.humiditySource = (SensorSource)auxCount;
                        auxCount += auxCount < 30 ? 1 : 0;
                    }

                    if (Helper.IsBitSet(2, sensorOption_u16Array[i]))
                    {
                        this.vocSource = (SensorSource)auxCount;
                        auxCount += auxCount < 30 ? 1 : 0;
                    }

                    if (Helper.IsBitSet(3, sensorOption_u16Array[i]))
                    {
                        this.dewPointSource = (SensorSource)auxCount;
                        auxCount += auxCount < 30 ? 1 : 0;
                    }

                    if (Helper.IsBitSet(4, sensorOption_u16Array[i]))
                    {
                        this.absoluteHumiditySource = (SensorSource)auxCount;
                        auxCount += auxCount < 30 ? 1 : 0;
                    }

                    // Follows the dew point bit, so dew point joins the averages exactly when it
                    // is assigned a source.
                    this.includeDewPoint = Helper.IsBitSet(3, sensorOption_u16Array[i]);
                }
                else
                {
                    // increment value by number of channels selected in previous sensors
                    for (int j = 0; j < 5; j++)
                    {
                        // Earlier sensors only advance the index, one step per set bit among bits
                        // 0 to 4.
                        if (Helper.IsBitSet(j, sensorOption_u16Array[i]))
                        {
                            auxCount += auxCount < 30 ? 1 : 0;
                        }
                    }
                }
            }

            return true;
        }

        public void SetSensorStatusFromModbusArray(ushort modbusStatus)
        {
            // Cleared first so the result reflects only this status word.
            this.sensorStatus = "";

            //If one of the four lowest bits is set, the status is treated as a Modbus status.
            if (Helper.IsBitSet(0, modbusStatus) || Helper.IsBitSet(1, modbusStatus) || Helper.IsBitSet(2, modbusStatus) || Helper.IsBitSet(3, modbusStatus))
            {
                // Modbus doesn't have bit statuses. All of its statuses are 1 to (Hex)0xFF, so we must use a switch statement.
                switch (modbusStatus)
                {
                    // Codes 1 to 8 each set at least one of the low four bits, so the gate above
                    // admits all of them. A matching code sets its text and returns, skipping the
                    // bit flags below.
                    case 0x01:
                        this.sensorStatus = "Illegal function call";
                        return;
                    case 0x02:
                        this.sensorStatus = "Illegal data address";
                        return;
                    case 0x03:
                        this.sensorStatus = "Illegal data value";
                        return;
                    case 0x04:
                        this.sensorStatus = "Slave device failure";
                        return;
                    case 0x05:
                        this.sensorStatus = "Acknowledge";
                        return;
                    case 0x06:
                        this.sensorStatus = "Slave device busy";
                        return;
                    case 0x07:
                        this.sensorStatus = "Negative acknowledge";
                        return;
                    case 0x08:
                        this.sensorStatus = "Memory parity errors";
                        return;
                }
            }

            // Reached when no low bit is set or the value is not one of the listed codes; for 0x11
            // the switch finds no match and bit 4 adds "Message timeout. ".
            this.sensorStatus += Helper.IsBitSet(4, modbusStatus) ? "Message timeout. " : "";
            this.sensorStatus += Helper.IsBitSet(5, modbusStatus) ? "CRC receive error. " : "";
            this.sensorStatus += Helper.IsBitSet(6, modbusStatus) ? "data type error. " : "";
        }

        public void SetSensorStatusFromStatusregisterAndGeneralError(byte status, ushort generalError)
        {
            // Every status is reset before decoding so nothing carries over from an earlier call.
            this.sensorStatus = "";
            this.rhStatus = SensorStatus.OK;
            this.temperatureStatus = SensorStatus.OK;
            this.vocStatus = SensorStatus.OK;
            // Checks run in a fixed priority, bits 0, 3, 6, 2, 4, then 5, and only the first set
            // bit applies; status 0x05 reports the VOC error and ignores bit 2.
            if (Helper.IsBitSet(0, status))
            {
                this.sensorStatus = "VOC sensor error";
                this.vocStatus = SensorStatus.ERROR;
            }
            else if (Helper.IsBitSet(3, status))
            {
                this.sensorStatus = "rH / Temp sensor error";
                this.rhStatus = SensorStatus.ERROR;
                this.temperatureStatus = SensorStatus.ERROR;
            }
            else if (Helper.IsBitSet(6, status))
            {
                // With bit 6 the text comes only from generalError and is empty when none of its
                // listed bits are set; all measurement statuses stay OK.
                this.sensorStatus += Helper.IsBitSet(0, generalError) ? "Warning - Watchdog Reset. " : "";
                this.sensorStatus += Helper.IsBitSet(1, generalError) ? "Warning - Missing Clock Reset. " : "";
                this.sensorStatus += Helper.IsBitSet(3, generalError) ? "Warning - Checksum error in NV temperature offset. " : "";
                this.sensorStatus += Helper.IsBitSet(4, generalError) ? "Error - RAM Error " : "";
                this.sensorStatus += Helper.IsBitSet(5, generalError) ? "Warning - Checksum error for NV settings1 " : "";
                this.sensorStatus += Helper.IsBitSet(6, generalError) ? "Warning-Checksum error for NV software serial address " : "";
                this.rhStatus = SensorStatus.OK;
                this.temperatureStatus = SensorStatus.OK;
                this.vocStatus = SensorStatus.OK;
            }
            else if (Helper.IsBitSet(2, status))
            {
                this.sensorStatus = "OK";
                // Bits 2, 4 and 5 keep the text "OK" but mark one measurement as UNRILIABLE.
                this.vocStatus = SensorStatus.UNRILIABLE;
            }
            else if (Helper.IsBitSet(4, status))
            {
                this.sensorStatus = "OK";
                this.temperatureStatus = SensorStatus.UNRILIABLE;
            }
            else if (Helper.IsBitSet(5, status))
            {
                this.sensorStatus = "OK";
                this.rhStatus = SensorStatus.UNRILIABLE;
            }
            else
            {
                this.sensorStatus = "OK";
                this.rhStatus = SensorStatus.OK;
                this.temperatureStatus = SensorStatus.OK;
                this.vocStatus = SensorStatus.OK;
            }

        }
    }
}
