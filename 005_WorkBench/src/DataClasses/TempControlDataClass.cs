/*
 * Models one temperature-control channel as register-backed device properties: per-channel
 * registers sit at a start address plus the channel offset, and three output-state registers are
 * held in static fields shared by all instances. The channel constructor creates these properties
 * and adds them to allProperties. ReadTemperatureControlConfig takes the name and units from the
 * matching input module, reads the channel registers, decodes the mode register into mode and
 * manualOverride, and then calls ReadOutputState. ReadOutputState reads the shared output
 * registers once and sets cool/heat flags and currentState for every channel in the device's list.
 */
using Define.Utilities;
using System.Collections.Generic;
using WorkBench.RegMaps;

namespace WorkBench.DataClasses
{
    public class TempControlDataClass : BaseChannelDataClass
    {
        public DeviceProperty<short> setpoint;
        public DeviceProperty<ushort> controllerMode;
        public DeviceProperty<ushort> coolDifference;
        public DeviceProperty<ushort> heatDifference;
        public DeviceProperty<ushort> deadband;

        public bool coolOutputOn = false;
        public bool heatOutputOn = false;
        /// <summary>
        /// Static, so each call of the channel constructor replaces these with new properties at
        /// the same addresses; whichever objects were assigned last are the ones ReadOutputState
        /// reads.
        /// </summary>
        public static DeviceProperty<ushort> coolOutputState;
        public static DeviceProperty<ushort> heatOutputState;
        public static DeviceProperty<ushort> mixedOutputState;

        public TCMode mode;
        public TCOverride manualOverride;

        public TempControlDataClass() { }

        public TempControlDataClass(int chNum, Device parentDevice) : base(chNum.ToString(), Tab.TEMP, true, parentDevice)
        {
            // Channels are 1-based but register offsets are 0-based, so channel 3 uses
            // setpointStart + 2, controllerModeStart + 2 and so on.
            var i = chNum - 1;
            this.isStatefulValue = true;
            // An instance is created because the output-state addresses are read from instance
            // members, while the per-channel start addresses are static.
            RegMap_TemperatureControl tempRegmap = new RegMap_TemperatureControl();

            setpoint = new DeviceProperty<short>(RegMap_TemperatureControl.setpointStart + i, false);
            controllerMode = new DeviceProperty<ushort>(RegMap_TemperatureControl.controllerModeStart + i, false);
            coolDifference = new DeviceProperty<ushort>(RegMap_TemperatureControl.coolDifferenceStart + i, false);
            heatDifference = new DeviceProperty<ushort>(RegMap_TemperatureControl.HeatDifferenceStart + i, false);
            deadband = new DeviceProperty<ushort>(RegMap_TemperatureControl.deadbandStart + i, false);
            coolOutputState = new DeviceProperty<ushort>(tempRegmap.coolOutputState, false);
            heatOutputState = new DeviceProperty<ushort>(tempRegmap.heatOutputState, false);
            mixedOutputState = new DeviceProperty<ushort>(tempRegmap.mixOutputState, false);

            // Must run after every property above is assigned, otherwise null entries would be
            // added to allProperties.
            PopulateAllProperties();
        }

        // copy constructor
        public TempControlDataClass(TempControlDataClass cloneSource, Device parentDevice) : this(cloneSource.channelAsInt, parentDevice)
        {
            // The chained constructor has already built fresh properties for the same channel, so
            // only values are copied here and the clone shares no property objects with the
            // source.
            this.CopyConfigData(cloneSource.allProperties);
            this.hasBeenRead = cloneSource.hasBeenRead;
            this.mode = cloneSource.mode;
            this.setpoint.value = cloneSource.setpoint.value;
            this.coolDifference.value = cloneSource.coolDifference.value;
            this.heatDifference.value = cloneSource.heatDifference.value;
            this.deadband.value = cloneSource.deadband.value;
            this.coolOutputOn = cloneSource.coolOutputOn;
            this.heatOutputOn = cloneSource.heatOutputOn;
            this.manualOverride = cloneSource.manualOverride;
        }


        override public void PopulateAllProperties()
        {
            base.PopulateBaseProperties();

            // Base properties come first, then these eight; the three output-state entries are
            // whatever the static fields hold at the time of this call.
            this.allProperties.AddRange(new List<IDeviceProperty>()
                {
                    controllerMode,
                    setpoint,
                    coolDifference,
                    heatDifference,
                    deadband,
                    coolOutputState,
                    heatOutputState,
                    mixedOutputState
                });
        }

        // this function is for the emulator
        override public void AssignSimulationValues()
        {
            hasBeenRead = true;
            this.name.value = "Temp " + this.channel;
            this.engUnits.value = "";
            currentValue = (42).ToString();
            this.mode = TCMode.COOL;
            this.setpoint.SetValue(100);
            this.coolDifference.SetValue(20);
            this.heatDifference.SetValue(10);
            this.deadband.SetValue(15);
            this.manualOverride = TCOverride.DISABLED;
            this.currentState = channelState.OFF; // combines manual override state as well as state of outputs
            this.isStatefulValue = true;
        }

