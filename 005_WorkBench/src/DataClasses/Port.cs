/*
 * Holds one port's communication settings and moves them between the device's registers and this
 * object. It packs and unpacks baud, data bits, parity and transmit delay in a single settings
 * byte, picks or checks a mode from the port type, and turns each setting into a display label.
 * Reads and writes go through TcpRtuWrap, one register at a time, at a RegMap_Zen16 base plus
 * portNum minus one. Write methods change the local fields only after the register write succeeds,
 * so a failed write leaves the object as it was.
 */
using Define;
using Define.ModbusMaster;
using Solnonix = WorkBench.Solnonix;
using ProductInfo = Define.ProductInfo;
using System.Runtime.Serialization;
using System.Windows;
using WorkBench.RegMaps;
using static WorkBench.Solnonix;

namespace WorkBench.DataClasses
{
    public class Port
    {
        /// <summary>
        /// Each value's number is the 3-bit code kept in bits 0-2 of the settings byte; UNKNOWN (8)
        /// does not fit in those three bits.
        /// </summary>
        public enum Baud
        {
            _2400 = 0,
            _4800 = 1,
            _9600 = 2,
            _19200 = 3,
            _38400 = 4,
            _57600 = 5,
            _115200 = 6,
            _230400 = 7,
            UNKNOWN = 8
        };

        /// <summary>
        /// Code kept in bit 3 of the settings byte: 0 means 8 data bits, 1 means 7.
        /// </summary>
        public enum DataBits
        {
            _8 = 0,
            _7 = 1,
            UNKNOWN = 2
        };

        /// <summary>
        /// The numeric value is exactly what ReadPortMode and WritePortMode exchange with the
        /// port-mode register.
        /// </summary>
        public enum Mode
        {
            ASCII = 0,
            MB_RTU_SLAVE = 1,
            MACRO = 2,
            PRINTER = 3,
            MB_TCP = 4,
            GALNETIX = 5,
            LCD_TOUCH = 6,
            MB_RTU_MASTER = 7,
            BRIDGE1 = 8,
            BRIDGE2 = 9,
            BRIDGE3 = 10,
            EIP = 11,
            UNKNOWN = 12
        };

        /// <summary>
        /// Code kept in bits 4-5 of the settings byte; because UNKNOWN is 3, the fourth 2-bit code
        /// decodes to UNKNOWN.
        /// </summary>
        public enum Parity
        {
            NONE = 0,
            ODD = 1,
            EVEN = 2,
            UNKNOWN = 3
        };

        /// <summary>
        /// Code kept in bits 6-7 of the settings byte; every 2-bit code decodes to a real delay.
        /// </summary>
        public enum TxDelay
        {
            _2ms = 0,
            _20ms = 1,
            _50ms = 2,
            _100ms = 3,
            UNKNOWN = 4
        };

        /// <summary>
        /// Public access to the serialized _type field; the copy constructor and the mode and label
        /// helpers read the port type through this property.
        /// </summary>
        public ProductInfo.PortType type
        {
            get => _type;
            set => _type = value;
        }

        [DataMember]
        public int portNum = -1;
        [DataMember]
        private ProductInfo.PortType _type = ProductInfo.PortType.NO_PORT;
        /// <summary>
        /// Defaults to 1 and, unlike the fields around it, carries no DataMember attribute;
        /// WriteStationIDForPort sends it and updates it.
        /// </summary>
        public byte stationID = 1;
        [DataMember]
        public Mode mode = Mode.UNKNOWN;
        [DataMember]
        public Baud baud = Baud.UNKNOWN;
        [DataMember]
        public TxDelay txDelay = TxDelay.UNKNOWN;
        [DataMember]
        public Parity parity = Parity.UNKNOWN;
        [DataMember]
        public DataBits dataBits = DataBits.UNKNOWN;
        [DataMember]
        public XPortDataClass xportData = null;
        //*******************************************


        public Port()
        {
        }

        /// <summary>
        /// Port numbers start at 1, because every register address below is computed as base plus
        /// portNum minus one.
        /// </summary>
        public Port(int portNum)
        {
            this.portNum = portNum;
        }

        public Port(Port port)    //...Copy constructor
        {
            type = port.type;
            portNum = port.portNum;
            stationID = port.stationID;
            mode = port.mode;
            baud = port.baud;
            txDelay = port.txDelay;
            parity = port.parity;
            dataBits = port.dataBits;
            // Gives the copy its own XPortDataClass instance; a null source leaves the field at
            // its null default.
            if (null != port.xportData)
            {
                xportData = new XPortDataClass(port.xportData);
            }
        }
        //*******************************************




