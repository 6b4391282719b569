/*
 * Models one analog-output channel as a set of device register properties. The channel uses the
 * module layout when its name starts with a digit and the onboard layout otherwise. The
 * constructor works out each register address from a zero-based channel index and the RegMap_AO
 * base addresses, then calls PopulateAllProperties so that allProperties holds the shared channel
 * properties followed by the layout-specific ones. The clone constructor builds a fresh instance
 * for another device and copies the source's writable values by list position, so both instances
 * must have the same layout and the same property order.
 */
using System;
using System.Collections.Generic;
using WorkBench.Helpers;
using WorkBench.RegMaps;

namespace WorkBench.DataClasses
{
    public class AODataClass : BaseChannelDataClass
    {
        public DeviceProperty<Int32> zeroFixed;
        public DeviceProperty<Int32> fullFixed;
        public DeviceProperty<float> scalar_Modular;
        public DeviceProperty<Int32> offset_Modular;

        public AODataClass() { }
        /// <summary>
        /// The channel[0] check throws on an empty channel string, and a leading digit selects the
        /// module layout.
        /// </summary>
        public AODataClass(string channel, Device parentDevice) : base(channel, Tab.RETRANS, Char.IsDigit(channel[0]), parentDevice)
        {
            // channelAsInt is one-based. Channel "3" gives chIdx 2, so the name sits at
            // moduleNamesStart + 4 and the source at moduleSource + 2. Names and the 32-bit values
            // take two registers per channel, while the source takes one.
            int chIdx = channelAsInt - 1;
            RegMap_AO regMap = new RegMap_AO();
            // name
            if (isModule)
            {
                name = new DeviceProperty<string>(regMap.moduleNamesStart + (chIdx * 2));
                dataSource = new DeviceProperty<ushort>(regMap.moduleSource + chIdx);
                scalar_Modular = new DeviceProperty<float>(regMap.modularScalar + (chIdx * 2));
                offset_Modular = new DeviceProperty<int>(regMap.modularOffset + (chIdx * 2), false);
            }
            else
            {
                name = new DeviceProperty<string>(regMap.onboardNamesStart + (chIdx * 2));
                dataSource = new DeviceProperty<ushort>(regMap.onboardAnalogOutputSource + chIdx);
                zeroFixed = new DeviceProperty<int>(regMap.onboardZero + (chIdx * 2), false);
                fullFixed = new DeviceProperty<int>(regMap.onboardFullScale + (chIdx * 2), false);
            }
            // This must run after the layout-specific properties are created, because the list
            // stores the current references.
            PopulateAllProperties();
        }
        public AODataClass(AODataClass cloneSource, Device parentDevice) : this(cloneSource.channel, parentDevice)
        {
            this.CopyConfigData(cloneSource.allProperties);
            // The clone keeps the source's read status, so it is not treated as unread.
            this.hasBeenRead = cloneSource.hasBeenRead;
        }
        public override void AssignSimulationValues()
        {
            name.value = "AO_" + channel;
            if (isModule)
            {
                scalar_Modular.value = 1.0f;
                offset_Modular.value = 0;
            }
            else
            {
                zeroFixed.value = 4000;
                fullFixed.value = 20000;
            }
            hasBeenRead = true;
        }
        /// <summary>
        /// The order here sets the indexes that CopyConfigData and WriteProperties match on, so
        /// reordering breaks copying and writing between instances.
        /// </summary>
        public override void PopulateAllProperties()
        {
            base.PopulateBaseProperties();
            if (isModule)
            {
                allProperties.AddRange(new IDeviceProperty[] { 
                        dataSource, 
                        scalar_Modular, 
                        offset_Modular
                    });
            }
            else
            {
                allProperties.AddRange(new IDeviceProperty[] { 
                        dataSource, 
                        zeroFixed, 
                        fullFixed
                    });
            }
        }
    } // class AODataClass
} // namespace 
