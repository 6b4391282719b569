/*
 * Holds the state every channel shares: its identifier, module flag, name, units, display format
 * and data-source properties, plus live value and state fields kept out of serialization. Derived
 * classes supply PopulateAllProperties and AssignSimulationValues. PopulateBaseProperties puts the
 * four shared properties first, so every derived property list starts in the same order. After a
 * read, PostReadProcessing removes NUL characters and surrounding whitespace from the name and
 * units.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace WorkBench.DataClasses
{
    public abstract class BaseChannelDataClass : BaseDataClass
    {
        // standard properties
        public string channel = "";
        public bool isModule = false;
        public bool isStatefulValue = false;
        public DeviceProperty<string> name = new DeviceProperty<string>("");
        public DeviceProperty<string> engUnits = new DeviceProperty<string>("");
        public DeviceProperty<byte> displayFormat = null;
        public DeviceProperty<ushort> dataSource = null;

        // Reading from DAU
        [IgnoreDataMember]
        public string currentValue = "";
        [IgnoreDataMember]
        public channelState currentState = channelState.OFF;

        // Writing to DAU
        private int _setValue = 0;
        [IgnoreDataMember]
        public int setValue
        {
            get
            {
                return _setValue;
            }
            set
            {
                _setValue = value;
                setValuePending = true;
            }
        }
        [IgnoreDataMember]
        public bool setValuePending = false;


        // some derived properties
        [IgnoreDataMember]
        public int decimalPlaces
        {
            // The low three bits of displayFormat hold the decimal places. For example, 0x1A gives
            // 2, and setting 3 keeps 0x18 and yields 0x1B. A value above 7 spills into the upper
            // bits. displayFormat is null unless a derived class assigns it, and then both
            // accessors throw.
            get { return this.displayFormat.value & 0x07; }
            set { this.displayFormat.value = (byte)((this.displayFormat.value & 0xF8) | value); }
        }

        // standard methods
        protected BaseChannelDataClass() : base() { }
        /// <summary>
        /// The tab argument is accepted but not stored.
        /// </summary>
        public BaseChannelDataClass(string channel, Tab tab, bool isModule,Device parentDevice)
            : base()
        {
            this.channel = channel;
            this.parentDevice = parentDevice;
            this.isModule = isModule;
        }

        // custom methods
        public abstract void PopulateAllProperties();

        public abstract void AssignSimulationValues();


        public int channelAsInt
        {
            get
            {
                try
                {
                    // A leading letter is mapped through LetterToNumber on the first character,
                    // and anything else is parsed as an integer. Any exception, such as from a
                    // non-numeric string, yields -1.
                    if (Define.Utilities.Helper.StringStartsWithLetter(channel))
                    {
                        return Define.Utilities.MyConvert.LetterToNumber(channel[0]);
                    }
                    else
                    {
                        return System.Convert.ToInt32(channel);
                    }
                }
                catch { return -1; }
            }
        }

        protected override void PopulateBaseProperties()
        {
            allProperties.AddRange(new IDeviceProperty[] {  
                        this.name,
                        this.engUnits,
                        this.displayFormat,
                        this.dataSource
                    });
        }

        protected override void PostReadProcessing()
        {
            StripSpacesAndNulls(ref name.value);
            StripSpacesAndNulls(ref engUnits.value);
        }
        private void StripSpacesAndNulls(ref string st)
        {
            try
            {
                // Regex.Replace throws on a null string, and the catch then leaves the value
                // unchanged.
                st = Regex.Replace(st, @"[\u0000]", "");
                st = st.Trim();
            }
            catch (System.Exception) { }

        }

        /// <summary>
        /// Channels need no preparation before writing.
        /// </summary>
        protected override void PreWriteProcessing(List<IDeviceProperty> allProperties_Reference)
        {
        }
    }
}
