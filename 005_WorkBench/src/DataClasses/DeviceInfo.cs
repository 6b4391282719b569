/*
 * Keeps a device's feature flags as 32-bit masks: enabled, disabled, locked and locked-confirm for
 * one group, and enabled, disabled and locked for a second group. Boolean properties read and
 * write single bits of the group-1 enabled and locked masks. Read fills the four group-1 masks
 * from an eight-register block on the device through Solnonix.device.regMap, unless simulation
 * mode is on. AssignSimulationValues supplies fixed masks instead. WiFiMode converts bits 0, 1 and
 * 21 of the enabled mask into a Wifi_Mode and back, going through the individual wifi properties.
 */
using System.Linq;
using System.Collections.Generic;
using Define;
using Define.Utilities;
using Define.ModbusMaster;
using WorkBench.RegMaps;


namespace WorkBench.DataClasses
{
    public class DeviceInfo : BaseDataClass
    {
        /// <summary>
        /// Bit n backs one *Enabled property below, for example bit 0 for wifiSTAModeEnabled and
        /// bit 21 for wifiTemporaryAPModeEnabled. Read fills it from registers 0 and 1 of the
        /// block.
        /// </summary>
        public uint featureEnabledMask1 = 0;
        /// <summary>
        /// Read fills this from registers 2 and 3 of the block. None of the properties below read
        /// or write it.
        /// </summary>
        public uint featureDisabledMask1 = 0;
        /// <summary>
        /// Uses the same bit positions as featureEnabledMask1 and backs the *Locked properties.
        /// Read fills it from registers 4 and 5.
        /// </summary>
        public uint featureLockedMask1 = 0;
        /// <summary>
        /// Read fills this from registers 6 and 7. AssignSimulationValues gives it the same value
        /// as featureLockedMask1.
        /// </summary>
        public uint featureLockedConfirm1 = 0;
        /// <summary>
        /// Read leaves the group-2 masks unchanged. In this class, only the clone constructor
        /// assigns featureEnabledMask2 and featureLockedMask2.
        /// </summary>
        public uint featureEnabledMask2 = 0;
        public uint featureDisabledMask2 = 0;
        public uint featureLockedMask2 = 0;
        public uint featureLockedConfirm2 = 0;

        /// <summary>
        /// Copies only the enabled and locked masks of both groups from cloneSource. The disabled
        /// and locked-confirm masks keep their initial value of zero.
        /// </summary>
        public DeviceInfo(DeviceInfo cloneSource, Device parentDevice) //The one used by device clone
        {
            this.featureEnabledMask1 = cloneSource.featureEnabledMask1;
            this.featureLockedMask1 = cloneSource.featureLockedMask1;

			this.featureEnabledMask2 = cloneSource.featureEnabledMask2;
			this.featureLockedMask2 = cloneSource.featureLockedMask2;
		}

		/// <summary>
		/// Returns early when Solnonix.device is null, so a DeviceInfo can be built before any
		/// device exists. Every mask starts at zero in either case.
		/// </summary>
		public DeviceInfo()
		{
			if (Solnonix.device == null) return;
            PopulateAllProperties();
		}

        public void PopulateAllProperties()
        {
        }

        /// <summary>
        /// Reads Solnonix.device.isG3 first, so a device must be set before this is called. For
        /// non-G3 devices it leaves all masks unchanged. The group-2 masks are never touched here.
        /// </summary>
        public void AssignSimulationValues()
        {
            if (!Solnonix.device.isG3) return;
            featureEnabledMask1 = 0x4366F98B;
            featureDisabledMask1 = 0xBC990674;
            featureLockedMask1 = 0x08000024;
            featureLockedConfirm1 = 0x08000024;
        }

        #region Reloaded from method