        //*******************************************
        public bool ModeIsCompatibleWithPortType() =>
            ProductInfo.ProductInfo.IsXPort(type) ?
                                        mode == GetBestModeBasedOnPortType()
                                        : mode == Port.Mode.MB_RTU_MASTER
                                            || mode == Port.Mode.MB_RTU_SLAVE
                                            || mode == Port.Mode.GALNETIX;

        /// <summary>
        /// For Ethernet-adapter types, CONN_EIP maps to EIP, TCP to MB_TCP and anything else to
        /// MB_RTU_SLAVE; all other types map to GALNETIX. ModeIsCompatibleWithPortType requires an
        /// Ethernet-adapter port's mode to equal this result, but lets other ports be RTU master,
        /// RTU slave or GALNETIX.
        /// </summary>
        public Port.Mode GetBestModeBasedOnPortType()
        {
            if (ProductInfo.ProductInfo.IsXPort(type))
            {
                if (type == ProductInfo.PortType.CONN_EIP)
                {
                    return Port.Mode.EIP;
                }
                else if (type == ProductInfo.PortType.TCP)
                {
                    return Port.Mode.MB_TCP;
                }
                else
                {
                    return Port.Mode.MB_RTU_SLAVE;
                }
            }
            else
            {
                return Port.Mode.GALNETIX;
            }
        }
        //*******************************************




        //*********************************************
        public void AssignSettingsFromReadByte(byte bySettings)
        {
            // Unpacks the settings byte field by field; for example, 0x5A gives baud code 2
            // (_9600), bit 3 set (_7), parity code 1 (ODD) and delay code 1 (_20ms).
            int int_Settings = (int)bySettings & 0x07;
            try
            {
                baud = (Baud)int_Settings;
            }
            catch
            {
                baud = Baud.UNKNOWN;
            }
            int_Settings = (int)bySettings & 0x08;
            int_Settings = int_Settings >> 3;

            try
            {
                dataBits = (DataBits)int_Settings;
            }
            catch
            {
                dataBits = DataBits.UNKNOWN;
            }
            int_Settings = (int)bySettings & 0x30;
            int_Settings = int_Settings >> 4;
            try
            {
                parity = (Parity)int_Settings;
            }
            catch
            {
                parity = Parity.UNKNOWN;
            }
            int_Settings = (int)bySettings & 0xC0;
            int_Settings = int_Settings >> 6;
            try
            {
                txDelay = (TxDelay)int_Settings;
            }
            catch
            {
                txDelay = TxDelay.UNKNOWN;
            }
        }

        /// <summary>
        /// Inverse of AssignSettingsFromReadByte: _9600, _7, ODD and _20ms give 2 | 8 | 16 | 64 =
        /// 0x5A. UNKNOWN baud is written as _115200, UNKNOWN data bits as 8 bits and UNKNOWN parity
        /// as EVEN.
        /// </summary>
        public byte GetSettingsByte()
        {
            int int_Baud = (int)(baud == Baud.UNKNOWN ? Baud._115200 : baud);
            int int_DataBits = dataBits == DataBits.UNKNOWN ? 0 : ((int)dataBits << 3);
            int int_Parity = parity == Parity.UNKNOWN ? (2 << 4) : ((int)parity << 4);
            // An UNKNOWN delay (4) shifts to 256, and the byte cast keeps only the low eight bits,
            // so it is sent as code 0, the 2ms delay.
            int int_TxDelay = ((int)txDelay << 6);
            int int_Combined = (int_Baud | int_DataBits | int_Parity | int_TxDelay);

            return (byte)int_Combined;
        }
        //*********************************************


        //*********************************************
        public string GetTypeAsString() => ProductInfo.ProductInfo.IsXPort(type)
            ? "Ethernet Adapter"
            : type == ProductInfo.PortType.RS232
            ? "RS232"
            : type == ProductInfo.PortType.RS485
            ? "RS485"
            : type == ProductInfo.PortType.RS232_RS485
            ? "RS232/RS485"
            : type == ProductInfo.PortType.RS422 ? "RS422"
            : type == ProductInfo.PortType.PROG_HMI
            ? Solnonix.device.isG3 ? "RS485/RS232" : "Prog Port"
            : type == ProductInfo.PortType.CELL
            ? "Cellular"
            : "Unknown";

        public string GetModeAsString()
        {
            switch (mode)
            {
                case Mode.ASCII: return "ASCII";
                case Mode.MB_RTU_SLAVE: return "Modbus RTU Slave";
                case Mode.MACRO: return "Macro Master";
                case Mode.PRINTER: return "Printer";
                case Mode.MB_TCP: return "Modbus/TCP";
                case Mode.GALNETIX: return "Galnetix/Modbus RTU Slave";
                case Mode.LCD_TOUCH: return "LCD Touch Panel";
                case Mode.MB_RTU_MASTER: return "Modbus RTU Master";
                case Mode.BRIDGE1: return "Bridge to Port 1";
                case Mode.BRIDGE2: return "Bridge to Port 2";
                case Mode.BRIDGE3: return "Bridge to Port 3";
                case Mode.EIP: return "Ethernet IP";
                default: return "Unknown";
            }
        }

