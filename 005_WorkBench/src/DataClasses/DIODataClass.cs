/*
 * Represents one digital I/O module, indexed by a 0-based channel number. The constructor builds
 * 16 input and 16 output label properties only for channels 0 and 1. It also builds status and
 * firmware registers at base + channel and assigns the module-to-DCS registers only for channels 0
 * and 1. PopulateAllProperties adds the fixed registers and then both label lists to
 * allProperties. The clone constructor rebuilds the same channel, then copies configuration values
 * and each status value from the source.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WorkBench.DataClasses
{
    public class DIODataClass : BaseChannelDataClass
    {
        public DeviceProperty<ushort> firmware;
        public DeviceProperty<ushort> inputStatus;
        [DataMember]
        public DeviceProperty<ushort> outputStatus;
        [DataMember]
        public DeviceProperty<ushort> inputModuleToDCS;
        [DataMember]
        public DeviceProperty<ushort> outputModuleToDCS;
        public DeviceProperty<ushort> outputBitImage;
        [DataMember]
        public DeviceProperty<ushort> outputScheme = new DeviceProperty<ushort>(RegMaps.RegMap_DigitalIO.outputScheme, false);

        [DataMember]
        public List<DeviceProperty<string>> listInputLabels = new List<DeviceProperty<string>>();

        [DataMember]
        public List<DeviceProperty<string>> listOutputLabels = new List<DeviceProperty<string>>();
        public bool outputstatusAltered = false;
        /// <summary>
        /// This default holds only for the parameterless constructor; the numbered constructor sets
        /// it to 0 or 16.
        /// </summary>
        public int IOCount = 16;
        public DIODataClass() //parameterless constructor
        {
        }

        public DIODataClass(string channel, Device parentDevice) : base(channel, Tab.DIGITALIO, false, parentDevice)
        {
            // Channels 0 and 1 get 16 labels each, and any higher channel gets none.
            IOCount = channelAsInt > 1 ? 0 : 16;
            for (int i = 0; i < IOCount; i++)
            {
               // Each module owns 16 labels of two registers each; example: channel 1, i = 3 gives
               // ((16 + 3)) * 2 = 38 registers past the start.
               int offset = ((channelAsInt * 16) + i) * 2;
               listInputLabels.Add(new DeviceProperty<string>(RegMaps.RegMap_DigitalIO.inputNamesStart + offset, false));
               listOutputLabels.Add(new DeviceProperty<string>(RegMaps.RegMap_DigitalIO.outputNamesStart + offset, false));
            }
            firmware = new DeviceProperty<ushort>(RegMaps.RegMap_DigitalIO.dIOModuleFW + channelAsInt, true); //device will refuse to write these
            inputStatus = new DeviceProperty<ushort>(RegMaps.RegMap_DigitalIO.inputStatus +  channelAsInt, true);
            outputBitImage = new DeviceProperty<ushort>(RegMaps.RegMap_DigitalIO.outputBitImage + channelAsInt, true);
            outputStatus = new DeviceProperty<ushort>(RegMaps.RegMap_DigitalIO.outputStatus + channelAsInt, false);

            // Channel 0 maps to the module 1 registers and channel 1 to module 2; any other
            // channel leaves both fields null.
            if (channelAsInt == 0)
            {
                inputModuleToDCS = new DeviceProperty<ushort>(RegMaps.RegMap_DigitalIO.inputModule1ToDCS, false);
                outputModuleToDCS = new DeviceProperty<ushort>(RegMaps.RegMap_DigitalIO.outputModule1ToDCS, false);
            }
            else if (channelAsInt == 1)
            {
                inputModuleToDCS = new DeviceProperty<ushort>(RegMaps.RegMap_DigitalIO.inputModule2ToDCS, false);
                outputModuleToDCS = new DeviceProperty<ushort>(RegMaps.RegMap_DigitalIO.outputModule2ToDCS, false);
            }
            PopulateAllProperties();
        }

        /// <summary>
        /// After the bulk copy, firmware, status and scheme values are also assigned one by one
        /// from the source.
        /// </summary>
        public DIODataClass(DIODataClass cloneSource, Device parentDevice) : this(cloneSource.channel, parentDevice)
        {
            CopyConfigData(cloneSource.allProperties);
            hasBeenRead = cloneSource.hasBeenRead; //even though this won't be read after paste
            outputScheme.value = cloneSource.outputScheme.value;
            firmware.value = cloneSource.firmware.value;
            inputStatus.value = cloneSource.inputStatus.value;
            // The null checks cover channels above 1, where these registers are never created.
            if (inputModuleToDCS != null) inputModuleToDCS.value = cloneSource.inputModuleToDCS.value;
            outputStatus.value = cloneSource.outputStatus.value;
            if (outputModuleToDCS != null) outputModuleToDCS.value = cloneSource.outputModuleToDCS.value;
            outputBitImage.value = cloneSource.outputBitImage.value;
        }


        public override void PopulateAllProperties()
        {
            PopulateBaseProperties();
            // The fixed registers come first, then all input labels, then all output labels.
            allProperties.AddRange(new IDeviceProperty[] { firmware, outputScheme, inputStatus, inputModuleToDCS, outputStatus, outputModuleToDCS, outputBitImage});
            allProperties.AddRange(listInputLabels);
            allProperties.AddRange(listOutputLabels);
        }

        public override void AssignSimulationValues()
        {
            hasBeenRead = true;
            firmware.value = 3;
            inputStatus.value = 0xBEEF;
            inputModuleToDCS.value = 0;
            outputStatus.value = 0xDEAD;
            outputModuleToDCS.value = 0;
        }

        /// <summary>
        /// The read result is discarded, so a failed read leaves the previous value in place
        /// without telling the caller.
        /// </summary>
        public void ReadInputStatus()
        {
            inputStatus.ReadValue();
        }

        /// <summary>
        /// This refreshes outputBitImage, the read-only image, not the writable outputStatus
        /// register.
        /// </summary>
        public void ReadOutputStatus()
        {
            outputBitImage.ReadValue();
        }
    }
}