        /// <summary>
        /// In simulation mode it returns true at once, without contacting the device and without
        /// setting hasBeenRead. When regMapVersion is zero or less, it skips the register read but
        /// still sets hasBeenRead and returns true.
        /// </summary>
        public bool Read()
        {

            if (Solnonix.isSimMode)
                return true;

            // Needs Solnonix.device to be non-null whenever simulation mode is off.
            RegMap regMap = Solnonix.device.regMap;

            if (regMap.regMapVersion > 0)
            {
                ushort[] receivedRegisters = null;

                // Eight registers hold four 32-bit masks at two registers each, in the order
                // enabled, disabled, locked, locked-confirm. If the read fails, it returns false
                // with the masks unchanged and hasBeenRead not set.
                if (!TcpRtuWrap.ReadRegisterBlock(ref receivedRegisters, (int)regMap.sysInfo.FEATURE_ENABLE_1.FrameAddress, 8)) return false;

                // Each consecutive register pair becomes one mask through
                // MyConvert.TwoU16s_to_U32, and that helper decides which register forms the high
                // half.
                featureEnabledMask1 = MyConvert.TwoU16s_to_U32(new ushort[] { receivedRegisters[0], receivedRegisters[1] });
                featureDisabledMask1 = MyConvert.TwoU16s_to_U32(new ushort[] { receivedRegisters[2], receivedRegisters[3] });
                featureLockedMask1 = MyConvert.TwoU16s_to_U32(new ushort[] { receivedRegisters[4], receivedRegisters[5] });
                featureLockedConfirm1 = MyConvert.TwoU16s_to_U32(new ushort[] { receivedRegisters[6], receivedRegisters[7] });
            }
            hasBeenRead = true;
            return true;
        }

        public Wifi_Mode WiFiMode
        {
            get
            {
                // The test mask is 0x03 | (1 << 21) = 0x200003, which keeps only bits 0, 1 and 21.
                // For example, an enabled mask of 0x200001 masks to (1 << 21) + 1 and gives
                // TEMPORAY_DUAL.
                switch (featureEnabledMask1 & (0x03 | (0x01 << 21)))
                {
                    case 0: return Wifi_Mode.DISABLED;
                    case 1: return Wifi_Mode.STATION;
                    case 2: return Wifi_Mode.ACCESS_POINT;
                    case 3: return Wifi_Mode.DUAL;
                    case (0x01 << 21): return Wifi_Mode.TEMPORARY_AP;
                    case (0x01 << 21) + 1: return Wifi_Mode.TEMPORAY_DUAL;
                    // When the temporary bit is set together with the persistent AP bit, the
                    // result is the persistent mode. For example, 0x200002 gives ACCESS_POINT, not
                    // TEMPORARY_AP.
                    case (0x01 << 21) + 2: return Wifi_Mode.ACCESS_POINT; // A temporary AP will also override the persistent AP mode
                    case (0x01 << 21) + 3: return Wifi_Mode.DUAL;         // A temporary AP will also override the persistent AP mode
                    default: return Wifi_Mode.DISABLED;
                }
            }
            // First clears bits 0, 1 and 21 through the three wifi properties, then sets the bits
            // for the chosen mode. DISABLED and any other value leave all three clear. Other bits
            // and the locked mask are not changed. For example, setting TEMPORARY_AP on a mask
            // whose low bits are 0x3 leaves only bit 21 set among the three, and the getter then
            // returns TEMPORARY_AP.
            set
            {
                // The chained assignment runs right to left, and each false goes through the
                // property setters, so SetOrClearBit clears each bit in featureEnabledMask1.
                wifiAPModeEnabled = wifiTemporaryAPModeEnabled = wifiSTAModeEnabled = false;
                switch (value)
                {
                    case Wifi_Mode.STATION: wifiSTAModeEnabled = true; break;
                    case Wifi_Mode.ACCESS_POINT: wifiAPModeEnabled = true; break;
                    case Wifi_Mode.DUAL: wifiSTAModeEnabled = true; wifiAPModeEnabled = true; break;
                    case Wifi_Mode.TEMPORARY_AP: wifiTemporaryAPModeEnabled = true; break;
                    case Wifi_Mode.TEMPORAY_DUAL: wifiTemporaryAPModeEnabled = true; wifiSTAModeEnabled = true; break;
                    // Because the three bits were cleared above, DISABLED needs no case of its
                    // own.
                    default: break; // Disable all otherwise
                }
            }
        }

        #endregion

        #region Base Class overrides

        protected override void PopulateBaseProperties()
        {
        }

        #endregion

        #region Setter/getter methods

        /// <summary>
        /// Each feature is a pair of properties using the same bit number: one in
        /// featureEnabledMask1 through Helper.IsBitSet, and one written back with
        /// Helper.SetOrClearBit by ref, so the field itself changes. For example, on a zero enabled
        /// mask, setting wifiAPModeEnabled to true makes the getter at bit 1 report true, and
        /// WiFiMode then reads ACCESS_POINT.
        /// </summary>
        public bool wifiSTAModeEnabled	{	get { return Helper.IsBitSet(0, featureEnabledMask1);	}
                                            set { Helper.SetOrClearBit(value, 0, ref featureEnabledMask1); }  }
        public bool wifiSTAModeLocked   {   get { return Helper.IsBitSet(0, featureLockedMask1);    }
                                            set { Helper.SetOrClearBit(value, 0, ref featureLockedMask1); } }

