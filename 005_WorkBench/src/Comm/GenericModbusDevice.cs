/*
 * Talks Modbus to a family of field devices. AutoConnectToDevice reads a type string from register
 * 16565 and returns the matching subclass. FindTcpDevice probes a TCP address and tries slave ids
 * until CheckConnection can identify a device. Instance methods turn registers into display
 * strings and back using type codes such as "U_32" or "L_30". Every instance read goes through the
 * shared mbs master using opt.slaveId, so Connect must run first: it stores the connection details
 * and opens the master, and Disconnect closes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ModbusLibrary;
using System.Net.Sockets;
using System.Diagnostics.Contracts;

namespace WorkBench.Comm
{
    public abstract class GenericModbusDevice
    {
        /// <summary>
        /// Start of the device-type text. The factory reads 15 registers here, and ReadDeviceType
        /// reads the same span through type "L_30_T" (30 characters, two per register).
        /// </summary>
        static ushort DEVICE_TYPE_REG = 16565;
        protected ConnectionDetails opt;
        /// <summary>
        /// Used as both the read and the write timeout of the short-lived master that
        /// AutoConnectToDevice opens to read the type.
        /// </summary>
        protected const int defaultMbsTimeout = 2000;
        /// <summary>
        /// Abstract so each subclass states it; SupportsCmp returns its opposite unless overridden.
        /// </summary>
        public abstract bool SupportsUD1 { get; }

        public event EventHandler<ModbusDeviceProgressArgs> OnProgress;

        public class ModbusDeviceProgressArgs : EventArgs
        {
            public int progress;
            public string message;
            public string task;
        }

        /// <summary>
        /// Per-instance master, created with the object but opened only by connect(); every
        /// instance read and write goes through it.
        /// </summary>
        internal SimpleModbusMaster mbs = new SimpleModbusMaster();

        /// <summary>
        /// Returns an unconnected device object, so the caller still has to call Connect. With a
        /// deviceType given, no traffic happens and only the switch runs. Otherwise a temporary
        /// master reads the type string and is disconnected in finally even when the read throws,
        /// and the exception still propagates.
        /// </summary>
        public static GenericModbusDevice AutoConnectToDevice(ConnectionDetails opt, string deviceType = "")
        {
            if (String.IsNullOrEmpty(deviceType))
            {
                var mbs = new SimpleModbusMaster();
                try
                {
                    if (opt.transport == ConnectionDetails.ModbusTransport.RTU)
                    {
                        mbs.Connect(opt.ComPort, opt.Baud);
                    }
                    else if (opt.transport == ConnectionDetails.ModbusTransport.TCP)
                    {
                        mbs.ConnectTCP(opt.Hostname, opt.TcpPort);
                    }
                    mbs.readTimeout = defaultMbsTimeout;
                    mbs.WriteTimeout = defaultMbsTimeout;
                    mbs.Retries = 1;
                    deviceType = mbs.ReadString(opt.slaveId, DEVICE_TYPE_REG, 15, true);
                    
                }
                finally
                {
                    mbs.Disconnect();
                }
            }


            // Matching is exact and ordinal, so padding, a different case or a null type falls to
            // default. The default message contains "Unsupported", which CheckConnection looks for
            // to let this error escape its catch.
            switch (deviceType)
            {
                case "Nimbus HV":
                    {
                        return new Nimbus2_HV();
                    }
                case "Nimbus LV":
                    {
                        return new Nimbus2_LV();
                    }
                case "Nimbus 3":
                case "Nimbus 3 HV":
                case "Nimbus 3 LV":
                case "Zen IoT G3 LV":
                case "Zen IoT G3 HV":
                    {
                        return new G3_IoT();
                    }
                case "Zen IoT G3-I LV":
                case "Zen IoT G3-I HV":
                    {
                        return new G3_IoT_Galnetix();
                    }
                case "G3 RTU LV":
                case "G3 RTU HV":
                case "G3 RIO LV":
                case "G3 RIO HV":
                    {
                        return new G3_RIO();
                    }
                case "WQSM LV":
                case "WQSM HV":
                    return new G3_WQSM();
                default:
                    throw new ApplicationException("Unsupported device type string (" + deviceType + ")");
            }
        }
        /// <summary>
        /// Reads opt, so it throws NullReferenceException until Connect has stored connection
        /// details.
        /// </summary>
        public byte mbsSlaveId { get { return opt.slaveId; } }
        public virtual bool SupportsCmp
        {
            get
            {
                return !SupportsUD1;
            }
        }
        public bool Connected
        {
            get
            {
                return mbs.Connected;
            }
        }

        /// <summary>
        /// The catch swallows any failure, so the dictionary holds only the entries read before the
        /// first error, in this order. For example, if ReadBuildString throws, only Device Type and
        /// Serial are returned.
        /// </summary>
        public virtual Dictionary<string, string> ReadDeviceProperties()
        {
            var details = new Dictionary<string, string>();

            try
            {
                details.Add("Device Type", ReadDeviceType());
                details.Add("Serial", ReadSerialNumber());
                details.Add("Build String", ReadBuildString());
                details.Add("Application Firmware", ReadFirmwareVersion());
                details.Add("Station Name", ReadStationName());
                details.Add("Base Macro", ReadBaseMacroName());
                details.Add("Custom Macro", ReadCustomMacroName());
            }
            catch { }

            return details;
        }

        /// <summary>
        /// Identifies the device at one TCP slave id and returns details carrying a display name.
        /// It returns null on any failure except an unsupported device type. AutoConnectToDevice
        /// and dev.Connect each open their own connection for this check.
        /// </summary>
        private static ConnectionDetails CheckConnection(SimpleModbusMaster mbs, string hostname, int port, byte slaveId)
        {
            try
            {
                var opt = new ConnectionDetails()
                {
                    Hostname = hostname,
                    TcpPort = port,
                    slaveId = slaveId,
                    transport = ConnectionDetails.ModbusTransport.TCP,
                    Name = "",
                    lastUpdated = DateTime.Now
                };

                var dev = GenericModbusDevice.AutoConnectToDevice(opt);
                try
                {
                    dev.Connect(opt);
                    string name, model;
                    model = dev.ReadDeviceType();
                    string serial = dev.ReadSerialNumber();

                    name = dev.ReadStationName();
                    // Name format: station "Pump", model "G3 RTU LV" and serial "1234" give "Pump
                    // - G3 RTU LV [1234]". A station named "Undefined" gives "G3 RTU LV [1234]",
                    // and the serial is skipped if the text already contains it.
                    if (name != "Undefined")
                    {
                        opt.Name += name + " - ";
                    }
                    else { Console.WriteLine("Undefined name"); }
                    opt.Name += model;
                    if (!opt.Name.Contains(serial))
                        opt.Name += " [" + serial + "]";
                    if (opt.slaveId != dev.mbsSlaveId)
                        opt.slaveId = dev.mbsSlaveId;
                    dev.Disconnect();
                }
                finally
                {
                    dev.Disconnect();
                }
                return opt;
            }
            catch (Exception ex)
            {
                // Only errors whose message contains "Unsupported", as thrown by
                // AutoConnectToDevice's default case, are rethrown. Timeouts and other failures
                // fall through to return null, so the caller moves on to the next slave id.
                if (ex.Message.Contains("Unsupported"))
                    throw ex;
            }


            return null;
        }

        /// <summary>
        /// Look for the device attached to the specfied ip address
        /// </summary>
        /// <param name="hostname">ip address</param>
        /// <param name="port">port no, usually 502</param>
        /// <returns>connection details or null if nothing found</returns>
        public static ConnectionDetails FindTcpDevice(string hostname, int port = 502)
        {
            // Search order is slave 1, then the id held at register 17923 of unit 250, then 2 to
            // 247; the first id that CheckConnection identifies wins. An unsupported type during
            // the first or brute-force pass reaches the outer catch and ends the search with null.
            // In the register 17923 step the inner catch swallows it.
            var mbs = new SimpleModbusMaster();
            ConnectionDetails opt = null;
            try
            {
                using (TcpClient tmpClient = new TcpClient())
                {
                    tmpClient.SendTimeout = 1000;
                    tmpClient.ReceiveTimeout = 1000;
                    // a non-blocking connect waited for on the socket itself: under Mono a BeginConnect completes on a pool
                    // thread, and the scan's workers, each waiting here on one, can hold every pool thread past the 2 s
                    tmpClient.Client.Blocking = false;
                    try
                    {
                        // On a non-blocking socket, Connect throws WouldBlock while the handshake
                        // is still in progress; that case is swallowed, and Select waits for the
                        // outcome. Only the first address DNS returns is tried.
                        tmpClient.Client.Connect(System.Net.Dns.GetHostAddresses(hostname)[0], port);
                    }
                    catch (SocketException ex) when (ex.SocketErrorCode == SocketError.WouldBlock)
                    {
                    }
                    List<Socket> connected = new List<Socket> { tmpClient.Client }, failed = new List<Socket> { tmpClient.Client };
                    // The timeout is given in microseconds, so 2 s. Select removes sockets that
                    // are not ready, so an empty connected list means no answer in time. Connected
                    // then separates a finished handshake from a refusal reported as writable.
                    Socket.Select(null, connected, failed, 2000000);   // a refused connect: failed on Windows, writable here
                    if (connected.Count == 0 || !tmpClient.Client.Connected)
                    {
                        tmpClient.Close();
                        // Caught by the outer catch, so an unreachable host returns null without
                        // any Modbus traffic.
                        throw new TimeoutException();
                    }
                }

                // A new Modbus connection: the probe socket only checked reachability and is
                // disposed when the using block ends. This master serves the register 17923 read,
                // and its 500 timeouts apply to it alone.
                mbs.ConnectTCP(hostname, port);
                mbs.readTimeout = 500;
                mbs.WriteTimeout = 500;

                opt = CheckConnection(mbs, hostname, port,1);
                if (opt != null)
                    return opt;
                //use the IoT LAN Service Device Address (kept up to date)
                try
                {
                    // Reads unit 250, register 17923, first value. The byte cast keeps only the
                    // low byte, so a stored 300 is tried as slave 44.
                    var sid = mbs.readU16Vals(250, 17923, 1)[0];
                    opt = CheckConnection(mbs, hostname, port, (byte)sid);

                    if (opt != null)
                        return opt;
                }
                catch { }
                //brute force
                for (byte slaveId = 2; slaveId <= 247; slaveId++)
                {
                    // The byte counter stops after 247, so it does not wrap. At most 246 more ids
                    // are tried, each opening its own connections.
                    opt = CheckConnection(mbs, hostname, port, slaveId);
                    if (opt != null)
                        return opt;
                }
                

            }
            catch
            {
            }
            finally
            {
                // Runs on every exit, including the early returns, closing the scan master.
                mbs.Disconnect();
            }

            return opt;
        }

        /// <summary>
        /// Any transport other than TCP is opened as a serial link on ComPort at Baud. The base
        /// version returns an empty string, and Connect passes on whatever an override returns.
        /// </summary>
        protected virtual string connect()
        {
            if (opt.transport == ConnectionDetails.ModbusTransport.TCP)
            {
                mbs.ConnectTCP(opt.Hostname, opt.TcpPort);
            }
            else
            {
                mbs.Connect(opt.ComPort, opt.Baud);
            }
            return "";

        }
        /// <summary>
        /// Keeps the low bits bits, so MaskUInt(0x1234, 8) is 0x34. With 64 the shift is 0 and all
        /// bits stay. C# takes a ulong shift count modulo 64, so bits 0 also keeps every bit.
        /// </summary>
        ulong MaskUInt(ulong val, int bits)
        {
            return val & (ulong.MaxValue >> (64 - bits));
        }

        /// <summary>
        /// Negative values get every bit above bits set, which leaves -128 with 8 bits unchanged.
        /// Non-negative values are masked, so 300 with 8 bits becomes 44. The sign comes from the
        /// value passed in, not from bit bits-1, so 0x80 stays 128.
        /// </summary>
        long MaskInt(long val, int bits)
        {
            if ((val) < 0)
            {
                return val | (((long)-1) << bits);
            }
            else
                return (long)MaskUInt((ulong)val, bits);
        }

        string PrintUInt(ulong value, int size, bool hex)
        {
            if (hex)
            {

                return String.Format("0x{0:X}", MaskUInt(value, size));
            }
            return MaskUInt(value, size).ToString();
        }
        /// <summary>
        /// Hex shows the two's complement pattern trimmed to size: -5 with 16 bits prints "0xFFFB",
        /// while decimal prints "-5".
        /// </summary>
        string PrintInt(long value, int size, bool hex)
        {
            if (hex)
            {
                return String.Format("0x{0:X}", MaskUInt((ulong)value, size));
            }
            return MaskInt(value, size).ToString();
        }
        /// <summary>
        /// Decimal output puts a leading 0 in front of the octal digits: 8 prints "010" and 0
        /// prints "0". The hex branch prints the value without masking.
        /// </summary>
        string PrintOctal(uint value, int size, bool hex)
        {
            if (hex)
            {
                return String.Format("0x{0:X}", value);
            }
            else
            {
                uint v = (uint)MaskUInt(value, size);
                if (v == 0) return "0";
                return "0" + Convert.ToString(v, 8);
            }
        }
        /// <summary>
        /// Tests the bit worth 1 &lt;&lt; bit, counting from 0 at the lowest bit, so "B_1" reads
        /// the second bit. The result is "0" or "1", with "0x" in front in hex mode.
        /// </summary>
        string PrintBit(ulong value, int bit, bool hex)
        {
            ulong bitval = (((ulong)1ul) << bit);
            string str = hex ? "0x" : "";
            if ((bitval & value) > 0)
            {
                str += "1";
            }
            else
            {
                str += "0";
            }
            return str;
        }


        public virtual string ReadDeviceType()
        {
            const byte DEVICE_TYPE_READ_COUNT = 15;
            // The third segment "_T" is ignored by RegisterValueAsString; 30 characters become 15
            // registers.
            string deviceType = RegisterValueAsString(DEVICE_TYPE_REG, "L_" + DEVICE_TYPE_READ_COUNT * 2 + "_T")[0];

            return deviceType;
        }

        public virtual string ReadBuildString()
        {
            const byte BUILD_STRING_READ_COUNT = 15;
            return RegisterValueAsString(16803, "L_" + BUILD_STRING_READ_COUNT * 2 + "_T")[0];
        }

        /// <summary>
        /// One register holds the version as a decimal number split into thousands, hundreds and
        /// the last two digits: 1234 gives "1.2.34", and 10305 gives "10.3.05".
        /// </summary>
        public virtual string ReadFirmwareVersion()
        {
            ushort ufirm = mbs.readU16Vals(mbsSlaveId, 4106, 1)[0];
            string firm = string.Format( @"{0}.{1}.{2}", Math.Floor(ufirm / (double)1000), Math.Floor((ufirm % 1000) / (double)100), (ufirm % 100).ToString().PadLeft(2, '0'));
            return firm;
        }

        public virtual string ReadStationName()
        {
            return RegisterValueAsString(16823, "L_" + 30 + "_T")[0];
        }

        public virtual string ReadBaseMacroName()
        {
            const byte BASE_MACRO_NAME_READ_COUNT = 15;
            return RegisterValueAsString(16821, "L_" + BASE_MACRO_NAME_READ_COUNT * 2 + "_T")[0];
        }

        public virtual string ReadCustomMacroName()
        {
            const byte CUSTOM_MACRO_NAME_READ_COUNT = 15;
            return RegisterValueAsString(16825, "L_" + CUSTOM_MACRO_NAME_READ_COUNT * 2 + "_T")[0];
        }

        public virtual string ReadSerialNumber()
        {
            // Two registers read as one unsigned 32-bit value and printed in decimal.
            return RegisterValueAsString(541, "U_32")[0];
        }

        /// <summary>
        ///  This is a generic method that can convert a modbus register at a particular address into a string.
        ///  
        ///  To use this, you have to pass in the address, the type, and the optional 'hex?' flag.
        ///  
        /// The minimum read unit for a modbus read is 1 register (16 bits), so there is no need to tell it how many bytes to read from the register.
        /// 
        /// The type string has the format X_N.
        ///  X is either S (signed), U (unsigned), B (bits), O (octal), C (char), L (string) or F (float).
        ///  The N is the number of bits used.
        /// 
        /// So U_32 means read a 32 bit unsigned number (equivalent to C uint) at startAddress, which has length of 2 registers (32 bits = 4 bytes)
        /// 
        /// So S_8 means read an 8bit signed number (equivalent to C char)
        /// 
        /// So B_1 means read the first bit of the first register.
        /// </summary>
        /// <param name="reg"></param>
        /// <param name="hex"></param>
        /// <returns></returns>
        public string[] RegisterValueAsString(ushort reg, String type, bool hex = false, ushort count = 1)
        {
            var ret = new List<string>();
            var spl = type.Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
            if (spl.Length < 2) throw new ApplicationException("Invalid register type '" + type + "'.");
            int bitUsed = int.Parse(spl[1]);
            string et = spl[0];
            
            switch (et)
            {
                case "S":
                    {
                        // A register holding 0xFF80 read as "S_8" gives -128 and prints "-128". A
                        // register holding 0x0080 gives 128 and prints "128", because MaskInt
                        // keeps the sign of the 16-bit value.
                        if (bitUsed <= 16)
                        {
                            foreach (var ssv in mbs.readS16Vals(mbsSlaveId, reg, count))
                            {
                                var val = (short)ssv;
                                ret.Add(PrintInt(val, bitUsed, hex));
                                
                            }
                        }
                        else
                        {
                            foreach (var isv in mbs.readS32s(mbsSlaveId, reg, count))
                            {
                                var val = isv;
                                ret.Add(PrintInt(val, bitUsed, hex));
                            }
                        }
                        break;
                    }
                case "U":
                    {
                        if (bitUsed <= 16)
                        {
                            foreach (var v1 in mbs.readU16Vals(mbsSlaveId, reg, count))
                            {
                                var val = v1;
                                ret.Add(PrintUInt(val, bitUsed, hex));
                            }
                        }
                        else
                        {
                            foreach (var v in mbs.readU32s(mbsSlaveId, reg, count))
                            {
                                var val = v;
                                ret.Add(PrintUInt(val, bitUsed, hex));
                            }
                        }
                        break;
                    }
                case "O":
                    {

                        if (bitUsed <= 16)
                        {
                            foreach (var v1 in mbs.readU16Vals(mbsSlaveId, reg, count))
                            {
                                var val = v1;
                                ret.Add(PrintOctal(val, bitUsed, hex));
                            }
                        }
                        else
                        {
                            foreach (var v in mbs.readU32s(mbsSlaveId, reg, count))
                            {
                                var val = v;
                                ret.Add(PrintOctal(val, bitUsed, hex));
                            }
                        }
                        break;
                    }
                case "B":
                    {
                        if (count != 1)
                            throw new ApplicationException("Bits must be read individually, or read the whole register and process manually.");

                        // Bit numbers up to 16 read one register and higher ones read a 32-bit
                        // pair, so the bit number also selects the width.
                        uint val1 = bitUsed <= 16 ? mbs.readU16Vals(mbsSlaveId, reg, 1)[0] : mbs.readU32s(mbsSlaveId, reg, 1)[0];
                        ret.Add(PrintBit(val1, bitUsed, hex));
                        break;
                    }
                case "C":
                    {
                        //reply string will be doubled so read half the registers
                        if (hex)
                        {
                            // count / 2 registers are read, so count 1 reads none. On a
                            // little-endian host each register's two bytes are swapped and printed
                            // as four digits: 0x4142 gives "4241" and 0x0100 gives "0001".
                            var vcsv = mbs.readU16Vals(mbsSlaveId, reg, (ushort)(count / 2));
                            string concat = "";
                            foreach (var a in vcsv)
                            {

                                var tmp = BitConverter.GetBytes(a);
                                var tmp2 = BitConverter.ToUInt16(tmp.Reverse().ToArray(), 0);
                                concat += tmp2.ToString("X2").PadLeft(4, '0');

                            }
                            ret.Add(concat);
                        }
                        else
                        {
                            string concat = mbs.ReadString(mbsSlaveId, reg, count / 2u);
                            ret.Add(concat); 
                        }
                        break;

                    }
                case "L":
                    {
                        if (count != 1)
                            throw new ApplicationException("Strings must be read individually.");

                        // The width is the string length in characters, two per register, so
                        // "L_30" reads 15 registers.
                        var result = mbs.ReadString(mbsSlaveId, reg, (uint)bitUsed / 2);
                        if (hex)
                        {
                            // Hex shows each character as two digits of its ASCII code, so "AB"
                            // becomes "4142". Characters outside ASCII come out as 3F, the code of
                            // '?'.
                            var c = System.Text.Encoding.ASCII.GetBytes(result);
                            string str = "";
                            foreach (var b in c)
                            {
                                str += b.ToString("X2").PadLeft(2, '0');
                            }
                            ret.Add(str);
                        }
                        else
                        {
                            ret.Add(result);
                        }
                        break;
                    }
                case "F":
                    {
                        if (bitUsed != 32)
                            throw new ApplicationException("Only 32-bit float values are supported.");
                        // Hex shows the raw IEEE 754 bits, so 1.0 prints "0x3F800000"; decimal
                        // output uses the current culture's formatting.
                        foreach (var v in mbs.readFloats(mbsSlaveId, reg, count))
                        {
                            float val = v;
                            if (hex)
                            {
                                var bytes = BitConverter.GetBytes(val);
                                var ival = BitConverter.ToUInt32(bytes, 0);
                                ret.Add("0x" + ival.ToString("X"));
                            }
                            else
                            {
                                ret.Add(val.ToString());
                            }
                        }
                        break;
                    }
            }
            return ret.ToArray();
        }
        /// <summary>
        /// Takes the same type codes as RegisterValueAsString. Each element of value is one
        /// register value, except for kinds B and L, which take exactly one. Only a type ending in
        /// "_R" is rejected as read-only.
        /// </summary>
        public void WriteRegisterFromString(ushort reg, String type, String[] value, string underlyingType = null, bool hex = false)
        {
            var spl = type.Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
            if (spl.Length < 2) throw new ApplicationException("Invalid register type '" + type + "'.");
            int bitUsed = int.Parse(spl[1]);
            string et = spl[0];
            string mechanism = spl.Length >= 3 ? spl[2] : "";
            bool readOnly = type.EndsWith("_R");
            if (readOnly)
                throw new ApplicationException("The register is read only.");

            // Base 16 applies to S and U only. For S_16, "FFFF" parses as -1, since Convert reads
            // non-decimal text as two's complement. Values outside the width throw
            // OverflowException, for example "70000" for 16 bits.
            int radix = hex ? 16 : 10;

            switch (et)
            {
                case "S":
                    {

                        if (bitUsed <= 16)
                        {
                            var ssv = new List<short>();
                            foreach (var v in value)
                            {
                                ssv.Add(Convert.ToInt16(v, radix));
                            }
                            mbs.writeS16Vals(mbsSlaveId, reg, ssv.ToArray());
                        }
                        else
                        {
                            var isv = new List<Int32>();
                            foreach (var v in value)
                            {
                                isv.Add(Convert.ToInt32(v, radix));
                            }
                            mbs.writeS32s(mbsSlaveId, reg, isv.ToArray());
                        }
                        break;
                    }
                case "U":
                    {

                        if (bitUsed <= 16)
                        {
                            var usv = new List<UInt16>();
                            foreach (var v in value)
                            {
                                usv.Add(Convert.ToUInt16(v, radix));
                            }
                            mbs.writeU16Vals(mbsSlaveId, reg, usv.ToArray());
                        }
                        else
                        {
                            var usv = new List<UInt32>();
                            foreach (var v in value)
                            {
                                usv.Add(Convert.ToUInt32(v, radix));
                            }
                            mbs.writeU32s(mbsSlaveId, reg, usv.ToArray());
                        }
                        break;
                    }
                case "O":
                    {

                        if (bitUsed <= 16)
                        {
                            var usv = new List<UInt16>();
                            foreach (var v in value)
                            {
                                // Octal ignores hex and always parses base 8, so PrintOctal's
                                // output "010" writes back as 8.
                                usv.Add(Convert.ToUInt16(v, 8));
                            }
                            mbs.writeU16Vals(mbsSlaveId, reg, usv.ToArray());
                        }
                        else
                        {
                            var usv = new List<UInt32>();
                            foreach (var v in value)
                            {
                                usv.Add(Convert.ToUInt32(v, 8));
                            }
                            mbs.writeU32s(mbsSlaveId, reg, usv.ToArray());
                        }
                        break;
                    }

                case "B":
                    {
                        if (value.Length != 1)
                            throw new ApplicationException("Only one bit can be written at a time.");
                        // Only these spellings, in any case, set the bit; every other text, "0"
                        // included, clears it.
                        string val = value[0].ToUpper();
                        bool bitVal = false;
                        if (val == "1" || val == "Y" || val == "T" || val == "TRUE" || val == "ON" || val == "ENA" || val == "YES")
                        {
                            bitVal = true;
                        }
                        // The mask uses the bit number from type before bitUsed is replaced by the
                        // underlying width. With "B_3" over "U_16", register value 0x00F0 and
                        // "on", the mask is 0x8, one register is read, and 0x00F8 is written back.
                        ulong bitmask = (((ulong)1ul) << bitUsed);
                        var tokens = (underlyingType ?? "").Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);

                        // The underlying type must be an S_ or U_ integer. If it has no width
                        // token, the bit number stays in bitUsed and picks the register width.
                        if (underlyingType != null && (underlyingType.StartsWith("S_") || underlyingType.StartsWith("U_")))
                        {
                            if (tokens.Length > 1)
                            {
                                bitUsed = int.Parse(tokens[1]);
                            }
                        }
                        else
                        {
                            throw new ApplicationException("Bit modifications are only allowed on registers where the underlying type is an integer");
                        }
                        if (bitUsed <= 16)
                        {
                            ushort newVal = mbs.readU16Vals(mbsSlaveId, reg, 1)[0];
                            if (bitVal) newVal = (ushort)(newVal | bitmask);
                            else newVal = (ushort)(newVal & ~(bitmask));
                            mbs.writeU16Vals(mbsSlaveId, reg, newVal);
                        }
                        else
                        {
                            uint newVal = mbs.readU32s(mbsSlaveId, reg, 1)[0];
                            if (bitVal) newVal = (uint)(newVal | bitmask);
                            else newVal = (uint)(newVal & ~(bitmask));
                            mbs.writeU32s(mbsSlaveId, reg, newVal);
                        }
                        break;
                    }
                case "C":
                    {
                        throw new NotImplementedException("Writing to char buffer is not supported yet.");
                    }
                case "L":
                    {
                        if (value.Length != 1)
                            throw new ApplicationException("Only one string can be written at a time.");
                        //strings are a pair of hex digits which are directly encoded as low or high byte in the int16
                        //so one register writes two letters
                        //the register array is size 1 but you get to set its contents to an 'array'
                        //which is really the string being written
                        string toWrite = value[0];
                        if (hex)
                        {
                            //parse the final character string
                            string writeString = "";
                            // Hex mode trims spaces and drops an optional "0x", then turns each
                            // digit pair into one character, so "0x4142" writes "AB". An odd digit
                            // count throws before anything is written.
                            toWrite = toWrite.Trim();
                            if (toWrite.StartsWith("0x"))
                            {
                                toWrite = toWrite.Substring(2);
                            }
                            if (toWrite.Length % 2 != 0)
                                throw new ApplicationException("Hex strings must contain an even number of digits.");
                            //2 hex digits at a time
                            while (toWrite.Length > 0)
                            {
                                writeString += Convert.ToChar(Convert.ToUInt32(toWrite.Substring(0, 2), 16));
                                toWrite = toWrite.Substring(2);
                            }
                            toWrite = writeString;
                        }
                        // bitUsed / 2 registers are written, so "L_30" covers 15 registers.
                        mbs.WriteString(mbsSlaveId, reg, toWrite, (uint)bitUsed / 2);
                        break;
                    }
                case "F":
                    {
                        if (bitUsed != 32)
                        {
                            throw new ApplicationException("Only 32bit floating point numbers are supported.");
                        }
                        var fsv = new List<float>();
                        foreach (var v in value)
                        {
                            if (hex)
                            {

                                // Hex text is taken as raw IEEE 754 bits, so "3F800000" writes
                                // 1.0. Decimal text goes through float.Parse with the current
                                // culture's separators.
                                var bytes = BitConverter.GetBytes(Convert.ToUInt32(v, 16));
                                fsv.Add(BitConverter.ToSingle(bytes, 0));
                            }
                            else
                            {
                                fsv.Add(float.Parse(v));
                            }
                        }
                        mbs.writeFloats(mbsSlaveId, reg, fsv.ToArray());
                        break;
                    }
            }

        }

        public virtual void Disconnect()
        {
            mbs?.Disconnect();
        }

        /// <summary>
        /// Stores opt before calling the virtual connect(), since connect and mbsSlaveId both read
        /// it.
        /// </summary>
        public string Connect(ConnectionDetails opt)
        {
            this.opt = opt;
            return connect();
        }
    }
}