        public void ReadOutputState()
        {
            //read global output state registers for updating state in tcdataclass object
            coolOutputState.ReadValue();
            heatOutputState.ReadValue();
            mixedOutputState.ReadValue();
            
            // One read of each shared register refreshes all channels in listTCData, not only this
            // instance.
            foreach (TempControlDataClass tcData in Solnonix.device.listTCData)
            {
                SetOutputState(tcData);
            }
        }

        // tc function when using multi read
        public void SetOutputState(TempControlDataClass tcData)
        {
            // The channel's bit in each output register is bit channel - 1, so for channel 2 with
            // coolOutputState 0b0010 and heatOutputState 0 the result is coolOutputOn true,
            // heatOutputOn false, and currentState COOL.
            int tcIndex = tcData.channelAsInt - 1;
            tcData.coolOutputOn = Helper.IsBitSet(tcIndex, (uint)coolOutputState.value);
            tcData.heatOutputOn = Helper.IsBitSet(tcIndex, (uint)heatOutputState.value);
            // if they are both on, then set channelState to ALARM indicating there's an error
            if (tcData.coolOutputOn && tcData.heatOutputOn)
                tcData.currentState = channelState.ALARM;
            else if (!tcData.coolOutputOn && tcData.heatOutputOn)
                tcData.currentState = channelState.HEAT;
            else if (tcData.coolOutputOn && !tcData.heatOutputOn)
                tcData.currentState = channelState.COOL;
            else
                tcData.currentState = channelState.IN_RANGE;
        }

        public bool ReadTemperatureControlConfig()
        {
            int i = channelAsInt - 1;
            // Temperature-control input modules follow the onboard inputs in listIMdata, so
            // channel 1 maps to index numberOfOnboardInputs; the module is read first only if it
            // has not already been read.
            IMDataClass imData_temp = Solnonix.device.listIMdata[i + Solnonix.device.numberOfOnboardInputs];
            if (!imData_temp.hasBeenRead)
            {
                imData_temp.ReadInputModule();
            }
            
            // An empty module name falls back to "Temp " plus the channel.
            this.name.value = imData_temp.name.value == "" ? "Temp " + this.channel : imData_temp.name.value;
            this.engUnits.value = imData_temp.engUnits.value;
            setpoint.ReadValue();
            coolDifference.ReadValue();
            heatDifference.ReadValue();
            deadband.ReadValue();
            ReadMode();
            ReadOutputState();
            hasBeenRead = true;
            // Reaches true on every path that finishes.
            return true;
        }

        /// <summary>
        /// Reads the mixed output temperature control mode register using multiple read and then sets the values of manualOverride and mode based on the value of 
        /// the controllerMode register
        /// </summary>
        public void ReadMode()
        {
            controllerMode.ReadValue();
            // Polarity differs per flag: bit0, bit2, bit3 and bit4 are true when their register
            // bit is clear, while bit1, bit5 and bit6 are true when set. For example, a value of
            // 0x03 gives COOL mode with a COOL override, and neither final check changes that.
            bool bit0 = Helper.IsBitClear(0, (uint)controllerMode.value);
            bool bit1 = Helper.IsBitSet(1, (uint)controllerMode.value);
            bool bit2 = Helper.IsBitClear(2, (uint)controllerMode.value);
            bool bit3 = Helper.IsBitClear(3, (uint)controllerMode.value);
            bool bit4 = Helper.IsBitClear(4, (uint)controllerMode.value);
            bool bit5 = Helper.IsBitSet(5, (uint)controllerMode.value);
            bool bit6 = Helper.IsBitSet(6, (uint)controllerMode.value);
            // Register bit 4 clear selects a single-output mode: bit 3 clear picks COOL and set
            // picks HEAT, while bit 2 clear picks the matching plain override and set picks
            // OUTPUT3 or OUTPUT2.
            if (bit4)
            {
                if (bit3)
                {
                    this.mode = TCMode.COOL;
                    this.manualOverride = bit2 ? TCOverride.COOL : TCOverride.OUTPUT3;
                }
                else
                {
                    this.mode = TCMode.HEAT;
                    this.manualOverride = bit2 ? TCOverride.HEAT : TCOverride.OUTPUT2;
                }
            }
            else
            {
                // Register bit 4 set selects DUAL, with the override taken from bits 5 and 6.
                this.mode = TCMode.DUAL;
                if (bit5 && bit6)
                    this.manualOverride = TCOverride.ERROR;
                else if (bit5 && !bit6)
                    this.manualOverride = TCOverride.DUAL_HEAT;
                else if (!bit5 && bit6)
                    this.manualOverride = TCOverride.DUAL_COOL;
                else
                    this.manualOverride = TCOverride.OUTPUTS_OFF;
            }

            // These two checks run last, so they overwrite whatever the branches above chose: bit
            // 1 clear forces the override to DISABLED, and bit 0 clear forces the mode to
            // DISABLED.
            if (!bit1)
                this.manualOverride = TCOverride.DISABLED;
            if (bit0)
                this.mode = TCMode.DISABLED;
        }
    }
}