        public string GetBaudAsString()
        {
            switch (baud)
            {
                case Baud._2400: return "2400";
                case Baud._4800: return "4800";
                case Baud._9600: return "9600";
                case Baud._19200: return "19200";
                case Baud._38400: return "38400";
                case Baud._57600: return "57600";
                case Baud._115200: return "115200";
                case Baud._230400: return "230400";
                default: return "Unknown";
            }
        }

        public string GetTxDelayAsString()
        {
            switch (txDelay)
            {
                case TxDelay._2ms: return "2ms";
                case TxDelay._20ms: return "20ms";
                case TxDelay._50ms: return "50ms";
                case TxDelay._100ms: return "100ms";
                default: return "Unknown";
            }
        }

        public string GetParityAsString()
        {
            switch (parity)
            {
                case Parity.NONE: return "None";
                case Parity.ODD: return "Odd";
                case Parity.EVEN: return "Even";
                default: return "Unknown";
            }
        }

        public string GetDataBitsAsString()
        {
            switch (dataBits)
            {
                case DataBits._8: return "8";
                case DataBits._7: return "7";
                default: return "Unknown";
            }
        }
        //*********************************************




        //********************************************
        public bool ReadPortBaud()
        {
            // With portNum 3, this reads the register two past portSettings.
            int regAddy = RegMap_Zen16.portSettings + portNum - 1;
            ushort[] data = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref data, regAddy, 1))
            {
                return false;
            }
            // Only bits 0-2 are taken, so dataBits, parity and txDelay keep their current values;
            // when the read fails, nothing changes.
            int int_Settings = (int)data[0] & 0x07;
            try
            {
                baud = (Baud)int_Settings;
            }
            catch
            {
                baud = Baud.UNKNOWN;
            }
            return true;
        }

        public bool ReadPortMode()
        {
            int regAddy = RegMap_Zen16.portModes + portNum - 1;
            ushort[] data = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref data, regAddy, 1))
            {
                return false;
            }
            try
            {
                // The raw register value is cast straight to Mode; a value above 12 gets no named
                // member, and GetModeAsString shows it as "Unknown".
                mode = (Mode)data[0];
            }
            catch
            {
                mode = Mode.UNKNOWN;
            }
            return true;
        }
        //********************************************

        //********************************************
        public bool WritePortSettings() => WritePortSettings(GetSettingsByte());

        /// <summary>
        /// The parameterless overload sends GetSettingsByte(). Afterwards the byte is decoded back
        /// into the fields, so they match what the register now holds; for example, an UNKNOWN baud
        /// reads as _115200 after the write.
        /// </summary>
        public bool WritePortSettings(byte portSetting)
        {
            int regAddress = RegMap_Zen16.portSettings + portNum - 1;
            ushort[] data = { portSetting };
            if (!TcpRtuWrap.WriteRegisterBlock(regAddress, 1, data))
                return false;

            AssignSettingsFromReadByte(portSetting);
            return true;
        }

        /// <summary>
        /// Writes the baud code alone into the whole settings register, so bits 3-7 become zero.
        /// The decode that follows then sets dataBits _8, parity NONE and txDelay _2ms. Passing
        /// UNKNOWN (8) sets bit 3 instead, which decodes as _2400 with _7.
        /// </summary>
        public bool WritePortBaud(Baud baud)
        {
            int regAddress = RegMap_Zen16.portSettings + portNum - 1;
            ushort[] data = { (ushort)baud };

            if (!TcpRtuWrap.WriteRegisterBlock(regAddress, 1, data))
                return false;

            AssignSettingsFromReadByte((byte)baud);
            return true;
        }

        public bool WritePortMode(Mode mode)
        {
            int regAddress = RegMap_Zen16.portModes + portNum - 1;
            ushort[] data = { (ushort)mode };

            if (!TcpRtuWrap.WriteRegisterBlock(regAddress, 1, data))
                return false;

            // Updated only after the register write succeeds.
            this.mode = mode;
            return true;
        }

        /// <summary>
        /// Sends the stationID field already stored on this object.
        /// </summary>
        public bool WriteStationIDForPort() => WriteStationIDForPort(stationID);

        public bool WriteStationIDForPort(byte stationID)
        {
            int regAddress = RegMap_Zen16.portStationIDs + portNum - 1;
            ushort[] data = { (ushort)stationID };
            if (!TcpRtuWrap.WriteRegisterBlock(regAddress, 1, data))
                return false;

            this.stationID = stationID;
            return true;
        }
        //********************************************
    }
}