        public bool wifiAPModeEnabled 	{   get { return Helper.IsBitSet(1, featureEnabledMask1);    }
                                            set { Helper.SetOrClearBit( value, 1 ,ref featureEnabledMask1); }  }
        public bool wifiAPModeLocked 	{   get { return Helper.IsBitSet(1, featureLockedMask1);    }
                                            set { Helper.SetOrClearBit(value, 1, ref featureLockedMask1); } }

        /// <summary>
        /// Bit 21 sits with the wifi flags because WiFiMode tests it as 0x01 &lt;&lt; 21 alongside
        /// bits 0 and 1. The properties from ethernet onward run through bits 2 to 20 in order.
        /// </summary>
        public bool wifiTemporaryAPModeEnabled {    get { return Helper.IsBitSet(21, featureEnabledMask1);   }
                                                    set { Helper.SetOrClearBit(value, 21, ref featureEnabledMask1); }  }
        public bool wifiTemporaryAPModeLocked {     get { return Helper.IsBitSet(21, featureLockedMask1);   }
                                                    set { Helper.SetOrClearBit(value, 21, ref featureLockedMask1); }  }

        public bool ethernetEnabled		{   get { return Helper.IsBitSet(2, featureEnabledMask1);    }
                                            set { Helper.SetOrClearBit(value, 2, ref featureEnabledMask1);   }  }
        public bool ethernetLocked 		{   get { return Helper.IsBitSet(2, featureLockedMask1);    }
                                            set { Helper.SetOrClearBit(value, 2, ref featureLockedMask1);   }  }

        public bool modemEnabled                        {   get { return Helper.IsBitSet(3, featureEnabledMask1);    }
                                                            set { Helper.SetOrClearBit(value, 3, ref featureEnabledMask1);   }  }
        public bool modemLocked 						{   get { return Helper.IsBitSet(3, featureLockedMask1);    }
                                                            set { Helper.SetOrClearBit(value, 3, ref featureLockedMask1);   }  }

        public bool bluetoothEnabled					{   get { return Helper.IsBitSet(4, featureEnabledMask1);    }
                                                            set { Helper.SetOrClearBit(value, 4, ref featureEnabledMask1);   }  }
        public bool bluetoothLocked 					{   get { return Helper.IsBitSet(4, featureLockedMask1);    }
                                                            set { Helper.SetOrClearBit(value, 4, ref featureLockedMask1);   }  }

        public bool sdCardEnabled						{   get { return Helper.IsBitSet(5, featureEnabledMask1);    }
                                                            set { Helper.SetOrClearBit(value, 5, ref featureEnabledMask1);   }  }
        public bool sdCardLocked                        {   get { return Helper.IsBitSet(5, featureLockedMask1);    }
                                                            set { Helper.SetOrClearBit(value, 5, ref featureLockedMask1); } }

        public bool bridgekeyASCIIEnabled				{   get { return Helper.IsBitSet(6, featureEnabledMask1);    }
                                                            set { Helper.SetOrClearBit(value, 6, ref featureEnabledMask1); } }
        public bool bridgekeyASCIILocked 				{   get { return Helper.IsBitSet(6, featureLockedMask1);    }
                                                            set { Helper.SetOrClearBit(value, 6, ref featureLockedMask1);   }  }

        public bool modbusTCPSlaveEnabled				{   get { return Helper.IsBitSet(7, featureEnabledMask1);    }
                                                            set { Helper.SetOrClearBit(value, 7, ref featureEnabledMask1); } }
        public bool modbusTCPSlaveLocked 				{   get { return Helper.IsBitSet(7, featureLockedMask1);    }
                                                            set { Helper.SetOrClearBit(value, 7, ref featureLockedMask1); } }

        public bool bridgekeyMBSSlaveEnabled			{   get { return Helper.IsBitSet(8, featureEnabledMask1);    }
                                                            set { Helper.SetOrClearBit(value, 8, ref featureEnabledMask1);   }  }
        public bool bridgekeyMBSSlaveLocked 			{   get { return Helper.IsBitSet(8, featureLockedMask1);    }
                                                            set { Helper.SetOrClearBit(value, 8, ref featureLockedMask1); }  }

        public bool tcpDebugEnabled						{   get { return Helper.IsBitSet(9, featureEnabledMask1);    }
                                                            set { Helper.SetOrClearBit(value, 9, ref featureEnabledMask1);   }  }
        public bool tcpDebugLocked 						{   get { return Helper.IsBitSet(9, featureLockedMask1);    }
                                                            set { Helper.SetOrClearBit(value, 9, ref featureLockedMask1); }  }

