/*
 * Provides file-system access over Modbus registers: a lock register hands out a file-system
 * handle, a command register opens or closes files by text command, and a data register carries
 * file bytes after two handle bytes. Calls go ObtainFsLock, OpenFile, WriteFile or ReadFile,
 * CloseFile, ReleaseFsLock, as the installer uses them. fixedSlaveId, set at construction, selects
 * offset 0 and slave 250, or offset 0x8000 and slave -1, for each call.
 */
using ModbusLibrary;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;

namespace Nim3DeviceUtilities
    {
    public class Nim3FileTransfer : iMbsFileTransfer
        {
        ModbusDriver mbs;

        public Nim3FileTransfer(ModbusDriver mbs, bool fixedSlaveId)
            {
            this.mbs = mbs;
            this.fixedSlaveId = fixedSlaveId;
            }
        bool fixedSlaveId = false;
        ushort reg_offset { get { return (ushort)(fixedSlaveId ? 0 : 0x8000); } }
        public string GetLastError()
            {
            return mbs.ReadString((ushort)(reg_offset + 0x4108), 32, 0, fixedSlaveId ? 250 : -1);
            }
        public bool IsEmptyDir(string dir)
            {
            return mbs.ReadU16((ushort)(reg_offset + 0x4109), 1, 0, fixedSlaveId ? 250 : -1)[0] > 0;
            }

        public uint CheckFileInterfaceVersion()
            {
            return mbs.Read32bits((ushort)(reg_offset + 0x40E1), 0, fixedSlaveId ? 250 : -1);
            }

        public ushort ObtainFsLock(ushort lockTimeoutMs)
            {
            // The lock timeout is written to the lock register and element 1 of the driver's
            // response is returned as the handle; ReleaseFsLock writes that handle back to the
            // same register.
            return mbs.WriteRegister((ushort)(reg_offset + 0x410A), lockTimeoutMs, 0, fixedSlaveId ? 250 : -1)[1];
            }
        public void ReleaseFsLock(ushort handle)
            {
            mbs.WriteRegister((ushort)(reg_offset + 0x410A), handle, 0, fixedSlaveId ? 250 : -1);
            }
        public ushort OpenFile(ushort fsHandle, string path, bool forceNew, bool write, bool folder, int timeoutMs=0)
            {
            // Fields are colon-separated: fsHandle as four upper-case hex digits, N/C, W/R, F/R,
            // then the path. fsHandle 0x1A with forceNew and write on file "/a/b" gives
            // "001A:N:W:R:/a/b"; element 0 of the response is the file handle.
            string openCmd = (fsHandle).ToString("x4").ToUpper();
            openCmd += ":";
            openCmd += forceNew ? "N" : "C";
            openCmd += ":";
            openCmd += write ? "W" : "R";
            openCmd += ":";
            openCmd += folder ? "F" : "R";
            openCmd += ":";
            openCmd += path;
            return mbs.WriteRegister((ushort)(reg_offset + 0x410C), openCmd, timeoutMs, fixedSlaveId ? 250 : -1)[0];
            }

        /// <summary>
        /// The close command is the lock handle in the same hex form followed by ":C".
        /// </summary>
        public void CloseFile(ushort fsHandle, ushort handle, int timeoutMs)
            {
            // write close command
            mbs.WriteRegister((ushort)(reg_offset + 0x410C), (fsHandle).ToString("x4").ToUpper() + ":C", timeoutMs, fixedSlaveId ? 250 : -1);
            }

        public void WriteFile(ushort fsHandle, ushort handle, byte[] data, int timeoutMs)
            {
            // The payload is the low byte of handle, then the low byte of fsHandle, then the data.
            mbs.WriteRegisterFromBytes((ushort)(reg_offset + 0x40E0), (new byte[2] { (byte)(handle), (byte)fsHandle }).Concat(data).ToArray(), timeoutMs, fixedSlaveId ? 250 : -1);
            }
        public byte[] ReadFile(ushort fsHandle, ushort handle, int timeoutMs)
            {
            var resp = mbs.Read16bits((ushort)(reg_offset + 0x40E0), (byte)(fsHandle), (byte)(handle), timeoutMs, fixedSlaveId ? 250 : -1);
            List<byte> fileContent = new List<byte>();
            // The first two response words are skipped, and only the low byte of each remaining
            // word is kept: one data byte per register.
            for (int i = 2; i < resp.Length; i++)
                {
                fileContent.Add((byte)(resp[i] & 0x00FF));
                }
            return fileContent.ToArray();
            }

        public byte[] ReadLongFile(ushort fsHandle, ushort handle, int timeoutMs)
            {
            var resp = mbs.Read16bits((ushort)(reg_offset + 0x40F3), (byte)(fsHandle), (byte)(handle), timeoutMs, fixedSlaveId ? 250 : -1);
            List<byte> fileContent = new List<byte>();
            // Same layout, but each word yields two bytes, high byte first, so word 0x4142 gives
            // 0x41 then 0x42.
            for (int i = 2; i < resp.Length; i++)
                {
                fileContent.Add((byte)(resp[i] >> 8));
                fileContent.Add((byte)(resp[i] & 0x00FF));
                }
            return fileContent.ToArray();
            }
        }
    }
