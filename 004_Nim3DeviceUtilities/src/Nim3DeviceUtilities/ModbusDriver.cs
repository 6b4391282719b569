/*
 * Wraps caller-supplied Modbus callbacks behind typed register helpers for 16-bit, 32-bit and
 * ASCII string values. Each call passes the slave id, the stored user argument, a timeout and the
 * retry count straight to a callback. Requests above 110 registers go to an extended callback when
 * one was supplied, and to the standard one otherwise. The 32-bit helpers put the low word first
 * and the string helpers put the first character in a register's high byte, so values written here
 * read back unchanged through the matching read helper. Reconnect reruns the connect callback with
 * the same user argument.
 */
using ModbusLibrary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nim3DeviceUtilities
{
    public class ModbusDriver
    {
        /// <summary>
        /// Default slave id handed to callbacks when a caller gives none; what it selects is left
        /// to the callback.
        /// </summary>
        private const int AUTO_SLAVE_ID = -1;
        private const int DEFAULT_RETRIES = 3;
        /// <summary>
        /// Public and read on every callback call, so changing it affects all later requests made
        /// through this driver.
        /// </summary>
        public int retries = DEFAULT_RETRIES;
        private mbsWMR_CB wmrCB;
        private mbsRD_CB rdCB;
        private mbsWR_CB wrCB;

        private mbsRD_CB extendedRdCB;
        private mbsWR_CB extendedWrCB;
        private mbsWMR_CB extendedWmrCB;

        public bool ExtendedWMRSupport { get; private set; }
        public bool ExtendedRdSupport { get; private set; }
        public bool ExtendedWrSupport { get; private set; }
        mbsConn_CB connCB;
        object userArg;

        /// <summary>
        /// Only the write-modify-read callback can be extended here; the extended read and write
        /// callbacks stay null, so ExtendedRdSupport and ExtendedWrSupport are false and reads and
        /// writes of any size go to the standard callbacks.
        /// </summary>
        public ModbusDriver(mbsConn_CB connCB, mbsRD_CB rdCB, mbsWR_CB wrCB, mbsWMR_CB wmrCB, mbsWMR_CB extendedWMRCB = null, object userArg = null)
        {
            this.connCB = connCB;
            this.wmrCB = wmrCB;
            this.rdCB = rdCB;
            this.wrCB = wrCB;
            this.extendedWmrCB = extendedWMRCB; //Support for legacy callers
            this.userArg = userArg;

            this.ExtendedWMRSupport = this.extendedWmrCB != null;
            this.ExtendedWrSupport = this.extendedWrCB != null;
            this.ExtendedRdSupport = this.extendedRdCB != null;
        }

        public ModbusDriver(mbsConn_CB connCB, mbsRD_CB rdCB, mbsWR_CB wrCB, mbsWMR_CB wmrCB, mbsRD_CB extendedRdCB, mbsWR_CB extendedWrCB, mbsWMR_CB extendedWMRCB = null, object userArg = null)
        {
            this.connCB = connCB;
            this.wmrCB = wmrCB;
            this.rdCB = rdCB;
            this.wrCB = wrCB;
            this.extendedRdCB = extendedRdCB;
            this.extendedWrCB = extendedWrCB;
            this.extendedWmrCB = extendedWMRCB; //Support for legacy callers
            this.userArg = userArg;

            this.ExtendedWMRSupport = this.extendedWmrCB != null;
            this.ExtendedWrSupport = this.extendedWrCB != null;
            this.ExtendedRdSupport = this.extendedRdCB != null;
        }


        public void Reconnect()
        {
            this.connCB(userArg);
        }

        public ushort[] WriteModifyReadU16(ushort readRegister, ushort readLength, ushort writeRegister, ushort[] writeValues, int timeout_ms = 0, int slaveId = AUTO_SLAVE_ID)
        {
            // Either side above 110 registers picks the extended callback, for example reading 20
            // but writing 150 registers; without an extended callback every size goes to wmrCB.
            if ((readLength > 110 || writeValues.Length > 110) && this.ExtendedWMRSupport)
            {
                return this.extendedWmrCB(slaveId, readRegister, readLength, writeRegister, writeValues, userArg, timeout_ms, retries);
            }
            else
            {
                return this.wmrCB(slaveId, readRegister, readLength, writeRegister, writeValues, userArg, timeout_ms, retries);
            }
        }

        public ushort[] ReadU16(ushort readRegister, ushort readLength, int timeout_ms = 0, int slaveId = AUTO_SLAVE_ID)
        {
            if (readLength > 110 && this.ExtendedRdSupport)
            {
                return this.extendedRdCB(slaveId, readRegister, readLength, userArg, timeout_ms, retries);
            }
            else
            {
                return this.rdCB(slaveId, readRegister, readLength, userArg, timeout_ms, retries);
            }
        }

        public void WriteU16(ushort writeRegister, ushort[] writeData, int timeout_ms = 0, int slaveId = AUTO_SLAVE_ID)
        {
            if (writeData.Length > 110 && this.ExtendedWrSupport)
            {
                this.extendedWrCB(slaveId, writeRegister, writeData, userArg, timeout_ms, retries);
            }
            else
            {
                this.wrCB(slaveId, writeRegister, writeData, userArg, timeout_ms, retries);
            }
        }

        /// <summary>
        /// BitConverter uses host byte order, so on a little-endian host 0x11223344 becomes bytes
        /// 44 33 22 11 and then registers 0x3344 and 0x1122, the low word first as ReadU32 expects.
        /// </summary>
        public void WriteU32(ushort writeRegister, uint[] values, int timeout_ms = 0, int slaveId = AUTO_SLAVE_ID)
        {
            List<byte> resultBytes = new List<byte>();
            foreach (uint val in values)
            {
                resultBytes.AddRange(BitConverter.GetBytes(val));
            }

            //Slow way
            byte[] resultBytesA = resultBytes.ToArray();
            List<ushort> resultRegs = new List<ushort>();
            for (int i = 0; i < resultBytes.Count / 2; i++)
            {
                resultRegs.Add(BitConverter.ToUInt16(resultBytesA, i * 2));
            }

            this.WriteU16(writeRegister, resultRegs.ToArray(), timeout_ms, slaveId);
        }

        public uint[] ReadU32(ushort readRegister, ushort readCount, int timeout_ms = 0, int slaveId = AUTO_SLAVE_ID)
        {
            ushort[] regs = this.ReadU16(readRegister, (ushort)(readCount * 2), timeout_ms, slaveId);
            List<uint> u32Readings = new List<uint>();
            // Each value takes two registers, low word first: registers {0x3344, 0x1122} combine
            // to 0x11223344.
            for (int i = 0; i < readCount; i++)
            {
                //All values are LSW first
                uint val = (uint)(regs[i * 2] + (regs[i * 2 + 1] << 16));
                u32Readings.Add(val);
            }
            return u32Readings.ToArray();
        }

        public string ReadString(ushort readRegister, int stringLength, int timeout_ms = 0, int slaveId = AUTO_SLAVE_ID)
        {
            // Rounds up to whole registers, so 5 characters need 3 registers and 240 characters is
            // the longest request that passes the check below.
            ushort regCount = (ushort)((stringLength + 1) / 2);

            if (regCount > 120)
                throw new ApplicationException("Max string lenth is 240 characters");

            ushort[] regs = ReadU16(readRegister, regCount, timeout_ms, slaveId);
            return RegsToStr(regs);
        }

        public void WriteString(ushort register, string str, int timeout_ms = 0, int slaveId = AUTO_SLAVE_ID)
        {
            WriteU16(register, StrToRegs(str), timeout_ms, slaveId);
        }



        /// <summary>
        /// Encodes ASCII two characters per register with the first in the high byte, always ending
        /// with at least one zero byte: "ABC" gives 0x4142, 0x4300, "AB" gives 0x4142, 0x0000, and
        /// an empty string a single zero register.
        /// </summary>
        public static ushort[] StrToRegs(string str)
        {
            List<byte> bytes = new List<byte>();
            bytes.AddRange(System.Text.Encoding.ASCII.GetBytes(str));

            //Pad with zeroes to an even length, always adding a terminator
            if ((bytes.Count & 1) > 0)
            {
                bytes.Add(0);
            }
            else
            {
                bytes.AddRange(new byte[2]);
            }

            List<ushort> regs = new List<ushort>();
            int idx = 0;
            while (idx < bytes.Count)
            {
                // The initializer reads bytes[idx + 1] before idx++ runs, so the later character
                // sits at index 0, the low byte for ToUInt16 on a little-endian host; the idx++
                // below then moves on to the next pair.
                byte[] buff = new byte[] { bytes[idx + 1], bytes[idx++] };
                regs.Add(BitConverter.ToUInt16(buff, 0));
                idx++;
            }
            return regs.ToArray();
        }

        /// <summary>
        /// Reverses each register's bytes so the high byte comes first, undoing StrToRegs, then
        /// drops trailing zero bytes; startIndex skips that many leading registers.
        /// </summary>
        public static string RegsToStr(ushort[] regs, int startIndex = 0)
        {
            List<byte> bytes = new List<byte>();
            for (int i = startIndex; i < regs.Length; i++)
            {
                bytes.AddRange(BitConverter.GetBytes(regs[i]).Reverse());
            }
            return System.Text.Encoding.ASCII.GetString(bytes.ToArray()).TrimEnd('\0');
        }
    }

}
