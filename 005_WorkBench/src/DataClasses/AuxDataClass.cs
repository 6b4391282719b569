/*
 * Models one auxiliary channel as a set of register-backed properties. The numbered constructor
 * takes a 1-based channel and derives the register addresses for the name, units and display
 * format. PopulateAllProperties then gathers those properties and the sensorRangeFlow register,
 * which all channels share, into allProperties. ReadAux reads name, units, format and then the
 * flow flag in that order. It stops at the first failed read and sets hasBeenRead only when every
 * read succeeds. The clone constructor builds a fresh instance for the same channel and then
 * copies the source's configuration and local flags.
 */
using Nim3DeviceUtilities;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using WorkBench.DataLogReader;

namespace WorkBench.DataClasses
{
    public class AuxDataClass : BaseChannelDataClass
    {
        public const int reg_Auxiliary_Float_Start = 1594;
        /// <summary>
        /// Names and units take two registers per channel, so slot n sits at start + 2n; the
        /// display format takes one register per channel.
        /// </summary>
        private const int namesStart = 16462;
        private const int unitsStart = 17468;
        private const int formatStart = 8346;

        /// <summary>
        /// One register shared by every aux channel; each channel uses only its own bit, as tested
        /// in ReadIsSensorRangeFlow.
        /// </summary>
        public DeviceProperty<ushort> sensorRangeFlow = new DeviceProperty<ushort>(7237, false);
        [IgnoreDataMember]
        public object[] cmbDecimalPlaces = new object[]{
            "No Decimal Point", //not supported in UI yet
            "X.X", 
            "X.XX", 
            "X.XXX", 
            "X.XXXX", 
            "X.XXXXX",
            "X.XXXXXX", //not supported in UI yet
            "XX:XX:XX"
        };
        /// <summary>
        /// Cached result of the bit test; it is set back to false when the register read fails.
        /// </summary>
        public bool isSensorRangeFlow = false;
        public AuxDataClass() //serialize
        {
        }

        /// <summary>
        /// Example: channel 3 gives configSlot 2, so the name is at namesStart + 4, the units at
        /// unitsStart + 4 and the format at formatStart + 2.
        /// </summary>
        public AuxDataClass(int channel, Device parentDevice) : base(channel.ToString(), Tab.AUX, false, parentDevice)
        {
            //All inherited classes can access, but the size (class) is unique. This makes the offset work.
            int configSlot = channel - 1;

            name = new DeviceProperty<string>(namesStart + configSlot * 2, false);
            engUnits = new DeviceProperty<string>(unitsStart + configSlot * 2, false);
            displayFormat = new DeviceProperty<byte>(formatStart + configSlot, false);
            // This must run after the properties above exist, because it stores references to
            // them.
            PopulateAllProperties();
        }

        /// <summary>
        /// The source channel string must parse as an integer, or int.Parse throws before any
        /// copying happens.
        /// </summary>
        public AuxDataClass(AuxDataClass cloneSource, Device parentDevice) : this(int.Parse(cloneSource.channel), parentDevice)
        {
            // Values are copied only after this(...) has built properties at the same channel's
            // addresses.
            CopyConfigData(cloneSource.allProperties);
            hasBeenRead = cloneSource.hasBeenRead; //even though this won't be read after paste
            decimalPlaces = cloneSource.decimalPlaces;
            isSensorRangeFlow = cloneSource.isSensorRangeFlow;
        }

        public override void PopulateAllProperties()
        {
            PopulateBaseProperties();
            allProperties.AddRange(new IDeviceProperty[] { sensorRangeFlow });
        }

        /// <summary>
        /// Each later read runs only if the earlier ones succeeded, so a failure partway leaves the
        /// earlier values updated and hasBeenRead unchanged.
        /// </summary>
        public bool ReadAux()
        {
            if (!name.ReadValue())
                return false;
            if (!engUnits.ReadValue())
                return false;
            if (!displayFormat.ReadValue())
                return false;
            if(!ReadIsSensorRangeFlow())
                return false;
            hasBeenRead = true;
            return true;
        }

        public override void AssignSimulationValues()
        {
            hasBeenRead = true;
            name.value = "Aux_" + channel;
            engUnits.value = "degC";
            currentValue = "10"; //should be string
            decimalPlaces = 0;
        }
        /// <summary>
        /// Returns false only when the register read fails; a successful read always returns true,
        /// whatever the bit value.
        /// </summary>
        public bool ReadIsSensorRangeFlow()
        {
            if (!sensorRangeFlow.ReadValue())
            {
                isSensorRangeFlow = false;
                return false;
            }
            else
            {
                // A raw value of 0xFFFF is written back to the device as 0 and cleared locally, so
                // the bit test below sees no bits set.
                if (sensorRangeFlow.value == 0xFFFF)
                {
                    sensorRangeFlow.WriteValue(0);
                    sensorRangeFlow.value = 0;
                }
                // Example: channel 3 tests bit 2; a register value of 0x0004 makes the channel a
                // sensor-range-flow channel.
                isSensorRangeFlow = Define.Utilities.Helper.IsBitSet(channelAsInt - 1, sensorRangeFlow.value);
                return true;
            }

        }
    }
}