        public bool serialDebugEnabled					{   get { return Helper.IsBitSet(10, featureEnabledMask1);    }
                                                            set { Helper.SetOrClearBit(value, 10, ref featureEnabledMask1);    }  }
        public bool serialDebugLocked					{   get { return Helper.IsBitSet(10, featureLockedMask1);    }
                                                            set { Helper.SetOrClearBit(value, 10, ref featureLockedMask1);    }  }

        public bool webServerConfigEnabled				{   get { return Helper.IsBitSet(11, featureEnabledMask1);    }
                                                            set { Helper.SetOrClearBit(value, 11, ref featureEnabledMask1);   }  }
        public bool webServerConfigLocked 				{   get { return Helper.IsBitSet(11, featureLockedMask1);    }
                                                            set { Helper.SetOrClearBit(value, 11, ref featureLockedMask1);   }  }

        public bool webServerEnabled					{   get { return Helper.IsBitSet(12, featureEnabledMask1);    }
                                                            set { Helper.SetOrClearBit(value, 12, ref featureEnabledMask1);   }  }
        public bool webServerLocked 						{   get { return Helper.IsBitSet(12, featureLockedMask1);    }
                                                            set { Helper.SetOrClearBit(value, 12, ref featureLockedMask1);   }  }


        public bool mdobusFileInterfaceEnabled			{   get { return Helper.IsBitSet(13, featureEnabledMask1);    }
                                                            set { Helper.SetOrClearBit(value, 13, ref featureEnabledMask1);  }  }
        public bool mdobusFileInterfaceLocked 			{   get { return Helper.IsBitSet(13, featureLockedMask1);    }
                                                            set { Helper.SetOrClearBit(value, 13, ref featureLockedMask1);  }  }

        public bool mdnsEnabled							{   get { return Helper.IsBitSet(14, featureEnabledMask1);    }
                                                            set { Helper.SetOrClearBit(value, 14, ref featureEnabledMask1);   }  }
        public bool mdnsLocked 						    {   get { return Helper.IsBitSet(14, featureLockedMask1);    }
                                                            set { Helper.SetOrClearBit(value, 14, ref featureLockedMask1);  }  }

        public bool uddsEnabled							{   get { return Helper.IsBitSet(15, featureEnabledMask1);    }
                                                            set { Helper.SetOrClearBit(value, 15, ref featureEnabledMask1);   }  }
        public bool uddsLocked 						    {   get { return Helper.IsBitSet(15, featureLockedMask1);    }
                                                            set { Helper.SetOrClearBit(value, 15, ref featureLockedMask1);   }  }

        public bool webDebugEnabled						{   get { return Helper.IsBitSet(16, featureEnabledMask1);    }
                                                            set { Helper.SetOrClearBit(value, 16, ref featureEnabledMask1);   }  }
        public bool webDebugLocked 						{   get { return Helper.IsBitSet(16, featureLockedMask1);    }
                                                            set { Helper.SetOrClearBit(value, 16, ref featureLockedMask1);   }  }

        public bool firmwareStatupCheckEnabled			{   get { return Helper.IsBitSet(17, featureEnabledMask1);    }
                                                            set { Helper.SetOrClearBit(value, 17, ref featureEnabledMask1);   }  }
        public bool firmwareStatupCheckLocked 			{   get { return Helper.IsBitSet(17, featureLockedMask1);    }
                                                            set { Helper.SetOrClearBit(value, 17, ref featureLockedMask1);   }  }

        public bool captivePortalEnabled                {   get { return Helper.IsBitSet(18, featureEnabledMask1);    }
                                                            set { Helper.SetOrClearBit(value, 18, ref featureEnabledMask1);   }  }
        public bool captivePortalLocked 				{   get { return Helper.IsBitSet(18, featureLockedMask1);    }
                                                            set { Helper.SetOrClearBit(value, 18, ref featureLockedMask1);   }  }

        public bool gatewayRawSocketsEnabled			{   get { return Helper.IsBitSet(19, featureEnabledMask1);    }
                                                            set { Helper.SetOrClearBit(value, 19, ref featureEnabledMask1);   }  }
        public bool gatewayRawSocketsLocked 			{   get { return Helper.IsBitSet(19, featureLockedMask1);    }
                                                            set { Helper.SetOrClearBit(value, 19, ref featureLockedMask1);   }  }

