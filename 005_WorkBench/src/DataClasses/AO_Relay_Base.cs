/*
 * Base class for analog-output and relay channels that picks the register holding each channel's
 * data source. The constructor works out the register address from whether the channel is on a
 * module, which tab it belongs to and its channel number. PopulateAllProperties then adds that
 * register to the property list when one was set. A channel whose name starts with a digit counts
 * as a module channel.
 */
namespace WorkBench.DataClasses
{
    public abstract class AO_Relay_Base : BaseChannelDataClass
    {
        #region shadowed properties
        /// <summary>
        /// Start addresses for the data-source register blocks; each channel's register is its
        /// block start plus an offset from the channel number.
        /// </summary>
        int ao_Relay_ModuleSourceStart = 4631;
        int aoOnboardSource_Start = 4319;
        int relayOnboadSource_ABStart = 4656;
        int relayOnboadSource_CDStart = 4674;

        /// <summary>
        /// Stays null for onboard channels on any tab other than RETRANS or RELAYS.
        /// </summary>
        public DeviceProperty<ushort> dataSourceReg = null;
        #endregion

        #region constructors

        public AO_Relay_Base() : base() { }

        public AO_Relay_Base(string channel, Tab tab, Device parentDevice) : base(channel, tab, char.IsDigit(channel[0]), parentDevice)
        {
            ConstructProperties(tab);
        }

        void ConstructProperties(Tab tab)
        {
            if (isModule)
            {
                // Module channels share one block for both tabs, so module channel 1 maps to 4631
                // and channel 2 to 4632.
                dataSourceReg = new DeviceProperty<ushort>(ao_Relay_ModuleSourceStart + channelAsInt - 1);
            }
            else
            {
                if (tab == Tab.RETRANS)
                {
                    dataSourceReg = new DeviceProperty<ushort>(aoOnboardSource_Start + channelAsInt - 1);
                }
                else if (tab == Tab.RELAYS)
                {
                    // Onboard relays use two separate blocks: channel 2 maps to 4656 + 1 = 4657,
                    // channel 3 maps to 4674 + 0 = 4674, and channel 4 maps to 4675.
                    if (channelAsInt < 3)
                    {
                        dataSourceReg = new DeviceProperty<ushort>(relayOnboadSource_ABStart + channelAsInt - 1);
                    }
                    else
                    {
                        dataSourceReg = new DeviceProperty<ushort>(relayOnboadSource_CDStart + channelAsInt - 3);
                    }
                }
            }
        }

        #endregion

        #region superclass methods

        public override void PopulateAllProperties()
        {
            PopulateBaseProperties();

            // Skipping null keeps channels with no data-source register out of the list.
            if (dataSourceReg != null)
            {
                allProperties.Add(dataSourceReg);
            }
        }

        public override void AssignSimulationValues()
        {
            hasBeenRead = true;
        }

        #endregion

        public System.Boolean isModule
        {
            get
            {
                return char.IsDigit(channel[0]);
            }
        }
        public abstract void PopulateAllProperties_AO_Relay();
        public abstract void AssignSimulationValues_AO_Relay();
    }
}
