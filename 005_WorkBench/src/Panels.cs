/*
 * Builds the small WinForms rows used by the configuration and live-data screens and by the Modbus
 * mapping editors, and adds a pair of JSON file helpers. ConfigPanel shows one feature's on/off
 * and lock images and reports its state by which image is showing. The live panels derive from
 * BaseLiveDataPanel, which lays out the name label they share. The Modbus message classes carry an
 * address and a type, which PanelHoldingInput and PanelCoilStatus load into editing rows; once
 * loaded, both report edits through the base panel's contentChanged. PanelCoilStatus fills its
 * list from the device's relay, digital-output and setpoint data before selecting an entry, so
 * that the selected position exists.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;

using Define;
using Nim3DeviceUtilities;
using WorkBench.DataClasses;
using System.Drawing;


namespace WorkBench
{
    #region  USERCONTROLS
    public class ConfigPanel : System.Windows.Forms.Panel
    {
        private byte Index;
        
        private System.Windows.Forms.Label Title;
        private System.Windows.Forms.Panel Switch;
        private System.Windows.Forms.Panel Lock;

        /// <summary>
        /// Each panel loads its own image instances, and the state properties below compare by
        /// reference against them, so only these objects may be assigned as backgrounds.
        /// </summary>
        private System.Drawing.Image imgSwitchOn = System.Drawing.Image.FromFile(WorkBench.Solnonix.filePath_Gen + "switch_On.png");
        private System.Drawing.Image imgSwitchOff = System.Drawing.Image.FromFile(WorkBench.Solnonix.filePath_Gen + "switch_Off.png");
        private System.Drawing.Image imgLockOn = System.Drawing.Image.FromFile(WorkBench.Solnonix.filePath_Gen + "lock_On.png");
        private System.Drawing.Image imgLockOff = System.Drawing.Image.FromFile(WorkBench.Solnonix.filePath_Gen + "lock_Off.png");
        
        public delegate void OnContentChangedHandler();
        public event OnContentChangedHandler OnContentChanged;

        private System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
        /// <summary>
        /// The lock state passed to the constructor, kept so HasLockStateChanged can tell whether
        /// the lock was flipped in this panel.
        /// </summary>
        private bool initialLockState;

        public byte BitIndex { get { return Index; } }
        /// <summary>
        /// True while the switch shows this panel's on image; the reference test cannot match an
        /// image from another panel, because each panel loads its own.
        /// </summary>
        public bool FeatureEnabled { get { return Switch.BackgroundImage == imgSwitchOn; } }
        public bool FeatureLocked { get { return Lock.BackgroundImage == imgLockOn; } }

        /// <summary>
        /// True only when the lock now differs from the constructor's value, for example a feature
        /// built unlocked that is then locked by a click.
        /// </summary>
        public bool HasLockStateChanged => (this.initialLockState != this.FeatureLocked);

        public ConfigPanel(string name, Byte index, bool enabled, bool locked)
        {
            Initialize();
            Index = index;
            initialLockState = locked;

            Title = new System.Windows.Forms.Label
            {
                Parent = this,
                Name = "title",
                Text = name,
                Size = new System.Drawing.Size(250, 17),
                Location = new System.Drawing.Point(15, 3),
            };
            Switch = new System.Windows.Forms.Panel
            {
                Parent = this,
                Name = "switch",
                Size = new System.Drawing.Size(50, 23),
                Location = new System.Drawing.Point(267, 3),
            };
            Lock = new System.Windows.Forms.Panel
            {
                Parent = this,
                Name = "lock",
                Size = new System.Drawing.Size(10, 13),
                Location = new System.Drawing.Point(324, 8),
            };

            Switch.BackgroundImage = enabled ? imgSwitchOn : imgSwitchOff;
            Lock.BackgroundImage = locked ? imgLockOn : imgLockOff;
            // The lock panel takes the exact size of whichever image is showing, replacing the
            // 10x13 size set above.
            Lock.Size = Lock.BackgroundImage.Size;

            string lockMessage = locked ? "This feature is LOCKED. A Factory Reset is required to unlock."
                : "Lock is irreversable. Once a feature is Locked a Factory reset is required to unlock.";
            toolTip.SetToolTip(Lock, lockMessage);

            // A locked feature gets no click handlers, so neither its switch nor its lock image
            // can change; the switch only shows the locked tool tip.
            if (locked)
            {
                toolTip.SetToolTip(Switch, lockMessage);
            }
            else
            {
                Switch.Click += new System.EventHandler(enableSwitchClick);
                Lock.Click += new System.EventHandler(lockSwitchClick);
            }
        }
        private void Initialize()
        {
            Width = 600;
            Height = 25;
        }
        /// <summary>
        /// The images are disposed after the base call has disposed the child panels that display
        /// them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                imgSwitchOn.Dispose();
                imgSwitchOff.Dispose();
                imgLockOn.Dispose();
                imgLockOff.Dispose();
            }
        }
        /// <summary>
        /// Flips between the two switch images; FeatureEnabled reads the result.
        /// </summary>
        public void enableSwitchClick(Object sender, EventArgs eventArgs)
        {
            Switch.BackgroundImage = Switch.BackgroundImage == imgSwitchOn ?
                imgSwitchOff : imgSwitchOn;
        }
        /// <summary>
        /// Flips the lock image and resizes the panel to fit it; HasLockStateChanged compares the
        /// result with the constructor's value.
        /// </summary>
        public void lockSwitchClick(Object sender, EventArgs eventArgs)
        {
            Lock.BackgroundImage = Lock.BackgroundImage == imgLockOn ?
                imgLockOff : imgLockOn;
            Lock.Size = Lock.BackgroundImage.Size;
        }
    }
    /// <summary>
    /// Keeps the last control mode, value and units in fields only; it adds no controls of its own,
    /// so only the base name label is displayed.
    /// </summary>
    public class LiveTempControlPanel : WorkBench.BaseLiveDataPanel
    {
        private TCMode _status;
        private float _value;
        private string _units;

        public LiveTempControlPanel(string name, TCMode status, float value, string units) : base(name)
        {
            _status = status;
            _value = value;
            _units = units;
        }
        /// <summary>
        /// The units keep their value from construction; only the mode and the value are replaced.
        /// </summary>
        public void Update(TCMode status, float value)
        {
            _status = status;
            _value = value;
        }
    }
    public class LiveStatusPanel : WorkBench.BaseLiveDataPanel
    {
        private System.Windows.Forms.Panel _status;

        /// <summary>
        /// One image for each channelState case that Update handles.
        /// </summary>
        private System.Drawing.Image imgOff = System.Drawing.Image.FromFile(WorkBench.Solnonix.filePath_WorkBench + "icon_LED_Inactive.png");
        private System.Drawing.Image imgActive = System.Drawing.Image.FromFile(WorkBench.Solnonix.filePath_WorkBench + "icon_LED_Active_Descr.png");
        private System.Drawing.Image imgHeat = System.Drawing.Image.FromFile(WorkBench.Solnonix.filePath_WorkBench + "icon_heating_alt.png");
        private System.Drawing.Image imgCool = System.Drawing.Image.FromFile(WorkBench.Solnonix.filePath_WorkBench + "icon_cooling.png");
        private System.Drawing.Image imgAlarm = System.Drawing.Image.FromFile(WorkBench.Solnonix.filePath_WorkBench + "icon_LED_Inactive_Descr.png");

        public LiveStatusPanel(string name, channelState status) : base(name)
        {
            _status = new System.Windows.Forms.Panel
            {
                Parent = this,
                Name = "Status",
                Size = new System.Drawing.Size(100, 32),
                Location = new System.Drawing.Point(98, 2),
                BackgroundImageLayout = System.Windows.Forms.ImageLayout.None,
            };
            // Update writes to _status, so the panel has to be created first.
            Update(status);
        }
        public void Update(channelState status)
        {
            switch (status)
            {
                case channelState.OFF:
                    _status.BackgroundImage = imgOff;
                    break;
                case channelState.ACTIVE:
                    _status.BackgroundImage = imgActive;
                    break;
                case channelState.HEAT:
                    _status.BackgroundImage = imgHeat;
                    break;
                case channelState.COOL:
                    _status.BackgroundImage = imgCool;
                    break;
                case channelState.ALARM:
                    _status.BackgroundImage = imgAlarm;
                    break;
                // Any other state leaves the image that was already shown, or no image on the
                // first call.
                default:
                    break;
            }
        }
    }
    public class LiveValuePanel : WorkBench.BaseLiveDataPanel
    {
        private System.Windows.Forms.Label _value;
        private System.Windows.Forms.Label _units;

        public LiveValuePanel(string name, string value, string units) : base(name)
        {
            // The value sits at x=98, past the name label that ends at 88; the units follow at
            // 148, after the 40-pixel value.
            _value = new System.Windows.Forms.Label
            {
                Parent = this,
                Name = "Value",
                Size = new System.Drawing.Size(40, 23),
                Location = new System.Drawing.Point(98, 2),
                TextAlign = System.Drawing.ContentAlignment.MiddleLeft,
            };
            // Update touches only _value, so it can run before _units is created.
            Update(value);

            _units = new System.Windows.Forms.Label
            {
                Parent = this,
                Name = "Units",
                Size = new System.Drawing.Size(50, 23),
                Location = new System.Drawing.Point(148, 2),
                TextAlign = System.Drawing.ContentAlignment.MiddleLeft,
            };
            _units.Text = units;
        }

        public void Update(String value)
        {
            _value.Text = value;
        }
    }

    public class LiveTitlePanel : WorkBench.BaseLiveDataPanel
    {
        private System.Windows.Forms.Label _title;

        public LiveTitlePanel(string name) : base(name)
        {
            // Relies on the base having created _name, which the base does only for a non-empty
            // name.
            _name.Size = new System.Drawing.Size(180, 23);
            _name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _name.Font = new System.Drawing.Font(_name.Font, System.Drawing.FontStyle.Bold);
        }
    }

    public class BaseLiveDataPanel : System.Windows.Forms.Panel
    {
        protected System.Windows.Forms.Label _name;

        public BaseLiveDataPanel(string name)
        {
            Initialize();
            this.Controls.Clear();
            // An empty name leaves a blank 195x28 panel with _name null; a null name still gets a
            // label, with no text.
            if (name == "") return;

            _name = new System.Windows.Forms.Label
            {
                Parent = this,
                Name = "ChannelName",
                Size = new System.Drawing.Size(80, 23),
                Location = new System.Drawing.Point(8, 2),
                TextAlign = System.Drawing.ContentAlignment.MiddleLeft,
            };
            _name.Text = name;
        }
        private void Initialize()
        {
            Width = 195;
            Height = 28;
        }
    }

    /// <summary>
    /// Base class for the four Modbus message kinds; type tells the panels which subclass to cast
    /// to.
    /// </summary>
    public class ModbusMessage
    {
        public decimal address;
        public messageType type;
    }

    public class ModbusHolding : ModbusMessage
    {
        public string name;
        public string units;
        public ushort decimalPlaces;
        public ushort registerCount;
        public ModbusHolding(decimal Address, string Name, string Units, ushort DecimalPlaces, ushort RegisterCount)
        {
            address = Address;
            type = messageType.HOLDING;
            name = Name;
            units = Units;
            decimalPlaces = DecimalPlaces;
            registerCount = RegisterCount;
        }
    }
    public class ModbusInput : ModbusMessage
    {
        public string name;
        public string units;
        public ushort decimalPlaces;
        public ushort registerCount;
        public ModbusInput(decimal Address, string Name, string Units, ushort DecimalPlaces, ushort RegisterCount)
        {
            address = Address;
            type = messageType.INPUT;
            name = Name;
            units = Units;
            decimalPlaces = DecimalPlaces;
            registerCount = RegisterCount;
        }
    }
    public class ModbusCoil : ModbusMessage
    {
        public int group;
        public int index;
        /// <summary>
        /// Group and index arrive as ushort but are stored as int; PanelCoilStatus casts them back
        /// to ushort.
        /// </summary>
        public ModbusCoil(decimal Address, ushort Group, ushort Index)
        {
            address = Address;
            type = messageType.COIL;
            group = Group;
            index = Index;
        }
    }
    public class ModbusStatus : ModbusMessage
    {
        public int group;
        public int index;
        public ModbusStatus(decimal Address, ushort Group, ushort Index)
        {
            address = Address;
            type = messageType.STATUS;
            group = Group;
            index = Index;
        }
    }

    public class ModbusMessageBasePanel : System.Windows.Forms.Panel
    {
        public delegate void OnContentChangedHandler();
        public event OnContentChangedHandler OnContentChanged;

        public ModbusMessageBasePanel()
        {
            Initialize();
        }
        private void Initialize()
        {
            Width = 400;
            Height = 25;
            this.Controls.Clear();
        }
        /// <summary>
        /// Takes EventArgs so that the same method can bind to TextChanged, SelectedIndexChanged
        /// and KeyDown, whose KeyEventArgs derives from EventArgs; each of them simply raises
        /// OnContentChanged when it has listeners.
        /// </summary>
        public void contentChanged(Object sender, EventArgs eventArgs)
        {
            OnContentChanged?.Invoke();
        }
    }

    public class PanelHoldingInput : ModbusMessageBasePanel
    {
        private System.Windows.Forms.Label address;
        private System.Windows.Forms.TextBox destination;
        private System.Windows.Forms.TextBox destinationUnit;
        private System.Windows.Forms.ComboBox decimalPlaces;

        public string Destinatation { get => destination.Text; }
        public string Units { get => destinationUnit.Text; }
        /// <summary>
        /// Returns the list position; Load sets that position from the stored decimal-place count,
        /// so the count and the position are the same number.
        /// </summary>
        public int DecimalPlaces { get => decimalPlaces.SelectedIndex; }

        public PanelHoldingInput(ModbusMessage message)
        {
            this.Controls.Clear();
            address = new System.Windows.Forms.Label
            {
                Parent = this,
                Name = "Address",
                Size = new System.Drawing.Size(40, 23),
                Location = new System.Drawing.Point(8, 2),
                TextAlign = System.Drawing.ContentAlignment.MiddleRight,
                AutoSize = false,
            };
            destination = new System.Windows.Forms.TextBox
            {
                Parent = this,
                Name = "Destination",
                Size = new System.Drawing.Size(120, 23),
                Location = new System.Drawing.Point(50, 2),
                TextAlign = System.Windows.Forms.HorizontalAlignment.Left,
                AutoSize = false,
            };
            decimalPlaces = new System.Windows.Forms.ComboBox
            {
                Parent = this,
                Name = "DecimalPlaces",
                Size = new System.Drawing.Size(100, 23),
                Location = new System.Drawing.Point(175, 2),
            };
            destinationUnit = new System.Windows.Forms.TextBox
            {
                Parent = this,
                Name = "Units",
                Size = new System.Drawing.Size(100, 23),
                Location = new System.Drawing.Point(285, 2),
                TextAlign = System.Windows.Forms.HorizontalAlignment.Left,
                AutoSize = false,
            };

            decimalPlaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            // The items must be in place before Load, because Load selects by position.
            decimalPlaces.Items.AddRange(new AuxDataClass().cmbDecimalPlaces);

            switch (message.type)
            {
                case messageType.HOLDING:
                    Load((ModbusHolding)message);
                    break;
                case messageType.INPUT:
                    Load((ModbusInput)message);
                    break;
                // Any other message type leaves the fields empty and attaches no handlers, so this
                // row never reports changes.
                default:
                    return;
            }

            // Handlers are attached after Load, so filling the fields does not raise
            // OnContentChanged; KeyDown also reports keys that leave the text unchanged.
            destination.TextChanged += new System.EventHandler(contentChanged);
            destination.KeyDown += new System.Windows.Forms.KeyEventHandler(contentChanged);

            destinationUnit.TextChanged += new System.EventHandler(contentChanged);
            destinationUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(contentChanged);

            decimalPlaces.SelectedIndexChanged += new System.EventHandler(contentChanged);
        }

        public void Load(ModbusInput message)
        {
            address.Text = message.address.ToString();
            destination.Text = message.name;
            destinationUnit.Text = message.units;
            decimalPlaces.SelectedIndex = message.decimalPlaces;
        }
        public void Load(ModbusHolding message)
        {
            address.Text = message.address.ToString();
            destination.Text = message.name;
            destinationUnit.Text = message.units;
            decimalPlaces.SelectedIndex = message.decimalPlaces;
        }
    }

    public class PanelCoilStatus : ModbusMessageBasePanel
    {
        private System.Windows.Forms.Label address;
        private System.Windows.Forms.ComboBox group;
        private System.Windows.Forms.CheckBox cloud;

        /// <summary>
        /// Destination is the group number 1 to 4 (relays, digital outputs, alarms, general flags)
        /// and DestinationIndex is the position inside that group; CalculateIndicies derives both
        /// from the list selection.
        /// </summary>
        public ushort Destination;
        public ushort DestinationIndex;

        public bool SendToCloud
        {
            get => cloud.Checked;
            set => cloud.Checked = value;
        }

        private GenericMbDataClass modbusData;

        public PanelCoilStatus(ModbusMessage message, GenericMbDataClass modbusData)
        {
            address = new System.Windows.Forms.Label
            {
                Parent = this,
                Name = "Address",
                Size = new System.Drawing.Size(40, 23),
                Location = new System.Drawing.Point(8, 2),
                TextAlign = System.Drawing.ContentAlignment.MiddleRight,
                AutoSize = false,
            };
            group = new System.Windows.Forms.ComboBox
            {
                Parent = this,
                Name = "Group",
                Size = new System.Drawing.Size(200, 23),
                Location = new System.Drawing.Point(85, 2),
            };
            cloud = new System.Windows.Forms.CheckBox
            {
                Parent = this,
                Name = "CloudSend",
                Size = new System.Drawing.Size(20, 20),
                Location = new System.Drawing.Point(340, 2),
            };

            // modbusData is set before the list is filled and loaded, because CalculateIndicies
            // reads its masks; filling comes before Load so that the position Load chooses exists.
            this.modbusData = modbusData;
            PopulateChannelBox();

            switch (message.type)
            {
                case messageType.COIL:
                    Load((ModbusCoil)message);
                    break;
                case messageType.STATUS:
                    Load((ModbusStatus)message);
                    break;
                default:
                    return;
            }

            // Derives Destination and DestinationIndex from the loaded position and sets the cloud
            // box from the mask; nothing can have subscribed to OnContentChanged yet, so the event
            // it raises at the end has no listeners.
            CalculateIndicies(null, null);
            cloud.Checked = ModbusMessageMask();

            // Later group changes derive the indices again; setting cloud.Checked there also fires
            // CheckedChanged, so one change can raise OnContentChanged twice.
            group.SelectedIndexChanged += new System.EventHandler(CalculateIndicies);
            cloud.CheckedChanged += new System.EventHandler(contentChanged);
        }
        public void Load(ModbusCoil message)
        {
            address.Text = message.address.ToString();
            // CalculateIndex turns the stored group and index into a list position; the status
            // overload below does the same.
            group.SelectedIndex = CalculateIndex((ushort)message.group, (ushort)message.index);
        }
        public void Load(ModbusStatus message)
        {
            address.Text = message.address.ToString();
            group.SelectedIndex = CalculateIndex((ushort)message.group, (ushort)message.index);
        }

        /// <summary>
        /// Maps a stored group and index to a list position: group 1 (and 0, or anything above 4)
        /// to 0-3, group 2 to 4-35, group 3 to 36-51, group 4 to 52-83; an index outside its
        /// group's range becomes 0. Example: group 3, index 5 gives 36 + 5 = 41; group 4, index 40
        /// gives 52.
        /// </summary>
        private int CalculateIndex(ushort destination, ushort itemIndex)
        {
            destination = (destination < 5) ? destination : (ushort)0;
            switch (destination)
            {
                default:
                    itemIndex = (itemIndex < 4) ? itemIndex : (ushort)0;
                    return itemIndex;
                case 2:
                    itemIndex = (itemIndex < 32) ? itemIndex : (ushort)0;
                    return 4 + itemIndex;
                case 3:
                    itemIndex = (itemIndex < 16) ? itemIndex : (ushort)0;
                    return 36 + itemIndex;
                case 4:
                    itemIndex = (itemIndex < 32) ? itemIndex : (ushort)0;
                    return 52 + itemIndex;
            }
        }

        private void CalculateIndicies(System.Object sender, EventArgs e)
        {
            // The checks run from the highest threshold down, and each narrower one overwrites the
            // last. Example: position 41 first sets 4 with a wrapped index, then 3 with 41 - 36 =
            // 5, and fails the lower two checks.
            if (group.SelectedIndex < 84)
            {
                Destination = 4;
                DestinationIndex = (ushort)(group.SelectedIndex - 52);
            }
            if (group.SelectedIndex < 52)
            {
                Destination = 3;
                DestinationIndex = (ushort)(group.SelectedIndex - 36);
            }
            if (group.SelectedIndex < 36)
            {
                Destination = 2;
                DestinationIndex = (ushort)(group.SelectedIndex - 4);
            }
            if (group.SelectedIndex < 4)
            {
                Destination = 1;
                // Relays map straight through: position 2 gives Destination 1, index 2.
                DestinationIndex = (ushort)(group.SelectedIndex);
            }

            // The cloud box follows the mask of the newly chosen destination.
            cloud.Checked = ModbusMessageMask();

            contentChanged(sender, e);
        }

        private void PopulateChannelBox()
        {
            // The order of the items fixes the positions that CalculateIndex uses: 4 relays, 32
            // digital outputs, the setpoints, then 32 flags. The flags land at 52 only when the
            // device lists exactly 16 setpoints.
            group.Items.Clear();

            LoadRelays();
            LoadDigitalOutputs();
            LoadSetpoints();
            LoadGeneralFlags();
        }
        private void LoadRelays()
        {
            string value = "";

            RelayDataClass relay = null;

            Logging.LogToFile("   Reading Relays");
            // Reads every relay not yet read, so its name is available for the labels below.
            for (int i = 0; i < Solnonix.device.listRelayData.Count; i++)
            {
                relay = Solnonix.device.listRelayData[i];
                if (!relay.hasBeenRead)
                    relay.ReadAllProperties();
            }

            // Always adds four entries, A to D, whatever the list holds; each entry takes the name
            // of the first relay whose channel number matches.
            for (int relayIndex = 1; relayIndex <= 4; relayIndex++)
            {
                value = "Relay ";
                switch (relayIndex)
                {
                    case 1:
                        value += "A";
                        break;
                    case 2:
                        value += "B";
                        break;
                    case 3:
                        value += "C";
                        break;
                    case 4:
                        value += "D";
                        break;
                }

                foreach (var item in Solnonix.device.listRelayData)
                {
                    if (item.channelAsInt == relayIndex)
                    {
                        value += " (" + item.name.value + ")";
                        break;
                    }
                }

                group.Items.Add(value);
            }

        }
        private void LoadDigitalOutputs()
        {
            string value = "";

            DIODataClass dioData = null;
            Logging.LogToFile("  Reading Digital Outputs");

            // Two blocks of 16 outputs give 32 entries even when the list has fewer blocks; a
            // missing block stays null and its entries get no label. Example: block 1, bit 2 is
            // numbered 16 + 3 = 19.
            for (int doIndex = 0; doIndex < 2; doIndex++)
            {
                dioData = null;
                if (doIndex < Solnonix.device.listDIOData.Count)
                {
                    dioData = Solnonix.device.listDIOData[doIndex];
                    if (!dioData.hasBeenRead)
                        dioData.ReadAllProperties();
                }

                for (int bitIndex = 0; bitIndex < 16; bitIndex++)
                {
                    value = "";
                    if (dioData != null)
                    {
                        // Assumes each block has at least 16 output labels.
                        DeviceProperty<string> prop = dioData.listOutputLabels[bitIndex];

                        // A label of Undefined is shown as no label.
                        value = prop.value == "Undefined" ? "" : "  (" + prop.value + ")";
                    }

                    group.Items.Add("Digital Output " + ((doIndex * 16) + (bitIndex + 1)).ToString() + value);
                }
            }
        }
        private void LoadSetpoints()
        {
            SPDataClass sp = null;

            Logging.LogToFile("   Reading Alarm/Setpoints");
            // Adds one entry for each setpoint in the device list, with its channel and name;
            // setpoints not yet read are read first.
            for (int spIndex = 0; spIndex < Solnonix.device.listSPdata.Count; spIndex++)
            {
                sp = Solnonix.device.listSPdata[spIndex];
                if (!sp.hasBeenRead)
                    sp.ReadAllProperties();

                group.Items.Add("Alarm " + sp.channel + "  (" + sp.name.value + ")");
            }
        }
        private void LoadGeneralFlags()
        {
            // The flags are numbered 1 to 32 in the list.
            for (int flagIndex = 0; flagIndex < 32; flagIndex++)
            {
                group.Items.Add("General Purpose Flag " + (flagIndex + 1).ToString());
            }
        }
        /// <summary>
        /// Returns what Helper.IsBitSet reports for DestinationIndex in the mask of the chosen
        /// group; the relay and alarm masks are cast to uint first, and a Destination outside 1 to
        /// 4 gives false.
        /// </summary>
        private bool ModbusMessageMask()
        {
            switch (Destination)
            {
                case 1:
                    return Define.Utilities.Helper.IsBitSet(DestinationIndex, (uint)this.modbusData.relayMask.value);
                case 2:
                    return Define.Utilities.Helper.IsBitSet(DestinationIndex, this.modbusData.dioMask.value);
                case 3:
                    return Define.Utilities.Helper.IsBitSet(DestinationIndex, (uint)this.modbusData.alarmMask.value);
                case 4:
                    return Define.Utilities.Helper.IsBitSet(DestinationIndex, this.modbusData.gpfMask.value);
                default:
                    return false;
            }
        }
    }

    /// <summary>
    /// Plain holder of a network's index, SSID, BSSID, channel text and signal number.
    /// </summary>
    public class wifiSignal
    {
        public wifiSignal(int index, string SSID, string BSSID, string channel, int signal)
        {
            this.index = index;
            this.SSID = SSID;
            this.BSSID = BSSID;
            this.channel = channel;
            this.signal = signal;
        }
        public System.Int32 index { get; set; }
        public System.String SSID { get; set; }
        public System.String BSSID { get; set; }
        public System.String channel { get; set; }
        public System.Int32 signal { get; set; }
    }

    public class JsonWrite
    {
        static bool offsetValues = true;

        /// <summary>
        /// Serializes data with the data contract of T into memory, reads it back as text and
        /// writes that text to fileName, replacing any existing file. Any exception is swallowed
        /// and reported only as false.
        /// </summary>
        public static bool WriteDataClass<T>(System.Object data, System.String fileName)
            where T : new()
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    var jsonSerializeSettings = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(T));
                    jsonSerializeSettings.WriteObject(ms, data);
                    // Rewinds the stream so the reader starts at the serialized text rather than
                    // at its end.
                    ms.Position = 0;
                    StreamReader sr = new StreamReader(ms);

                    // A StreamReader given no encoding reads UTF-8, which matches the serializer's
                    // default output.
                    File.WriteAllText(fileName, sr.ReadToEnd());
                }
                return true;
            }
            catch (Exception){ }
            return false;
        }

        /// <summary>
        /// Deserializes fileName as T and replaces data with the result; the file is opened
        /// read-only and shared for reading. Unlike the writer, it catches nothing, so a missing
        /// file or bad JSON throws and leaves data unchanged.
        /// </summary>
        public static void ReadDataClass<T>(System.String fileName, ref System.Object data)
            where T : new()
        {
            var jsonSerializeSettings = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(T));

            using (System.IO.FileStream readFile = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                // ReadObject returns the result typed as object, so callers cast data themselves.
                var newDevice = jsonSerializeSettings.ReadObject(readFile);

                data = newDevice;
            }
        }


    }
    #endregion

}
