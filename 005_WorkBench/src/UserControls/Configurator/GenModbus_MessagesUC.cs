/*
 * Edits one Modbus master message slot on a custom-macro device: the port and station it polls,
 * its register type, address mode, start address, parameter size and count, and a destination for
 * each row. LoadUI calls LoadChannel, which reads the slot from device.listMBData, finds or adds
 * its editable copy in deviceAlt (altMbData), fills the combos and spinners, and builds one row
 * panel per register through DisplayRegisterInfo and BuildModbusMessageTable. Control handlers
 * write edits into altMbData and call ValueChanged, and most of them do nothing while isLoading is
 * set. SaveUI copies the spinner values into deviceAlt and, when row destinations were edited,
 * also updates relay, setpoint, aux and secondary entries. Up to 16 slots share a register budget
 * of 30, minus each secondary channel that another input already uses.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using WorkBench.DataClasses;
using Define;
using Define.Utilities;


namespace WorkBench.UserControls.Configurator
{
    public partial class GenModbus_MessagesUC : BaseChannelClassUC
    {
        ushort modbusSlaveType;
        ushort addressingType;
        ushort registerType;
        ushort registerSize;
        /// <summary>
        /// Start address as stored for the slot, as a one-based register number.
        /// cmbIndiciesFromRegisterType sets it and RecalcuateStartAddress turns it back into the
        /// spinner's display form.
        /// </summary>
        int startAddressValue;
        /// <summary>
        /// IDs of help-page sections that CustomizeHTML hides for this page.
        /// </summary>
        private const String id_slaveAddress = "slave-address";
        private const String id_modbusSetting = "modbus-setting";
        private const String id_pollingRate = "polling-rate";
        private const String id_msgTimeOut = "message-time-out";
        /// <summary>
        /// Parameter size codes kept in altMbData.Size. cmbIndiciesFromRegisterType maps undefined,
        /// bitSize and shortSize to list entry 0, and longSize, longSwapped, floatSize and
        /// floatSwapped to entries 1 to 4 of registerSizes.
        /// </summary>
        const byte undefined = 0;
        const byte bitSize = 1;
        const byte byteSize = 2;
        const byte shortSize = 3;
        const byte tripleByteSize = 4;
        const byte tripleByteSwapped = 5;
        const byte longSize = 6;
        const byte longSwapped = 7;
        const byte floatSize = 8;
        const byte floatSwapped = 9;
        /// <summary>
        /// Register type codes. Their values match the positions in extendedTypes (coil 0, status
        /// 1, input 2, holding 3), so the combo index equals the code only when coilStatusEnabled
        /// is set. Otherwise the combo holds registerTypes, and index 0 means input and index 1
        /// means holding.
        /// </summary>
        const byte coilRegister = 0;
        const byte statusRegister = 1;
        const byte holdingRegister = 3;
        const byte inputRegister = 2;
        /// <summary>
        /// Address mode codes, which are also the cmbAddressMode indices 0 to 3.
        /// </summary>
        const byte addr5Digit = 0;
        const byte addr6Digit = 1;
        const byte onesBased = 2;
        const byte zeroBased = 3;
        /// <summary>
        /// Port codes. Their order differs from cmbPort: combo index 0 is modbusPort2 (0), index 1
        /// is modbusPort3 (2) and index 2 is modbusTCP (1).
        /// </summary>
        const byte modbusPort2 = 0;
        const byte modbusPort3 = 2;
        const byte modbusTCP = 1;

        /// <summary>
        /// Set by ContentsChanged and destinationConfigChanged. SaveUI reads it and clears it after
        /// it writes the row destinations into deviceAlt.
        /// </summary>
        private bool destinationChanged = false;
        /// <summary>
        /// True only when multiPortEnabled and isFwAtLeast_3_4_21 are both set. It decides whether
        /// coil and status registers are offered and whether cmbPort is enabled.
        /// </summary>
        private bool coilStatusEnabled = false;
        /// <summary>
        /// Enables the whole port selection panel in SetupPanels. LoadChannel computes it.
        /// </summary>
        private bool multiPortEnabled = false;

        /// <summary>
        /// Register budget shared by all 16 slots. InspectSecondaryChannels resets it to 30 and
        /// subtracts one for each secondary channel that already has another use.
        /// </summary>
        private int maxFreeChannels = 30;
        /// <summary>
        /// Count of secondary channels in use by other input types. SaveUI and DisplayRegisterInfo
        /// add it to secondary channel numbers so Modbus rows land after those channels.
        /// </summary>
        private int secondaryInUse = 0;

        /// <summary>
        /// The slot as read from the device. Edits go to altMbData, not here.
        /// </summary>
        GenericMbDataClass mbData;
        List<ModbusMessage> modbusMessageList = new List<ModbusMessage>();
        /// <summary>
        /// Editable deviceAlt copy of the selected slot. Every handler writes to it and SaveUI
        /// commits to it.
        /// </summary>
        GenericMbDataClass altMbData = new GenericMbDataClass();
        Port port2;
        /// <summary>
        /// port3 stays null unless the device has isG3 set, so CheckPort uses a null-conditional
        /// check on it.
        /// </summary>
        Port port3;

        /// <summary>
        /// Zero-based slot index, one less than the selected channel number.
        /// </summary>
        int selSlotIndex;
        /// <summary>
        /// Items for cmbParameterSize on word registers. Their order must match the index-to-Size
        /// mapping in cmbIndiciesFromRegisterType and cmbParameterSize_ValueChanged.
        /// </summary>
        readonly string[] registerSizes = new string[]{"16 bit Integer", "32 bit Integer (MSW LSW)", "32 bit Integer (LSW MSW)",
                                "32 bit Float", "32 bit Swapped Float" };
        /// <summary>
        /// Register type list used when coil and status registers are not enabled.
        /// </summary>
        readonly string[] registerTypes = new string[] { "Input Register", "Holding Register" };
        readonly string[] extendedTypes = new string[] { "Coil Register", "Status Register", "Input Register", "Holding Register" };

        /// <summary>
        /// Starts on channel "1". Each later tabImage ternary can override the one before it, so a
        /// custom-macro device always gets the Modbus tab, even if isG3 or the bridge flag is set.
        /// </summary>
        public GenModbus_MessagesUC(System.Windows.Forms.Panel contentPanel)
        {
            InitializeComponent();

            Parent = contentPanel;

            selChannel = "1";
            loadingText = Solnonix.device.isCustomMacroGenericModbus ? "Modbus" : "Ports";
            applyImage = "btn_Apply_Ports.png";
            tabImage = Solnonix.device.isNimbusIoTBridge ? "tab_RS485.png" : "tab_SerialPort.png";
            tabImage = Solnonix.device.isG3 ? "tab_Ports.png" : tabImage;
            tabImage = Solnonix.device.isCustomMacroGenericModbus ? "tab_Modbus.png" : tabImage;
            footerColor = UI.ColorTheme.ConfigColors.clrApplyFooter_Ports;
            applyTextColor = UI.ColorTheme.ConfigColors.clrApplyText_Ports;
        }

        /// <summary>
        /// LoadChannel must run before SetupPanels, because SetupPanels reads multiPortEnabled,
        /// altMbData.Type and the cmbPort selection that LoadChannel sets. The error status is read
        /// for the one-based channel, which is selSlotIndex + 1.
        /// </summary>
        public override bool LoadUI(ref string err)
        {
            loadSuccess = LoadChannel(selChannel);
            SetupPanels();
            UpdateErrorStatus(selSlotIndex + 1);
            CustomizeHTML();
            return loadSuccess;
        }

        /// <summary>
        /// Re-reads the current channel without rebuilding the panel layout or the help page.
        /// </summary>
        public bool ReloadChannel()
        {
            return LoadChannel(selChannel);
        }

        /// <summary>
        /// Loads a channel given as a one-based number string. It returns false if reading the
        /// slot, an aux channel or a secondary channel fails, and returns true at once, changing
        /// nothing, on devices that are not custom macros. The order of steps matters: the
        /// secondary scan sets the budget before it is shown, the per-slot offsets are computed
        /// before DisplayRegisterInfo uses them, and the start-address spinner is set up before its
        /// value is used as row addresses.
        /// </summary>
        public bool LoadChannel(string channel)
        {
            Logging.LogToFile(" Load Modbus Message " + channel);
            /* this applies to custom macro */
            if (!Solnonix.device.isCustomMacroGenericModbus) return true;
            selChannel = channel;
            int channelAsInt = GetSelectedChannelAsInt();
            selSlotIndex = channelAsInt - 1;

            mbData = Solnonix.device.listMBData[selSlotIndex];

            // Simulation mode fills in made-up values. Otherwise a failed device read stops the
            // load before any control is touched.
            if (Solnonix.isSimMode)
                mbData.AssignSimulationValues();
            else
            {
                if (!mbData.ReadAllProperties()) return false;
            }

            // Creates the deviceAlt entry for this channel if none exists, so altMbData is never
            // missing for a loaded channel.
            int altIndex = Solnonix.deviceAlt.GetAltIndexOfMb_AddIfItDoesntExist(selChannel, Solnonix.device);
            altMbData = Solnonix.deviceAlt.listMBData[altIndex];

            // Multiple ports need a custom macro for which IsCustomMacroAtLeast(4, 3) holds. Coil
            // and status support also needs the firmware flag.
            multiPortEnabled = Solnonix.device.isCustomMacroGenericModbus && Solnonix.device.IsCustomMacroAtLeast(4, 3);
            coilStatusEnabled = Solnonix.device.isFwAtLeast_3_4_21 && multiPortEnabled;

            // Replaces the designer's port items. "Serial Port" is always present and "Display
            // Port" is added only when isG3 is set, so the list has one or two entries.
            cmbPort.Items.Clear();
            cmbPort.Items.Add("Serial Port");
            if(Solnonix.device.isG3) cmbPort.Items.Add("Display Port");
            port2 = Solnonix.device.GetPortUsingNum(2);
            port3 = Solnonix.device.isG3? Solnonix.device.GetPortUsingNum(3): null;
            cmbPort.Enabled = coilStatusEnabled;

            cmbRegisterType.Items.Clear();
            cmbRegisterType.Items.AddRange(coilStatusEnabled ? extendedTypes : registerTypes);

            // The size list is chosen from the edited type. Bit registers offer only "Bit", and
            // word registers offer the five registerSizes.
            cmbParameterSize.Items.Clear();
            switch (altMbData.Type)
            {
                case coilRegister:
                case statusRegister:
                    cmbParameterSize.Items.Add("Bit");
                    break;
                default:
                    cmbParameterSize.Items.AddRange(registerSizes);
                    break;
            }

            pbSlotNum.Visible = true;
            // Loads the slot number badge from a file named title_<n>.png. Image.FromFile throws
            // if that file is missing.
            pbSlotNum.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + "title_" + channelAsInt.ToString() + ".png");

            // The scan must come first, because ProcessNumberOfSlots stops counting at
            // maxFreeChannels.
            InspectSecondaryChannels();
            ProcessNumberOfSlots();

            // Stores the slot's register count as text in currentValue, the same way SaveUI does
            // for altMbData.
            Solnonix.device.listMBData[selSlotIndex].currentValue = mbData.registerCount.value.ToString();
            SetNumberOfRegistersUptoSlots();

            // Sets startAddressValue and the combo selections from altMbData, and
            // RecalcuateStartAddress then sets the spinner range and value from them.
            cmbIndiciesFromRegisterType(selSlotIndex);
            RecalcuateStartAddress();

            // Minimum 0 lets the user set a count of zero, which SaveUI handles as deleting this
            // message. Coil and status slots (Type below 2) allow at most one parameter.
            numRegisterCount.Minimum = 0;
            numRegisterCount.Maximum = mbData.Type < 2 ? 1 : 16;

            lblConfigRegCapacity.Text = "/" + maxFreeChannels.ToString();

            // Stored values outside the spinner's range are ignored, and the spinner keeps its
            // previous value.
            if (UIHelper.IsValueWithinNumaricUpDownRange(numRegisterCount, (decimal)mbData.registerCount.value))
                numRegisterCount.Value = (decimal)mbData.registerCount.value;

            if (UIHelper.IsValueWithinNumaricUpDownRange(numStationAddress, (decimal)mbData.stationAddress.value))
                numStationAddress.Value = (decimal)mbData.stationAddress.value;

            if (!DisplayRegisterInfo(selSlotIndex)) return false;
            return true;
        }
        
        /// <summary>
        /// A count of zero deletes this message by shifting later slots up. Any other count writes
        /// the edited settings into altMbData. Returning true when the user declines the
        /// confirmation prompt skips the station, start address and count writes at the end.
        /// </summary>
        public override bool SaveUI(ref string err)
        {
            int channelAsInt = GetSelectedChannelAsInt();
            if ((ushort)numRegisterCount.Value == 0)
            {
                // channelAsInt is one-based, so listMBData[channelAsInt] is the next slot. The
                // notice appears only when that slot holds registers.
                if(channelAsInt < 16 && Solnonix.device.listMBData[channelAsInt].registerCount.value != 0)
                {
                    MyMessageBox.Show("Current Message will be erased and next Message will shift up." + Environment.NewLine +
                        "Check Cloud Transfer for potential conflicts.", MyMessageBox.Icons.INFORMATION, MyMessageBox.Buttons.OK, false);
                }
                // Shift-up: the deviceAlt entry for channel i takes the device values of slot
                // index i, which is channel i+1. For example, deleting channel 3 copies channel 4
                // into 3, channel 5 into 4 and so on, and channel 16 is reset to count 0, start
                // address 1 and station 1, with its type unchanged.
                for (int i = channelAsInt; i <= 16; i++)
                {
                    int altIndex = Solnonix.deviceAlt.GetAltIndexOfMb_AddIfItDoesntExist(i.ToString(), Solnonix.device);
                    GenericMbDataClass data = Solnonix.deviceAlt.listMBData[altIndex];
                    data.registerCount.value = i<16 ? Solnonix.device.listMBData[i].registerCount.value : (ushort)0;
                    data.registerType.value = i<16 ? Solnonix.device.listMBData[i].registerType.value : data.registerType.value;
                    data.startAddress.value = i < 16 ? Solnonix.device.listMBData[i].startAddress.value : (ushort)1;
                    data.stationAddress.value = i < 16 ? Solnonix.device.listMBData[i].stationAddress.value : (ushort)1;
                    data.currentValue = data.registerCount.value.ToString();
                }
            }
            else
            {
                // vconfigMatch is true when the stored and edited types are in the same family,
                // bit (coil or status) or word (input or holding). Row destinations are only
                // written back then, because the row panels were built for the stored family.
                bool vconfigMatch = false;
                switch (mbData.Type)
                {
                    case coilRegister:
                    case statusRegister:
                        vconfigMatch = (altMbData.Type == coilRegister) || (altMbData.Type == statusRegister);
                        break;
                    case inputRegister:
                    case holdingRegister:
                        vconfigMatch = (altMbData.Type == inputRegister) || (altMbData.Type == holdingRegister);
                        break;
                }
                // checks to see if any anlog message is configured on an input that has changed to digital
                foreach (SecondaryDataClass sd in Solnonix.device.listSecData)
                {
                    int altAddr = Solnonix.deviceAlt.GetAltIndexOfSecondary_AddIfItDoesntExist(sd.channel, Solnonix.device);
                    SecondaryDataClass ANalt = Solnonix.deviceAlt.listSecData[altAddr];
                    ANalt.type = (decimal)sd.channelAsInt <= numRegisterCount.Value + secondaryInUse ? sd.type : IMtype.OFF;
                }
                if (destinationChanged & vconfigMatch)
                {
                    int registerCt = altMbData.registerCount.value;
                    // Number of word registers used by the slots before this one. It decides where
                    // this slot's rows start among the aux channels and secondary channels.
                    int oldCount = (Solnonix.device.listMBData)[GetSelectedChannelAsInt() - 1].numberOfHoldingInputRegistersUptoThisSlot;
                    for (int registerBit = 0; registerBit < numRegisterCount.Value; registerBit++)
                    {
                        switch (altMbData.Type)
                        {
                            case coilRegister:
                            case statusRegister:
                                // Row panels are found by the name BuildModbusMessageTable gives
                                // them, modbusMessagePanel_<row index>.
                                PanelCoilStatus mbPanelc = (PanelCoilStatus)(modbusMessagesPanel.Controls["modbusMessagePanel_" + registerBit.ToString()]);
                                // Destinations 2 and 4 need no confirmation. Any other destination
                                // asks the user first whether the control may be disabled, but
                                // only when the bit title is shown and a bit register type (combo
                                // index below 2) is selected.
                                switch(mbPanelc.Destination)
                                {
                                    case 2:
                                    case 4:
                                        break;
                                    default:
                                        if(pnlBitTitle.Visible && cmbRegisterType.SelectedIndex < 2)
                                        {
                                            bool vAbort = MyMessageBox.Show("Using Modbus to control this output requires the control to be disabled." +
                                                Environment.NewLine + "Do you want to do this?", MyMessageBox.Icons.EXCLAMATION,
                                                MyMessageBox.Buttons.YES_NO, false) == DialogResult.No;
                                            if (vAbort) return true;
                                        }                                        
                                    break;
                                }
                                // The row's destination and index are copied into altMbData, and
                                // the switch below then sets or clears that index's bit in the
                                // mask for the destination type, using the row's SendToCloud flag.
                                altMbData.bitModeDestination.value = mbPanelc.Destination;
                                altMbData.bitModeIndex.value = mbPanelc.DestinationIndex;
                                int index = 0;
                                
                                switch(altMbData.bitModeDestination.value)
                                {
                                    // Relay indexes 1 to 4 map to relays A to D, and any other
                                    // index maps to A. The relay's dataSource is set to 0 and
                                    // marked forceWrite.
                                    case 1:  // relay
                                        string value = "A";
                                        switch(altMbData.bitModeIndex.value)
                                        {
                                            case 1:
                                                value = "A";
                                                break;
                                            case 2:
                                                value = "B";
                                                break;
                                            case 3:
                                                value = "C";
                                                break;
                                            case 4:
                                                value = "D";
                                                break;
                                        }
                                        Helper.SetOrClearBit(mbPanelc.SendToCloud, (int)altMbData.bitModeIndex.value, ref altMbData.relayMask.value);
                                        index = Solnonix.deviceAlt.GetIndexOfRelay_AddIfItDoesntExist(value, Solnonix.device);
                                        RelayDataClass relay = Solnonix.deviceAlt.listRelayData[index];
                                        relay.dataSource.value = 0;
                                        relay.dataSource.forceWrite = true;
                                        break;
                                    case 2: // Digital Output
                                        Helper.SetOrClearBit(mbPanelc.SendToCloud, (int)altMbData.bitModeIndex.value, ref altMbData.dioMask.value);
                                        break;
                                    // Setpoint channels are named one-based, so index 0 addresses
                                    // setpoint "1". That setpoint's dataSource is likewise set to
                                    // 0 and marked forceWrite.
                                    case 3:  // Set Point
                                        Helper.SetOrClearBit(mbPanelc.SendToCloud, (int)altMbData.bitModeIndex.value, ref altMbData.alarmMask.value);
                                        string value1 = (altMbData.bitModeIndex.value + 1).ToString();
                                        index = Solnonix.deviceAlt.GetIndexOfSP_AddIfItDoesntExist(value1, Solnonix.device);
                                        SPDataClass sp = Solnonix.deviceAlt.listSPdata[index];
                                        sp.dataSource.value = 0;
                                        sp.dataSource.forceWrite = true;
                                        break;
                                    case 4: // GPF
                                        Helper.SetOrClearBit(mbPanelc.SendToCloud, (int)altMbData.bitModeIndex.value, ref altMbData.gpfMask.value);
                                        break;
                                }
                                break;
                            case inputRegister:
                            case holdingRegister:
                                PanelHoldingInput mbPanel = (PanelHoldingInput)(modbusMessagesPanel.Controls["modbusMessagePanel_" + registerBit.ToString()]);
                                // The first 16 word registers across all slots map to aux channels
                                // 1 to 16, and later ones map to secondary channels. For example,
                                // with oldCount 14, rows 0 and 1 go to aux 15 and 16, and row 2
                                // goes to secondary 14 - 15 + 2 + secondaryInUse, which is
                                // secondary 1 when no secondaries are in use.
                                if (oldCount + registerBit < 16)
                                {
                                    int auxAddress = Solnonix.deviceAlt.GetAltIndexOfAux_AddIfItDoesntExist((oldCount + registerBit + 1).ToString(), Solnonix.device);
                                    AuxDataClass auxData = Solnonix.deviceAlt.listAuxData[auxAddress];
                                    auxData.name.value = mbPanel.Destinatation;
                                    auxData.engUnits.value = mbPanel.Units;
                                    auxData.decimalPlaces = mbPanel.DecimalPlaces;
                                }
                                else
                                {
                                    int secAdd = oldCount - 15 + registerBit + secondaryInUse;
                                    int secAddress = Solnonix.deviceAlt.GetAltIndexOfSecondary_AddIfItDoesntExist(secAdd.ToString(), Solnonix.device);
                                    SecondaryDataClass secData = Solnonix.deviceAlt.listSecData[secAddress];
                                    secData.name.value = mbPanel.Destinatation;
                                    secData.engUnits.value = mbPanel.Units;
                                    secData.decimalPlaces = mbPanel.DecimalPlaces;
                                    // Marks the secondary channel as pseudo so that it holds the
                                    // Modbus value.
                                    secData.type = IMtype.PSEUDO;
                                }
                                break;
                        }
                    }
                    destinationChanged = false;
                }
                // The spinner shows the address in the chosen address mode.
                // StartAddressFromcmbIndicies converts it back to the stored one-based register
                // number.
                altMbData.stationAddress.value = (ushort)numStationAddress.Value;
                altMbData.startAddress.value = StartAddressFromcmbIndicies();
                altMbData.currentValue = numRegisterCount.Value.ToString();
                altMbData.registerCount.value = (ushort)numRegisterCount.Value;
            }
            // The total is recounted from device.listMBData, not from the deviceAlt edits.
            ProcessNumberOfSlots();
            return true;
        }

        /// <summary>
        /// Places the panels top to bottom in list order, sharing one running offset passed by ref,
        /// and then hides each panel of panelList that is not in visiblePanels. Only one of the two
        /// column title panels is shown: pnlBitTitle for coil and status, pnlStandardTitle for the
        /// other types.
        /// </summary>
        public void SetupPanels()
        {
            int offset = 45;
            int xLoc = 0;
            int indent = 57;
            int channel = GetSelectedChannelAsInt() > 0 ? GetSelectedChannelAsInt() : 1;
            List<Panel> panelList = new List<Panel>() {
                pnlModbusConfigTitle, pnlPortSelection, pnlConfigModbus, pnlRegisterStartAddress,
                modbusMessagesPanel, pnlStandardTitle, pnlBitTitle, pnlLastError
            };
            List<Panel> visiblePanels = new List<Panel>()
            {
                pnlModbusConfigTitle, pnlPortSelection, pnlConfigModbus
            };
            pnlPortSelection.Enabled = multiPortEnabled;
            // Combo index 2 means the TCP port, which shows the IP address combo in place of the
            // numeric station address.
            numStationAddress.Visible = cmbPort.SelectedIndex != 2;
            cmbStationIPAddress.Visible = cmbPort.SelectedIndex == 2;
            // The first channel can't be deleted, so its Delete button is hidden.
            pnlDelete.Visible = selChannel != "1";
            visiblePanels.Add(pnlRegisterStartAddress);
            switch (altMbData.Type)
            {
                case coilRegister:
                case statusRegister:
                    visiblePanels.Add(pnlLastError);
                    visiblePanels.Add(pnlBitTitle);
                    visiblePanels.Add(modbusMessagesPanel);
                    break;
                default:
                    visiblePanels.Add(pnlLastError);
                    visiblePanels.Add(pnlStandardTitle);
                    visiblePanels.Add(modbusMessagesPanel);
                    break;
            }
            for (int i = 0; i < visiblePanels.Count; i++)
            {
                if (visiblePanels.Count == 5 && i == 4)
                    UIHelper.AddPanelToUI_Vertical(visiblePanels[i], indent + 3, xLoc, ref offset);
                else
                    UIHelper.AddPanelToUI_Vertical(visiblePanels[i], indent, xLoc, ref offset);
            }
            for (int i = 0; i < panelList.Count; i++)
            {
                bool visible = false;
                for (int j = 0; j < visiblePanels.Count; j++)
                {
                    if (visiblePanels[j] == panelList[i])
                    {
                        visible = true;
                        break;
                    }
                }
                panelList[i].Visible = visible;
            }
        }

        /// <summary>
        /// Hides the help sections for general port, application and macro settings, and shows the
        /// modbus-master sections that the Clicked handlers below scroll to.
        /// </summary>
        public override void CustomizeHTML()
        {
            MainUC mUC = (MainUC)Parent.Parent;
            Port p2 = Solnonix.device.GetPortUsingNum(2);
            bool masterMode = p2.mode == Port.Mode.MB_RTU_MASTER;
            ToggleDivVis("modbus-mode", false);
            ToggleDivVis(id_modbusSetting, false);
            ToggleDivVis(id_msgTimeOut, false);
            ToggleDivVis(id_pollingRate, false);
            ToggleDivVis(id_slaveAddress, false);
            ToggleDivVis("manage-applications", false);
            ToggleDivVis("modbus-master-application", false);
            ToggleDivVis("modbus-master-application-loaded", false);
            ToggleDivVis("iaq-sensor-application", false);
            ToggleDivVis("custom-macro", false);
            ToggleDivVis("modbus-master-station-address", true);
            ToggleDivVis("modbus-master-register-type", true);
            ToggleDivVis("modbus-master-start-address", true);
            ToggleDivVis("modbus-master-parameter-size", true);
            ToggleDivVis("modbus-master-number-of-parameters", true);
            ToggleDivVis("modbus-master-message-status", true);
            ToggleDivVis("modbus-master-table", true);

        }

        /// <summary>
        /// Resets the budget on every call, so loading again does not subtract twice. Each
        /// secondary whose type is not OFF, PULSE or MODBUS uses one of the 30 registers. For
        /// example, 4 such secondaries give maxFreeChannels 26 and secondaryInUse 4. Secondaries of
        /// the three free types are read once if they have not been read, and a failed read only
        /// ends that case of the switch.
        /// </summary>
        private void InspectSecondaryChannels()
        {
            maxFreeChannels = 30;
            secondaryInUse = 0; //start at B1

            foreach (SecondaryDataClass secAtBworB in Solnonix.device.listSecData)
            {
                switch (secAtBworB.type)
                {
                    case IMtype.OFF:
                    case IMtype.PULSE:
                    case IMtype.MODBUS:
                        if (!secAtBworB.hasBeenRead)
                            if (!secAtBworB.ReadSecondary()) break;
                        break;
                    default:
                        maxFreeChannels--;
                        secondaryInUse++;
                        break;
                }
            }
        }

        /// <summary>
        /// Events raised while controls are filled during a load are ignored, so only user edits
        /// reach ValueChanged.
        /// </summary>
        private void ValueChangedMouse(System.Object sender, System.EventArgs e)
        {
            if (isLoading) return;
            ValueChanged();
        }

        private void ValueChangedKey(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (isLoading) return;
            ValueChanged();
        }

        /// <summary>
        /// Prefix sums over the 16 slots, kept separately for bit (types 0 and 1) and word
        /// registers, so each slot knows how many of each kind come before it. For example, with
        /// slot 0 holding 3 registers, slot 1 coil 1 and slot 2 input 2, slot 3 gets 5 word
        /// registers and 1 bit register before it. The local list hides the mbData field.
        /// </summary>
        private void SetNumberOfRegistersUptoSlots()
        {
            List<GenericMbDataClass> mbData = Solnonix.device.listMBData;

            /* Determine the number of registers taken up by slots */
            mbData[0].numberOfHoldingInputRegistersUptoThisSlot = 0;
            mbData[0].numberOfCoilStatusRegistersUptothisSlot = 0;
            for (int i = 1; i < 16; i++)
            {
                mbData[i].numberOfCoilStatusRegistersUptothisSlot = mbData[i - 1].numberOfCoilStatusRegistersUptothisSlot;
                mbData[i].numberOfHoldingInputRegistersUptoThisSlot = mbData[i - 1].numberOfHoldingInputRegistersUptoThisSlot;
                switch (mbData[i - 1].Type)
                {
                    case 0:
                    case 1:
                        mbData[i].numberOfCoilStatusRegistersUptothisSlot += mbData[i - 1].registerCount.value;
                        break;
                    default:
                        mbData[i].numberOfHoldingInputRegistersUptoThisSlot += mbData[i - 1].registerCount.value;
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the error flag for a one-based channel through a new GenericMbDataClass instance,
        /// so the slot data is not touched. The label is repainted at once.
        /// </summary>
        public void UpdateErrorStatus(int channel)
        {
            GenericMbDataClass dummy = new GenericMbDataClass();
            dummy.ReadErrorFlag(channel);
            lblLastErrorValue.Text = dummy.ErrorStatus;
            Helper.InvalidateAndRefreshControl(lblLastErrorValue);
        }

        /// <summary>
        /// Adds up the slot counts and stops once the total reaches the budget, so the label can
        /// show a number above it. For example, counts 10, 12 and 9 with a budget of 30 stop at 31.
        /// </summary>
        private void ProcessNumberOfSlots()
        {
            int regsUpToThisSlot = 0;

            for (int i = 0; i < 16; i++)
            {
                regsUpToThisSlot += Solnonix.device.listMBData[i].registerCount.value;
                if (regsUpToThisSlot >= maxFreeChannels) break;
            }
            lblConfiguredRegs.Text = regsUpToThisSlot.ToString();
        }

        /// <summary>
        /// This function returns the start address from the selected indicies
        /// </summary>
        private ushort StartAddressFromcmbIndicies()
        {
            // Converts the spinner value into a one-based register number by removing the address
            // mode's type prefix or adding one for zero-based mode. For example, a holding
            // register gives 40010 to 10 in 5-digit mode, 400010 to 10 in 6-digit mode, and 9 to
            // 10 zero-based. Coil addresses have no prefix. Input registers are handled after the
            // switch, with a prefix of 30000 or 300000. A mode outside 0 to 3 is handled like
            // 5-digit.
            switch (altMbData.Type)
            {
                case coilRegister:
                    switch (altMbData.Mode)
                    {
                        case addr5Digit:
                        case addr6Digit:
                        case onesBased:
                            return (ushort)numRegStartAddress.Value;
                        case zeroBased:
                            return (ushort)(numRegStartAddress.Value + 1);
                    }
                    return (ushort)numRegStartAddress.Value;
                case statusRegister:
                    switch (altMbData.Mode)
                    {
                        case addr5Digit:
                            return (ushort)(numRegStartAddress.Value - 10000);
                        case addr6Digit:
                            return (ushort)(numRegStartAddress.Value - 100000);
                        case onesBased:
                            return (ushort)numRegStartAddress.Value;
                        case zeroBased:
                            return (ushort)(numRegStartAddress.Value + 1);
                    }
                    return (ushort)(numRegStartAddress.Value - 10000);
                case holdingRegister:
                    switch (altMbData.Mode)
                    {
                        case addr5Digit:
                            return (ushort)(numRegStartAddress.Value - 40000);
                        case addr6Digit:
                            return (ushort)(numRegStartAddress.Value - 400000);
                        case onesBased:
                            return (ushort)numRegStartAddress.Value;
                        case zeroBased:
                            return (ushort)(numRegStartAddress.Value + 1);
                    }
                    return (ushort)(numRegStartAddress.Value - 40000);
            }
            switch (altMbData.Mode)
            {
                case addr5Digit:
                    return (ushort)(numRegStartAddress.Value - 30000);
                case addr6Digit:
                    return (ushort)(numRegStartAddress.Value - 300000);
                case onesBased:
                    return (ushort)numRegStartAddress.Value;
                case zeroBased:
                    return (ushort)(numRegStartAddress.Value + 1);
            }
            return (ushort)(numRegStartAddress.Value - 30000);
        }

        private void RecalcuateStartAddress()
        {
            // The inverse of StartAddressFromcmbIndicies. It sets Minimum and Maximum before
            // Value, because a NumericUpDown throws ArgumentOutOfRangeException when Value falls
            // outside its range. For example, a stored holding address of 10 shows as 40010 in
            // 5-digit mode, 400010 in 6-digit mode and 9 zero-based.
            switch (altMbData.Mode)
            {
                case addr5Digit:
                    // 5-digit mode only fits addresses 1 to 9999. Any other stored address leaves
                    // the spinner unchanged.
                    if (startAddressValue > 0 && startAddressValue <= 9999)
                    {
                        switch (altMbData.Type)
                        {
                            case inputRegister:
                                numRegStartAddress.Minimum = 30001;
                                numRegStartAddress.Maximum = 39999;
                                numRegStartAddress.Value = startAddressValue + 30000;
                                break;
                            case holdingRegister:
                                numRegStartAddress.Minimum = 40001;
                                numRegStartAddress.Maximum = 49999;
                                numRegStartAddress.Value = startAddressValue + 40000;
                                break;
                            case coilRegister:
                                numRegStartAddress.Minimum = 1;
                                numRegStartAddress.Maximum = 9999;
                                numRegStartAddress.Value = startAddressValue;
                                break;
                            case statusRegister:
                                numRegStartAddress.Minimum = 10001;
                                numRegStartAddress.Maximum = 19999;
                                numRegStartAddress.Value = startAddressValue + 10000;
                                break;
                        }
                    }
                    break;
                case addr6Digit:
                    switch (altMbData.Type)
                    {
                        case coilRegister:
                            numRegStartAddress.Minimum = 1;
                            numRegStartAddress.Maximum = 65535;
                            numRegStartAddress.Value = startAddressValue;
                            break;
                        case statusRegister:
                            numRegStartAddress.Minimum = 100001;
                            numRegStartAddress.Maximum = 165535;
                            numRegStartAddress.Value = startAddressValue + 100000;
                            break;
                        case inputRegister:
                            numRegStartAddress.Minimum = 300001;
                            numRegStartAddress.Maximum = 365536;
                            numRegStartAddress.Value = startAddressValue + 300000;
                            break;
                        case holdingRegister:
                            numRegStartAddress.Minimum = 400001;
                            numRegStartAddress.Maximum = 465536;
                            numRegStartAddress.Value = startAddressValue + 400000;
                            break;
                    }
                    break;
                case onesBased:
                    numRegStartAddress.Minimum = 1;
                    numRegStartAddress.Maximum = 65535;
                    numRegStartAddress.Value = startAddressValue;
                    break;
                case zeroBased:
                    numRegStartAddress.Minimum = 0;
                    numRegStartAddress.Maximum = 65535;
                    numRegStartAddress.Value = startAddressValue - 1;
                    break;
            }
        }

        /// <summary>
        /// Takes the start address from the device slot, treating 0 as 1, and selects the port,
        /// mode, type and size combos from the codes in altMbData. Setting SelectedIndex raises
        /// each combo's SelectedIndexChanged handler, and the handlers that check isLoading return
        /// early during a load.
        /// </summary>
        private void cmbIndiciesFromRegisterType(int slotIndex)
        {
            GenericMbDataClass mbData1 = Solnonix.device.listMBData[slotIndex];
            startAddressValue = mbData1.startAddress.value != 0 ? mbData1.startAddress.value : 1;
            switch (altMbData.Port)
            {
                case modbusPort2:
                    cmbPort.SelectedIndex = 0;
                    break;
                case modbusPort3:
                    // A code with no matching port entry sets SelectedIndex to -1, which clears
                    // the selection.
                    cmbPort.SelectedIndex = cmbPort.Items.Count > 1 ? 1 : -1;
                    break;
                case modbusTCP:
                    cmbPort.SelectedIndex = cmbPort.Items.Count > 2 ? 2 : -1;
                    break;
            }
            switch (altMbData.Mode)
            {
                case addr5Digit:
                    cmbAddressMode.SelectedIndex = 0;
                    break;
                case addr6Digit:
                    cmbAddressMode.SelectedIndex = 1;
                    break;
                case onesBased:
                    cmbAddressMode.SelectedIndex = 2;
                    break;
                case zeroBased:
                    cmbAddressMode.SelectedIndex = 3;
                    break;
            }
            switch (altMbData.Type)
            {
                case coilRegister:
                    cmbRegisterType.SelectedIndex = 0;
                    break;
                case statusRegister:
                    cmbRegisterType.SelectedIndex = 1;
                    break;
                case inputRegister:
                    // Without coil and status support the type list has only input and holding, so
                    // those map to indices 0 and 1.
                    cmbRegisterType.SelectedIndex = coilStatusEnabled ? 2 : 0;
                    break;
                case holdingRegister:
                    cmbRegisterType.SelectedIndex = coilStatusEnabled ? 3 : 1;
                    break;
            }
            switch (altMbData.Size)
            {
                // Entry 0 is "Bit" in the bit list and "16 bit Integer" in the word list, so
                // undefined, bit and 16-bit sizes all select it.
                case undefined:
                case bitSize:
                case shortSize:
                    cmbParameterSize.SelectedIndex = 0; //  Bit or 16 bit Integer
                    break;
                case longSize:
                    cmbParameterSize.SelectedIndex = 1;
                    break;
                case longSwapped:
                    cmbParameterSize.SelectedIndex = 2;
                    break;
                case floatSize:
                    cmbParameterSize.SelectedIndex = 3;
                    break;
                case floatSwapped:
                    cmbParameterSize.SelectedIndex = 4;
                    break;
            }
            mbData1.rawRegisterAddress = numRegStartAddress.Value;
        }

        /// <summary>
        /// Builds the model rows for a slot and hands them to BuildModbusMessageTable. Word rows
        /// read their names, units and decimals from the aux or secondary channel each row maps to,
        /// reading a channel from the device if it has not been read. It returns false when such a
        /// read fails, and leaves the table as it was.
        /// </summary>
        private bool DisplayRegisterInfo(int selectedSlotIndex)
        {
            modbusMessageList.Clear();
            GenericMbDataClass mbData = Solnonix.device.listMBData[selectedSlotIndex];
            // Registers whose type code has a low nibble of 4 or more take two addresses per
            // value. For example, with a start of 40010 and a step of 2, the rows show 40010,
            // 40012 and 40014.
            int regMult = (mbData.registerType.value & 0x0f) < 4 ? 1 : 2;
            int offsetHolding = mbData.numberOfHoldingInputRegistersUptoThisSlot;
            int offsetCoil = mbData.numberOfCoilStatusRegistersUptothisSlot;

            switch (mbData.Type)
            {
                case coilRegister:
                case statusRegister:
                    // Bit rows use the stored count and raw address. Every row gets the same
                    // destination and index from the slot.
                    for (int count = 0; count < mbData.registerCount.value; count++)
                    {
                        decimal registerAddress = mbData.rawRegisterAddress + count * regMult;
                        ushort destination = this.mbData.bitModeDestination.value;
                        ushort index = mbData.bitModeIndex.value;

                        switch (this.mbData.Type)
                        {
                            case coilRegister:
                                modbusMessageList.Add(new ModbusCoil(registerAddress, destination, index));
                                break;
                            case statusRegister:
                                modbusMessageList.Add(new ModbusStatus(registerAddress, destination, index));
                                break;
                        }
                    }
                    break;
                default:
                    // offset counts the secondaries already used by other inputs, in the same way
                    // as InspectSecondaryChannels, so it moves the Modbus rows past them, as
                    // SaveUI does with secondaryInUse.
                    int offset = 0;
                    foreach (SecondaryDataClass secData2 in Solnonix.device.listSecData)
                        switch (secData2.type)
                        {
                            case IMtype.OFF:
                            case IMtype.PULSE:
                            case IMtype.MODBUS:
                                break;
                            default:
                                offset++;
                                break;
                        }
                    // Word rows follow the spinner count, not the stored count, so a change to the
                    // count can be previewed before it is saved.
                    for (int i = 0; (decimal)i < numRegisterCount.Value; i++)
                    {
                        string destinatation;
                        string units;
                        ushort decimalPlaces;
                        decimal registerAddress;
                        if (offsetHolding + i < 16)
                        {
                            // Takes the latest aux data from the device and deviceAlt pair, so
                            // names edited but not yet saved are shown.
                            AuxDataClass aData = DataClassHelper.GetMostRecentAuxData((offsetHolding + 1 + i).ToString(), Solnonix.device, Solnonix.deviceAlt);
                            if (!aData.hasBeenRead)
                            {
                                if (Solnonix.isSimMode)
                                    aData.AssignSimulationValues();
                                else
                                {
                                    if (!aData.ReadAux()) return false;
                                }
                            }
                            // A missing name falls back to Aux_<channel>, and missing units fall
                            // back to the channel number.
                            destinatation = aData.name.value == null ? "Aux_" + aData.channelAsInt.ToString() : aData.name.value;
                            units = aData.engUnits.value == null ? aData.channelAsInt.ToString() : aData.engUnits.value;
                            decimalPlaces = (ushort)aData.decimalPlaces;
                            registerAddress = numRegStartAddress.Value + i * regMult;

                        }
                        else
                        {
                            SecondaryDataClass secData = DataClassHelper.GetMostRecentSecondaryData((offsetHolding - 15 + i + offset).ToString(), Solnonix.device, Solnonix.deviceAlt);

                            if (!secData.hasBeenRead)
                            {
                                if (Solnonix.isSimMode)
                                    secData.AssignSimulationValues();
                                else
                                {
                                    if (!secData.ReadSecondary()) return false;
                                }
                            }
                            // A secondary channel that another input type uses gets no row, so the
                            // table can have fewer rows than the count.
                            switch (secData.type)
                            {
                                case IMtype.OFF:
                                case IMtype.PULSE:
                                case IMtype.MODBUS:
                                    break;
                                default:
                                    continue;
                            }
                            destinatation = secData.name.value == null ? "Ch_B" + secData.channelAsInt.ToString() : secData.name.value;
                            units = secData.engUnits.value == null ? secData.channelAsInt.ToString() : secData.engUnits.value;
                            decimalPlaces = (ushort)secData.decimalPlaces;
                            registerAddress = numRegStartAddress.Value + i * regMult;
                        }
                        switch (mbData.Type)
                        {
                            case inputRegister:
                                // The last argument is the one-based word register number across
                                // all slots, for example 4 for the first row when 3 word registers
                                // come before this slot.
                                modbusMessageList.Add(new ModbusInput(registerAddress, destinatation, units, decimalPlaces, (ushort)(offsetHolding + i + 1)));
                                break;
                            case holdingRegister:
                                modbusMessageList.Add(new ModbusHolding(registerAddress, destinatation, units, decimalPlaces, (ushort)(offsetHolding + i + 1)));
                                break;
                        }
                    }
                    break;
            }
            BuildModbusMessageTable(modbusMessageList);
            return true;
        }


        /// <summary>
        /// Rebuilds the row panels. Disposing a control removes it from its parent's Controls, so
        /// the loop runs backward to keep the remaining indices valid. Rows are stacked by height
        /// and named by list index, and SaveUI finds them by that name. Coil and status rows also
        /// get altMbData, so they can show the slot's destination.
        /// </summary>
        private void BuildModbusMessageTable(List<ModbusMessage> modbusMessageList)
        {
            int yLoc = 0;
            for (int c = modbusMessagesPanel.Controls.Count - 1; c >= 0; c--)
                modbusMessagesPanel.Controls[c].Dispose();
            modbusMessagesPanel.Controls.Clear();

            for (int i = 0; i < modbusMessageList.Count; i++)
            {
                ModbusMessage message = modbusMessageList[i];
                ModbusMessageBasePanel mbPanel;

                switch (message.type)
                {
                    case messageType.ModbusCoil:
                    case messageType.ModbusStatus:
                        mbPanel = new PanelCoilStatus(message, altMbData);
                        mbPanel.Parent = this;
                        mbPanel.Name = "modbusMessagePanel_" + i.ToString();
                        mbPanel.Location = new Point(0, yLoc);
                        yLoc += mbPanel.Height;
                        mbPanel.OnContentChanged += new ModbusMessageBasePanel.OnContentChangedHandler(ContentsChanged);
                        modbusMessagesPanel.Controls.Add(mbPanel);
                        break;
                    case messageType.ModbusInput:
                    case messageType.ModbusHolding:
                        mbPanel = new PanelHoldingInput(message);
                        mbPanel.Parent = this;
                        mbPanel.Name = "modbusMessagePanel_" + i.ToString();
                        mbPanel.Location = new Point(0, yLoc);
                        yLoc += mbPanel.Height;
                        mbPanel.OnContentChanged += new ModbusMessageBasePanel.OnContentChangedHandler(ContentsChanged);
                        modbusMessagesPanel.Controls.Add(mbPanel);
                        break;
                }
            }
        }

        /// <summary>
        /// Sets destinationChanged after a row edit, so SaveUI writes the row destinations, names,
        /// units and masks.
        /// </summary>
        private void ContentsChanged()
        {
            if (isLoading) return;
            ValueChanged();
            destinationChanged = true;
        }

        /// <summary>
        /// Recounts the registers using this slot's new spinner value. If the total goes over the
        /// budget, the user is warned, the spinner is reduced by the excess, and the count in
        /// deviceAlt is set to zero for each slot after the one that overflowed. For example, with
        /// a budget of 30, counts 10, 16 (this slot) and 8 give a total of 34 at slot 2, so the
        /// spinner drops to 12 and slots 3 to 15 are set to zero. The reducing assignment raises
        /// ValueChanged again, so the handler runs a second time with the reduced value. Key-up
        /// events also reach this handler.
        /// </summary>
        private void numRegisterCount_ValueChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            int startChannel = 16;
            int chAsInt = GetSelectedChannelAsInt() - 1;
            int regsUpToThisSlot = 0;
            for (int i = 0; i < 16; i++)
            {
                regsUpToThisSlot += i == chAsInt ? (int)numRegisterCount.Value : Solnonix.device.listMBData[i].registerCount.value;
                if (regsUpToThisSlot > maxFreeChannels)
                {

                    MyMessageBox.Show("The maximum number of messages exeeded. ", MyMessageBox.Icons.EXCLAMATION,
                        MyMessageBox.Buttons.OK, false);
                    numRegisterCount.Value -= regsUpToThisSlot - maxFreeChannels;
                    startChannel = i;
                    break;
                }
            }
            if (startChannel < 16 || regsUpToThisSlot <= maxFreeChannels)
            {
                // With no overflow, startChannel stays at 16 and this loop does not run.
                for (int i = startChannel + 1; i < 16; i++)
                {
                    int index = Solnonix.deviceAlt.GetAltIndexOfMb_AddIfItDoesntExist((i + 1).ToString(), Solnonix.device);
                    GenericMbDataClass data = Solnonix.deviceAlt.listMBData[index];
                    data.registerCount.value = 0;
                }
                DisplayRegisterInfo(chAsInt);
                ValueChanged();
            }
        }

        /// <summary>
        /// CheckPort runs before the isLoading check, so the port-mode warning can also appear
        /// while a channel loads. SetupPanels runs again to switch between the station number and
        /// the IP address.
        /// </summary>
        private void cmbPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckPort();
            if (isLoading) return;
            switch (cmbPort.SelectedIndex)
            {
                case 0:
                    altMbData.Port = modbusPort2;
                    break;
                case 1:
                    altMbData.Port = modbusPort3;
                    break;
                case 2:
                    altMbData.Port = modbusTCP;
                    break;
            }
            SetupPanels();
            ValueChanged();
        }

        /// <summary>
        /// Warns when the chosen port is not in Modbus RTU master mode. If port3 is null the
        /// null-conditional gives null, which is not equal to MB_RTU_MASTER, so the Display Port
        /// warning appears. Other indices never warn.
        /// </summary>
        private void CheckPort()
        {
            string name = "";
            switch (cmbPort.SelectedIndex)
            {
                case 0:
                    if(port2.mode != Port.Mode.MB_RTU_MASTER) name = "Serial Port";
                    break;
                case 1:
                    if (port3?.mode != Port.Mode.MB_RTU_MASTER) name = "Display Port";
                    break;
            }
            if (name == "") return;
            name = name + " is not in Modbus Master Mode." + Environment.NewLine +
                "Please change Port settings or select a different Port.";
            MyMessageBox.Show(name, MyMessageBox.Icons.EXCLAMATION, false);
        }

        /// <summary>
        /// Stores the new mode and rebuilds the spinner's range and value for it from
        /// startAddressValue.
        /// </summary>
        private void cmbAddressType_Changed(object sender, EventArgs e)
        {
            if (isLoading) return;
            switch (cmbAddressMode.SelectedIndex)
            {
                case 0:
                    altMbData.Mode = addr5Digit;
                    break;
                case 1:
                    altMbData.Mode = addr6Digit;
                    break;
                case 2:
                    altMbData.Mode = onesBased;
                    break;
                case 3:
                    altMbData.Mode = zeroBased;
                    break;
            }
            RecalcuateStartAddress();
            ValueChanged();
        }

        /// <summary>
        /// Keeps the size selection before the list is cleared, because clearing removes the
        /// selection. The kept index is restored when word sizes are shown again. Lowering Maximum
        /// to 1 for bit types also brings a larger count down to 1. The last step calls
        /// ContentsChanged, which marks the destinations as changed as well.
        /// </summary>
        private void cmbRegisterType_ValueChanged(object sender, EventArgs e)
        {
            int selIndex = cmbParameterSize.SelectedIndex;
            switch (cmbRegisterType.SelectedIndex)
            {
                case 0:
                    altMbData.Type = coilStatusEnabled ? coilRegister : inputRegister;
                    break;
                case 1:
                    altMbData.Type = coilStatusEnabled ? statusRegister : holdingRegister;
                    break;
                case 2:
                    altMbData.Type = inputRegister;
                    break;
                case 3:
                    altMbData.Type = holdingRegister;
                    break;
            }
            cmbParameterSize.Items.Clear();
            switch (altMbData.Type)
            {
                case coilRegister:
                case statusRegister:
                    cmbParameterSize.Items.Add("Bit");
                    cmbParameterSize.SelectedIndex = 0;
                    numRegisterCount.Maximum = 1;
                    break;
                default:
                    cmbParameterSize.Items.AddRange(registerSizes);
                    cmbParameterSize.SelectedIndex = selIndex;
                    numRegisterCount.Maximum = 16;
                    break;
            }
            RecalcuateStartAddress();
            ContentsChanged();
        }

        /// <summary>
        /// Entry 0 means a bit size only for coil or status registers when they are enabled, and a
        /// 16-bit integer otherwise. A bit size forces the count to one.
        /// </summary>
        private void cmbParameterSize_ValueChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            bool toggle = coilStatusEnabled && altMbData.Type < inputRegister;
            switch (cmbParameterSize.SelectedIndex)
            {
                case 0:
                    altMbData.Size = toggle ? bitSize : shortSize;
                    break;
                case 1:
                    altMbData.Size = longSize;
                    break;
                case 2:
                    altMbData.Size = longSwapped;
                    break;
                case 3:
                    altMbData.Size = floatSize;
                    break;
                case 4:
                    altMbData.Size = floatSwapped;
                    break;
            }
            if (altMbData.Size == bitSize) numRegisterCount.Value = 1;
            RecalcuateStartAddress();
            ValueChanged();
        }

        private void numRegStartAddress_ValueChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            ValueChanged();
        }

        /// <summary>
        /// Does the same as ContentsChanged, but with the EventHandler signature used by standard
        /// control events.
        /// </summary>
        private void destinationConfigChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            ValueChanged();
            destinationChanged = true;
        }

        /// <summary>
        /// The Clicked handlers scroll the help page to the section that matches the clicked
        /// control.
        /// </summary>
        private void numStationAddress_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect("modbus-master-station-address");
        }

        private void cmbRegisterType_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect("modbus-master-register-type");
        }

        private void numRegisterCount_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect("modbus-master-number-of-parameters");
        }

        private void numRegStartAddress_Click(object sender, EventArgs e)
        {
            ScrollToDivAndSelect("modbus-master-start-address");
        }

        private void lblLastErrorValue_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect("modbus-master-message-status");
        }

        private void pnlConfigTable_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect("modbus-master-table");
        }

        private void cmbPort_Click(object sender, EventArgs e)
        {

        }

        private void GenModbus_MessagesUC_Load(object sender, EventArgs e)
        {

        }

        private void cmbParameterSize_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect("modbus-master-parameter-size");
        }

        private void cmbBitDestination_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            ValueChanged();
        }

        /// <summary>
        /// Setting the count to zero raises numRegisterCount_ValueChanged. SaveUI then treats the
        /// zero count as deleting this message and shifting later messages up.
        /// </summary>
        private void DeleteChannel(object sender, EventArgs e)
        {
            numRegisterCount.Value = 0;
            ValueChanged();
        }

        private void cboxSendToCloud_CheckedChanged(object sender, EventArgs e)
        {
            ValueChanged();
        }
    }
}
