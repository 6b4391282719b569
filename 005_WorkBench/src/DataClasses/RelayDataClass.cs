/*
 * Models one relay channel, either onboard (channel string starting with a digit) or on a module.
 * The constructor picks the name and source register addresses for that kind. It also binds
 * cloudStatus and, for onboard relays, triggerStateOpen to single bits of shared registers at
 * position configSlot. PopulateAllProperties adds dataSource, adds triggerStateOpen only for
 * onboard relays, and adds cloudStatus only on IoT devices or in simulation mode. The two
 * RelaySource helpers test whether dataSource falls in the setpoint or setpoint-mask source
 * ranges.
 */
using System.Runtime.Serialization;
using WorkBench.RegMaps;

namespace WorkBench.DataClasses
{
    public class RelayDataClass : BaseChannelDataClass
    {

        [DataMember]
        public DeviceProperty<bool, byte> triggerStateOpen; // NormallyClosed or NormallyOpen and only used for onboard
        /// <summary>
        /// This is one bit, at position configSlot, of the shared cloud status register.
        /// </summary>
        public DeviceProperty<bool, ushort> cloudStatus; // IOT status

        public RelayDataClass() //parameterless constructor
        {
        }

        /// <summary>
        /// An empty channel string throws when channel[0] is read.
        /// </summary>
        public RelayDataClass(string channel, Device parentDevice) : base(channel, Tab.RELAYS, char.IsDigit(channel[0]), parentDevice) //(not module) --> Means it is onboard
        {
            //All inherited classes can access, but the size (class) is unique. This makes the offset work.
            int configSlot = channelAsInt - 1;
            var regMapRelay = new RegMap_Relays();
            var regMapGen = new RegMap_Gen();

            if (isModule) //module
            {
                name = new DeviceProperty<string>(regMapRelay.moduleNamesStart + configSlot * 2, false);
                dataSource = new DeviceProperty<ushort>(regMapRelay.moduleSource + configSlot, false);
            }
            else
            {
                // Slots 0–1 use the AB blocks and later slots the CD blocks, but the offset still
                // uses the full configSlot. Example: channel 3 gives slot 2, so the name is at
                // onboardRelaysCDNames + 4 and the source at onboardRelaysCDSource + 2.
                int nameStart = configSlot < 2 ? regMapRelay.onboardRelaysABNames : regMapRelay.onboardRelaysCDNames;
                int sourceStart = configSlot < 2 ? regMapRelay.onboardRelaysABSource : regMapRelay.onboardRelaysCDSource;
                name = new DeviceProperty<string>(nameStart + configSlot * 2, false);
                dataSource = new DeviceProperty<ushort>(sourceStart + configSlot, false);
                // Bit configSlot of the onboard relay mask holds this relay's trigger state.
                triggerStateOpen = new DeviceProperty<bool, byte>(regMapRelay.onboardRelayMask, DevicePropertyPreset.FLAG, configSlot); //channelNumber used as shift value
            }
            cloudStatus = new DeviceProperty<bool, ushort>(regMapGen.doCloudStatus, DevicePropertyPreset.FLAG, configSlot);
            isStatefulValue = true;
            PopulateAllProperties();
        }

        /// <summary>
        /// The channel string is reused, so the clone gets the same onboard/module kind and
        /// addresses as the source.
        /// </summary>
        public RelayDataClass(RelayDataClass cloneSource, Device parentDevice) : this(cloneSource.channel, parentDevice)
        {
            CopyConfigData(cloneSource.allProperties);
            hasBeenRead = cloneSource.hasBeenRead; //even though this won't be read after paste
        }
        public override void PopulateAllProperties()
        {
            PopulateBaseProperties();
            // The null check matters only for instances built by the parameterless constructor.
            if (dataSource != null)
                allProperties.Add(dataSource);
            if(!isModule)
                allProperties.Add(triggerStateOpen);
            // Without IoT or simulation mode, cloudStatus exists but is never read or written as
            // part of allProperties.
            if (Solnonix.device.isIoT || Solnonix.isSimMode)
            {
                allProperties.Add(cloudStatus);
            }
        }

        public override void AssignSimulationValues()
        {
            name.value = "Relay_" + channel;

            if (!isModule)
            {
                triggerStateOpen.value = false; //Normally Open
            }
            cloudStatus.value = false; //high/false = enabled
            hasBeenRead = true;
        }

        /// <summary>
        /// The range is [start, start + 16); example: start + 15 is true, start + 16 is false.
        /// </summary>
        public bool RelaySourceMappedToSingleSetpoint() {
            return dataSource.value >= RegMap_Zen16.relaySource_SPs_Start && dataSource.value < RegMap_Zen16.relaySource_SPs_Start + 16;
        }


        /// <summary>
        /// The range is [start, start + 8), covering eight mask sources.
        /// </summary>
        public bool RelaySourceMappedToSetpointMask() {
            return dataSource.value >= RegMap_Zen16.relaySource_SP_ORs_Start && dataSource.value < RegMap_Zen16.relaySource_SP_ORs_Start + 8;
        }

    }
}