        public bool displayPortMBSSlaveEnabled			{   get { return Helper.IsBitSet(20, featureEnabledMask1);    }
                                                            set { Helper.SetOrClearBit(value, 20, ref featureEnabledMask1);   }  }
        public bool displayPortMBSSlaveLocked            {   get { return Helper.IsBitSet(20, featureLockedMask1);    }
                                                            set { Helper.SetOrClearBit(value, 20, ref featureLockedMask1);   }  }

        /// <summary>
        /// Numbering resumes at bit 22 because bit 21 belongs to the temporary AP flag above.
        /// </summary>
        public bool asciiCMDInterpreterEnabled          {   get { return Helper.IsBitSet(22, featureEnabledMask1); }
                                                            set { Helper.SetOrClearBit(value, 22, ref featureEnabledMask1); } }
        public bool asciiCMDInterpreterLocked           {   get { return Helper.IsBitSet(22, featureLockedMask1); }
                                                            set { Helper.SetOrClearBit(value, 22, ref featureLockedMask1); } }

        public bool userSignedBaseMacroEnabled          {   get { return Helper.IsBitSet(23, featureEnabledMask1); }
                                                            set { Helper.SetOrClearBit(value, 23, ref featureEnabledMask1); } }
        public bool userSignedBaseMacroLocked           {   get { return Helper.IsBitSet(23, featureLockedMask1); }
                                                            set { Helper.SetOrClearBit(value, 23, ref featureLockedMask1); } }

        public bool userSignedCustomMacroEnabled        {   get { return Helper.IsBitSet(24, featureEnabledMask1); }
                                                            set { Helper.SetOrClearBit(value, 24, ref featureEnabledMask1); } }
        public bool userSignedCustomMacroLocked         {   get { return Helper.IsBitSet(24, featureLockedMask1); }
                                                            set { Helper.SetOrClearBit(value, 24, ref featureLockedMask1); } }

        public bool client1MQTTEnabled                  {   get { return Helper.IsBitSet(25, featureEnabledMask1); }
                                                            set { Helper.SetOrClearBit(value, 25, ref featureEnabledMask1); } }
        public bool client1MQTTLocked                   {   get { return Helper.IsBitSet(25, featureLockedMask1); }
                                                            set { Helper.SetOrClearBit(value, 25, ref featureLockedMask1); } }

        public bool client2MQTTEnabled                  {   get { return Helper.IsBitSet(26, featureEnabledMask1); }
                                                            set { Helper.SetOrClearBit(value, 26, ref featureEnabledMask1); } }
        public bool client2MQTTLocked                   {   get { return Helper.IsBitSet(26, featureLockedMask1); }
                                                            set { Helper.SetOrClearBit(value, 26, ref featureLockedMask1); } }
        /// <summary>
        /// Bits 27 to 29 are the highest ones mapped. Bits 30 and 31 of the group-1 masks can only
        /// be changed by writing the mask fields directly.
        /// </summary>
        public bool sdLogEnabled                   {        get { return Helper.IsBitSet(27, featureEnabledMask1); }
                                                            set { Helper.SetOrClearBit(value, 27, ref featureEnabledMask1); } }
        public bool sdLogLocked                    {        get { return Helper.IsBitSet(27, featureLockedMask1);  }
                                                            set { Helper.SetOrClearBit(value, 27, ref featureLockedMask1); } }
        public bool microscanBridgeKeyEnabled      {        get { return Helper.IsBitSet(28, featureEnabledMask1); }
                                                            set { Helper.SetOrClearBit(value, 28, ref featureEnabledMask1); } }
        public bool microscanBridgeKeyLocked       {        get { return Helper.IsBitSet(28, featureLockedMask1);  }
                                                            set { Helper.SetOrClearBit(value, 28, ref featureLockedMask1); } }        
        public bool microscanTCPEnabled            {        get { return Helper.IsBitSet(29, featureEnabledMask1); }
                                                            set { Helper.SetOrClearBit(value, 29, ref featureEnabledMask1); } }
        public bool microscanTCPLocked             {        get { return Helper.IsBitSet(29, featureLockedMask1);  }
                                                            set { Helper.SetOrClearBit(value, 29, ref featureLockedMask1); } }

        /// <summary>
        /// Leaves the masks exactly as Read stored them.
        /// </summary>
        protected override void PostReadProcessing()
        {

        }

        /// <summary>
        /// Leaves allProperties_Reference unchanged.
        /// </summary>
        protected override void PreWriteProcessing(List<IDeviceProperty> allProperties_Reference)
        {
        }
        #endregion

    }

}
