/*
 * Relay channel that adds a trigger-state flag (onboard only) and a cloud-status flag to the
 * shared data-source register. It also tests which range of data sources the relay is mapped to.
 * Because it always uses the RELAYS tab, the base constructor always sets dataSourceReg. The
 * property list is built during construction, after both flags are created.
 */
namespace WorkBench.DataClasses
{
    public class Relay : AO_Relay_Base
    {
        #region shadowed properties

        public DeviceProperty<bool, byte> triggerStateOpen;
        public DeviceProperty<bool, byte> cloudStatus;

        #endregion

        #region constructors

        public Relay() : base() { }

        public Relay(string channel, Device parentDevice) : base(channel, Tab.RELAYS, parentDevice)
        {
            isStatefulValue = true;
            if (!isModule)
            {
                // Both flags read the bit at the channel's zero-based position within a shared
                // register, 4423 here and 5134 below.
                triggerStateOpen = new DeviceProperty<bool, byte>(4423, DevicePropertyPreset.FLAG, channelAsInt - 1);
            }
            cloudStatus = new DeviceProperty<bool, byte>(5134, DevicePropertyPreset.FLAG, channelAsInt - 1);

            // This must run after the flags above are created, or null properties would be added
            // to the list.
            PopulateAllProperties_AO_Relay();
        }

        /// <summary>
        /// Chaining to the main constructor builds every property first, so CopyConfigData has
        /// targets to copy the source's values into.
        /// </summary>
        public Relay(Relay cloneSource, Device parentDevice) : this(cloneSource.channel, parentDevice)
        {
            CopyConfigData(cloneSource.allProperties);
            hasBeenRead = cloneSource.hasBeenRead;
        }

        #endregion

        public override void PopulateAllProperties_AO_Relay()
        {
            base.PopulateAllProperties();

            if (!isModule)
            {
                allProperties.Add(triggerStateOpen);
            }

            // cloudStatus is always created but is only listed on IoT devices or in simulation
            // mode.
            if (Solnonix.device.isIoT || Solnonix.isSimMode)
            {
                allProperties.Add(cloudStatus);
            }
        }

        public override void AssignSimulationValues_AO_Relay()
        {
            base.AssignSimulationValues();

            name.value = "Relay_" + channel;
            // triggerStateOpen is null for module relays, so this guard avoids a null dereference.
            if (!isModule)
            {
                triggerStateOpen.value = false;
            }
            cloudStatus.value = false;
        }

        public bool RelaySourceMappedToSingleSetpoint()
        {
            // Covers 16 consecutive source values starting at relaySource_SPs_Start; start + 15
            // passes and start + 16 fails.
            return dataSourceReg.value >= RegMaps.RegMap_Zen16.relaySource_SPs_Start && dataSourceReg.value < (RegMaps.RegMap_Zen16.relaySource_SPs_Start + 16);
        }

        public bool RelaySourceMappedToSetpointMask()
        {
            // Covers 8 consecutive source values starting at relaySource_SP_ORs_Start.
            return dataSourceReg.value >= RegMaps.RegMap_Zen16.relaySource_SP_ORs_Start && dataSourceReg.value < (RegMaps.RegMap_Zen16.relaySource_SP_ORs_Start + 8);
        }
    }
}
