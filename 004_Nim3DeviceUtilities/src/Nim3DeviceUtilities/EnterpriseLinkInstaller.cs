/*
 * Drives a device over Modbus: it reads the device's identity, sends system commands, moves files
 * through Nim3FileTransfer, and installs firmware and macro updates. Nim3UpdateInstaller keeps
 * state that CheckConnection sets. That state is the cached map version, device type and firmware
 * strings, plus whether the variable-ID read failed so the fixed slave ID 250 is in use. That flag
 * selects the register offset and slave ID for the installer's other register accesses and for
 * each Nim3FileTransfer it creates. InstallUpdate calls CheckConnection, takes a file-system lock,
 * uploads local files, writes a JSON instruction document built by Nim3UpdateArgs, polls the
 * install state and can then reset the device.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO.Compression;
using System.Diagnostics;

using ModbusLibrary;

namespace Nim3DeviceUtilities
    {
    /// <summary>
    /// Lists the files an update carries and how each macro is treated; ToJsonUpdateRequest turns
    /// it into the instruction document, and InstallUpdate rewrites the path fields in place to
    /// device-side names after each upload.
    /// </summary>
    public class Nim3UpdateArgs
        {
        /// <summary>
        /// When true, the base macro is not uploaded and its "file" entry is written as an empty
        /// string; this takes precedence over BaseMacroFile.
        /// </summary>
        public bool eraseBaseMacro = false;
        /// <summary>
        /// Same as eraseBaseMacro, for the custom macro.
        /// </summary>
        public bool eraseCustomMacro = false;
        /// <summary>
        /// Optional; when null or empty the TALDEVAN_BIN entry is left out of the document, unlike
        /// the other files, which fall back to "...".
        /// </summary>
        public string TALDEVANBinaryFile = null;
        public string BaseMacroFile;
        public string CustomMacroFile;
        public string F580FirmwareFile;

        /// <summary>
        /// When true, the macro's entry gets an extra "reset":true member; both flags default to
        /// true.
        /// </summary>
        public bool resetBaseMacro = true;
        public bool resetCustomMacro = true;
        public string ToJsonUpdateRequest()
            {
            // up until this past release the TALDEVAN was required in every install
            // for backwards compatibility, we'll use that if the path is supplied
            string taldevanPath = TALDEVANBinaryFile;
            // Unset firmware and macro paths become the "..." marker, which PathIsLocalFile also
            // rejects, so the entry is written but nothing is uploaded for it.
            string f580Path = F580FirmwareFile;
            if (F580FirmwareFile == null || F580FirmwareFile == "")
                f580Path = "...";
            string baseMacroPath = BaseMacroFile;
            // Erase wins over a supplied path: the entry becomes "" even when BaseMacroFile is
            // set.
            if (this.eraseBaseMacro) baseMacroPath = "";
            else if (BaseMacroFile == null || BaseMacroFile == "")
                baseMacroPath = "...";

            string customMacroPath = CustomMacroFile;
            if (this.eraseCustomMacro) customMacroPath = "";
            else if (CustomMacroFile == null || CustomMacroFile == "")
                customMacroPath = "...";

            string taldevanBlock = "";
            if (taldevanPath != null && taldevanPath != "")
                {
                taldevanBlock = "\"TALDEVAN_BIN\":{\"file\":\"" + taldevanPath + "\"},";
                }

            // For F580FirmwareFile "fw.hex", no base macro, eraseCustomMacro set and both reset
            // flags true, this yields
            // {"_docFormat":"1.0","F580_HEX":{"file":"fw.hex"},"BASE_MACRO":{"file":"...","reset":true},"CUSTOM_MACRO":{"file":"","reset":true},"origin":"Local"}.
            return "{\"_docFormat\":\"1.0\","
                + taldevanBlock + 
                "\"F580_HEX\":{\"file\":\"" + f580Path + "\"}," +
                "\"BASE_MACRO\":{\"file\":\"" + baseMacroPath + "\"" + (resetBaseMacro ? ",\"reset\":true" : "") + "}," +
                "\"CUSTOM_MACRO\":{\"file\":\"" + customMacroPath + "\"" + (resetCustomMacro ? ",\"reset\":true" : "") + "}," +
                "\"origin\":\"Local\"}";
            }
        }

    /// <summary>
    /// Until CheckConnection runs, accesses use the variable-ID mode (offset 0x8000, slave argument
    /// -1) unless forceFixedSlaveId is set; after a successful fallback they switch to offset 0 on
    /// slave 250.
    /// </summary>
    public class Nim3UpdateInstaller
        {
        /// <summary>
        /// allowFixedSlaveId gates the fallback entirely: when false, FixedSlaveId is false even if
        /// forceFixedSlaveId is true.
        /// </summary>
        bool allowFixedSlaveId = true;
        bool forceFixedSlaveId = false;
        ModbusDriver mbs;
        /// <summary>
        /// True only when legacy fixed IDs are allowed and either CheckConnection fell back to them
        /// or the constructor forced them.
        /// </summary>
        public bool FixedSlaveId { get { return allowFixedSlaveId && (fixedSlaveId || forceFixedSlaveId); } }
        int slaveId { get { return FixedSlaveId ? 250 : -1; } }
        /// <summary>
        /// Example: in variable mode REG_MAP_VERSION is 0x8000 + 0x40B6 = 0xC0B6 with slave
        /// argument -1; in fixed mode it is 0x40B6 on slave 250.
        /// </summary>
        ushort reg_offset { get { return (ushort)(FixedSlaveId ? 0 : 0x8000); } }
        ushort REG_DEVICE_TYPE_STR { get { return (ushort)(reg_offset + 16565/*0x40B5*/); } }
        ushort REG_MAP_VERSION { get { return (ushort)(reg_offset + 16566/*0x40B6*/); } }
        ushort REG_DEVICE_FIRMWARE_STR { get { return (ushort)(reg_offset + 16567 /*0x40B7*/); } }
        ushort REG_HW_PLATFORM_STR { get { return (ushort)(reg_offset + 16568/*0x40B8*/); } }
        ushort REG_UPDATE_INFO_STR { get { return (ushort)(reg_offset + 16596/*0x40D4*/); } }
        ushort REG_UPDATE_INSTALL_STATE { get { return (ushort)(reg_offset + 16597/*0x40D5*/); } }
        ushort REG_SYS_CMD { get { return (ushort)(reg_offset + 16640/*0x4100*/); } }
        ushort REG_SYS_FEATURE_ENA1 { get { return (ushort)(reg_offset + 16513/*0x4081*/); } }
        ushort REG_SYS_FEATURE_DISABLE1 { get { return (ushort)(reg_offset + 16515/*0x4083*/); } }
        /// <summary>
        /// Cached by CheckConnection and reset to null at the start of each call, so after a failed
        /// check the getters find them empty and retry.
        /// </summary>
        string deviceType = null;
        string firmwareVersion = null;
        bool fixedSlaveId = false;
        public class InstallProgressEventArgs : EventArgs
            {
            public InstallProgressEventArgs(string message, int progress)
                {
                this.message = message;
                this.progress = progress;
                }
            public string message;
            public int progress;
            }
        /// <summary>
        /// Raised on the calling thread during InstallUpdate with a step message and a percentage
        /// from 0 to 100; the poll loop also forwards each raw install-state string at 80.
        /// </summary>
        public event EventHandler<InstallProgressEventArgs> InstallProgressChanged;

        /// <summary>
        /// -1 means unknown; GetRegMapVersion treats anything below 1 as not yet read.
        /// </summary>
        int MapVersion = -1;
        /// <summary>
        /// Passed to ObtainFsLock as its lock timeout in milliseconds by each method here that
        /// locks the file system.
        /// </summary>
        public ushort FileSystemLockTime = 3000;

        /// <summary>
        /// Supply a configured & open ModbusDriver
        /// </summary>
        /// <param name="mbs">Open ModbusDriver</param>
        /// <param name="supportLegacyFixedSlaveId">If the device now supports a variable slave ID, pass false. Otherwise, the code will assume slave ID 250 is always supported.</param>
        public Nim3UpdateInstaller(ModbusDriver mbs, bool supportLegacyFixedSlaveId = true, bool forceFixedSlaveId = false)
            {
            // Passing false here disables the slave-250 fallback in CheckConnection and overrides
            // forceFixedSlaveId.
            this.allowFixedSlaveId = supportLegacyFixedSlaveId;
            this.mbs = mbs;
            this.forceFixedSlaveId = forceFixedSlaveId;
            }

        /// <summary>
        /// Each getter returns the cache and calls CheckConnection only when the value is missing
        /// or refresh is set; one CheckConnection refreshes all three values at once.
        /// </summary>
        public int GetRegMapVersion( bool refresh=false )
            {
            if (MapVersion < 1 || refresh)
                CheckConnection();
            return MapVersion;
            }
        public string GetTaldevanDeviceType(bool refresh = false)
            {
            if (string.IsNullOrEmpty(deviceType) || refresh)
                CheckConnection();
            return deviceType;
            }
        public string GetTALDEVANFirmwareVersion( bool refresh=false )
            {
            if (string.IsNullOrEmpty(firmwareVersion) || refresh)
                CheckConnection();
            return firmwareVersion;
            }
        /// <summary>
        /// Probes in variable-ID mode first, then, if that throws and legacy IDs are allowed,
        /// retries on slave 250 at unoffset registers; fixedSlaveId stays true after a successful
        /// fallback, which switches later accesses to that mode.
        /// </summary>
        public void CheckConnection( string[] expectedDeviceTypes = null)
            {
            MapVersion = -1;
            deviceType = null;
            firmwareVersion = null;
            try
                {
                // Cleared before the first attempt so the register properties use the 0x8000
                // offset, unless forceFixedSlaveId keeps FixedSlaveId true.
                fixedSlaveId = false;
                MapVersion = mbs.ReadU16(REG_MAP_VERSION, 1, 0, -1)[0];
                deviceType = mbs.ReadString(REG_DEVICE_TYPE_STR, 10, 0, -1);
                firmwareVersion = mbs.ReadString(REG_DEVICE_FIRMWARE_STR, 32, 0, -1);
                }
            catch (Exception e)
                {
                // With legacy IDs disallowed the first failure is rethrown, and the cache keeps
                // whatever was read before it, possibly only the map version.
                if (!allowFixedSlaveId)
                    throw e;
                // Exception could have occurred, for example because the device (after a reset) doesn't know it's own port speed
                // In this case, because the HMI is supposed to be able to discover that, it will issue a 0xF0 fixed-slaveid read command - which we have to support here!
                // A variable slaveId exception could actually cause that exception
                try
                    {
                    // Set before the retry so REG_* and slaveId switch to offset 0 and ID 250.
                    fixedSlaveId = true;
                    MapVersion = mbs.ReadU16(REG_MAP_VERSION, 1, 0, slaveId)[0];
                    deviceType = mbs.ReadString(REG_DEVICE_TYPE_STR, 10, 0, slaveId);
                    firmwareVersion = mbs.ReadString(REG_DEVICE_FIRMWARE_STR, 32, 0, slaveId);
                    }
                catch (TimeoutException)
                    {
                    // Only a timeout in the fallback becomes "Comms test failed."; other
                    // exceptions from it propagate unchanged.
                    throw new ApplicationException("Comms test failed.");
                    }
                // A device that answers on the fixed ID but reports map version 4 or higher is
                // rejected, leaving fixedSlaveId true and the cached values filled.
                if (MapVersion >= 4)
                    throw new ApplicationException("Incorrect slave ID. The device is not responding correctly on the selected slave ID.");
                }
            // A null or empty list skips the check; otherwise the device type must equal one entry
            // exactly, compared case-sensitively.
            if (expectedDeviceTypes != null && expectedDeviceTypes.Length > 0)
                {
                if (!expectedDeviceTypes.Contains(deviceType))
                    throw new ApplicationException("Unexpected device type string (" + deviceType + "). Not going to connect.");
                }
            }

        /// <summary>
        /// Works on a raw serial port, independent of the ModbusDriver: it sends a fixed four-byte
        /// sequence 30 times at 115200 baud, spinning until each write leaves the output buffer and
        /// then pausing 20 ms, so it takes at least about 0.6 s. The port cannot already be open
        /// elsewhere, or SerialPort.Open fails.
        /// </summary>
        public static void AutoResetBaud_115K(string COM)
            {
            SerialPort sp = new SerialPort(COM, 115200);
            sp.Open();
            string strcmd = "\xFF\x55\xAA\x00";
            byte[] cmd = strcmd.Select(c => (byte)c).ToArray();
            for (int i = 0; i < 30; i++)
                {
                sp.Write(cmd, 0, cmd.Length);
                while (sp.BytesToWrite > 0)
                    { }
                Thread.Sleep(20);
                }
            sp.Close();
            }

        /// <summary>
        /// Treats null, empty, the "..." marker and http/https URLs as not local; anything else,
        /// including a bare file name, counts as a local path to upload.
        /// </summary>
        bool PathIsLocalFile(string path)
            {
            return path != null && path != "..." && path != "" && !path.StartsWith("https://") && !path.StartsWith("http://");
            }

        /// <summary>
        /// Repeats driver reconnect plus CheckConnection every 200 ms until one succeeds; elapsed
        /// time is checked only after a failure, so with timeout_sec 20 the exception from the
        /// first failing attempt after 20 s is rethrown.
        /// </summary>
        public void Reconnect(int timeout_sec = 20)
            {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            bool done = false;
            while (!done)
                {
                try
                    {
                    mbs.Reconnect();
                    CheckConnection();
                    done = true;
                    }
                catch (Exception e)
                    {
                    Thread.Sleep(200);
                    if (sw.Elapsed.TotalSeconds > timeout_sec)
                        throw e;
                    }
                }
            }

        /// <summary>
        /// A fresh Nim3FileTransfer is built so the current FixedSlaveId mode applies.
        /// </summary>
        public string ReadFileTransferError()
            {
            iMbsFileTransfer mfs = new Nim3FileTransfer(mbs, FixedSlaveId);
            return mfs.GetLastError();
            }

        /// <summary>
        /// Writes the command text to the system command register. With expectReply false, any
        /// exception, timeouts included, is swallowed, so reset commands return normally even when
        /// the device drops the link before answering.
        /// </summary>
        public void IssueCommand( string command, bool expectReply, int timeout_ms = 0 )
            {
            try
                {
                mbs.WriteString(REG_SYS_CMD, command, timeout_ms, slaveId);
                }
            catch( TimeoutException teo )
                {
                if( expectReply )
                    throw teo;
                }
            catch( Exception e )
                {
                if( expectReply )
                    throw e;
                }
            }

        /// <summary>
        /// Remove all update points, update and rollback points
        /// Warning: This is potentially very destructive, and you WILL have issues getting the device back in to a working state if you mess things up
        /// </summary>
        public void DeleteAllUpdatePoints()
            {
            IssueCommand( "DELETE UPDATE POINTS", true, 10000 );
            }
        /// <summary>
        /// Delete rollback points, but not the pending update point
        /// </summary>
        public void DeleteRollbackPoints()
            {
            IssueCommand("DELETE ROLLBACK POINTS", true, 10000);
            }
        /// <summary>
        /// Remove all Rollback points and make the current pending update point the only one.
        /// Special case: No-Op when there are fewer than 2 update points.
        /// </summary>
        public void KeepCurrentUpdatePoint()
            {
            IssueCommand("UPDATE POINT KEEP", true, 5000);
            }
        /// <summary>
        /// Unlike the reset commands, a rollback must be acknowledged; 10 s then pass before
        /// reconnecting for up to 20 s.
        /// </summary>
        public void RollbackUpdatePoint()
            {
            IssueCommand("ROLLBACK", true, 0);
            Thread.Sleep(10000);
            Reconnect(20);
            }
        /// <summary>
        /// Erase all final-application level settings and configurations including: MODBUS Registers, Reports, Macros, Users, etc,.
        /// It's harsh. Use it sparingly and only when you know what it does.
        /// </summary>
        public void FactoryReset()
            {
            // No reply is expected; the fixed 10 s wait precedes Reconnect, which re-runs
            // CheckConnection and so refreshes the slave-ID mode.
            IssueCommand("FACTORY RESET", false, 0);
            Thread.Sleep(10000);
            Reconnect(20);
            }

        /// <summary>
        /// Perform System reset.
        /// Certificates are untouched. Everything else is bounced.
        /// </summary>
        public void SystemReset()
            {
            IssueCommand("SYSTEM RESET", false, 0);
            Thread.Sleep(10000);
            // System reset allows 40 s for reconnection after the 10 s wait, twice the budget of
            // the other resets.
            Reconnect(40);
            }

        /// <summary>
        /// Transfers the local update files named in args to the device update location and installs them
        /// </summary>
        /// <param name="args">Files to transfer and install</param>
        /// <param name="reboot">When true, the system is reset after the update is installed</param>
        public void InstallUpdate(Nim3UpdateArgs args, bool reboot = true)
            {
            ushort handle;
            // Refreshes identity and slave-ID mode first, so the transfer object below uses the
            // mode the device actually answers in.
            this.CheckConnection();
            iMbsFileTransfer mfs = new Nim3FileTransfer(mbs, FixedSlaveId);
            // Only file-transfer protocol major version 1 is accepted.
            uint verMajor = mfs.CheckFileInterfaceVersion();
            if (verMajor != 1)
                throw new ApplicationException("Incompatible Modbus File transfer protocol version.");

            // OperationName is updated before each step and quoted in the wrapped exception, so a
            // failure message names the step that was running.
            String OperationName = "Obtain Exclusive access to file system";
            ushort FsLockHandle = 0;
            // fsLocked tells the catch block whether it must release the lock; it is cleared right
            // after the normal release so the lock is not released twice.
            bool fsLocked = false;
            try
                {
                // start is taken before the lock is obtained, so the reported elapsed time
                // includes locking and all uploads.
                DateTime start = DateTime.Now;
                FsLockHandle = mfs.ObtainFsLock(this.FileSystemLockTime);
                fsLocked = true;

                // Uploads target the relative update slot "?+1", the same form ReadUpdate builds
                // for relative index 1.
                string _updtRep = "/spiflash/_updt/?+1/";

                byte[] file = new byte[0];

                string updateFileString;

                int timeout;
                string ErrCode;
                // Each upload block runs only for a local path and does open, write, close under
                // the one lock handle.
                if (PathIsLocalFile(args.TALDEVANBinaryFile))
                    {
                    ///
                    /// TALDEVAN-IDF App
                    ///
                    OperationName = "Open file on device for Module Firmware";
                    InstallProgressChanged?.Invoke(this, new InstallProgressEventArgs(OperationName, 00));
                    // Keeps only the name after the last / or \: "C:\fw\app.bin" gives "app.bin",
                    // and a path with no separator is kept whole because LastIndexOfAny returns
                    // -1.
                    string taldevanApplicationPath = args.TALDEVANBinaryFile.Substring(args.TALDEVANBinaryFile.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
                    // Module firmware goes to a separate virtual folder, not the update slot.
                    string taldevanAppBinPath = "/virtual/taldevan_ota/" + taldevanApplicationPath;
                    handle = mfs.OpenFile(FsLockHandle, taldevanAppBinPath, true, false, false, 30000);

                    OperationName = "Download Module Firmware";
                    InstallProgressChanged?.Invoke(this, new InstallProgressEventArgs(OperationName, 10));
                    file = File.ReadAllBytes(args.TALDEVANBinaryFile);
                    mfs.WriteFile(FsLockHandle, handle, file, 4000);

                    OperationName = "Save Module Firmware";
                    InstallProgressChanged?.Invoke(this, new InstallProgressEventArgs(OperationName, 39));
                    mfs.CloseFile(FsLockHandle, handle, 10000);

                    // The document then names "app_desc.bin" instead of the uploaded file; the
                    // caller's args object is changed in place here, as are the other paths below.
                    args.TALDEVANBinaryFile = "app_desc.bin";
                    }

                if (PathIsLocalFile(args.F580FirmwareFile))
                    {
                    ///
                    /// F580/Super Loop FW
                    ///
                    OperationName = "Open file on device for App Firmware";
                    InstallProgressChanged?.Invoke(this, new InstallProgressEventArgs(OperationName, 40));
                    string superLoopFWPath = args.F580FirmwareFile.Substring(args.F580FirmwareFile.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
                    string superLoopPath = _updtRep + superLoopFWPath;
                    handle = mfs.OpenFile(FsLockHandle, superLoopPath, true, true, false, 10000);

                    OperationName = "Download App Firmware";
                    InstallProgressChanged?.Invoke(this, new InstallProgressEventArgs(OperationName, 42));
                    file = File.ReadAllBytes( args.F580FirmwareFile );
                    mfs.WriteFile(FsLockHandle, handle, file, 4000);

                    OperationName = "Save App Firmware";
                    InstallProgressChanged?.Invoke(this, new InstallProgressEventArgs(OperationName, 59));
                    mfs.CloseFile(FsLockHandle, handle, 0);
                    // Replacing the path with the bare name makes ToJsonUpdateRequest refer to the
                    // file as stored in the slot.
                    args.F580FirmwareFile = superLoopFWPath;
                    }

                // With eraseBaseMacro set, nothing is uploaded even if a file is given.
                if (PathIsLocalFile(args.BaseMacroFile) && !args.eraseBaseMacro)
                    {
                    ///
                    /// Base Macro (plugin)
                    ///
                    OperationName = "Open file on device for Plugin (Base Macro)";
                    InstallProgressChanged?.Invoke(this, new InstallProgressEventArgs(OperationName, 60));
                    string pluginPath = args.BaseMacroFile.Substring(args.BaseMacroFile.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
                    string pluginFilePath = _updtRep + pluginPath;
                    handle = mfs.OpenFile(FsLockHandle, pluginFilePath, true, true, false, 10000);

                    OperationName = "Download Plugin (Base Macro)";
                    InstallProgressChanged?.Invoke(this, new InstallProgressEventArgs(OperationName, 62));
                    file = File.ReadAllBytes(args.BaseMacroFile);
                    mfs.WriteFile(FsLockHandle, handle, file, 4000);

                    OperationName = "Save Plugin (Base Macro)";
                    InstallProgressChanged?.Invoke(this, new InstallProgressEventArgs(OperationName, 69));
                    mfs.CloseFile(FsLockHandle, handle, 0);
                    args.BaseMacroFile = pluginPath;
                    }

                if (PathIsLocalFile(args.CustomMacroFile) && !args.eraseCustomMacro)
                    {
                    ///
                    /// Customer Supplied Application Macro
                    ///
                    OperationName = "Open file on device for Custom Macro";
                    InstallProgressChanged?.Invoke(this, new InstallProgressEventArgs(OperationName, 70));
                    string custMacroPath = args.CustomMacroFile.Substring(args.CustomMacroFile.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
                    string custMacroFilePath = _updtRep + custMacroPath;
                    handle = mfs.OpenFile(FsLockHandle, custMacroFilePath, true, true, false, 10000);

                    OperationName = "Download Custom Macro";
                    InstallProgressChanged?.Invoke(this, new InstallProgressEventArgs(OperationName, 72));
                    file = File.ReadAllBytes(args.CustomMacroFile);
                    mfs.WriteFile(FsLockHandle, handle, file, 0);

                    OperationName = "Save Custom Macro";
                    InstallProgressChanged?.Invoke(this, new InstallProgressEventArgs(OperationName, 79));
                    mfs.CloseFile(FsLockHandle, handle, 0);
                    args.CustomMacroFile = custMacroPath;
                    }
                ///
                /// Update Instruction Document ("update")
                ///
                OperationName = "Create Update Instruction Document";
                InstallProgressChanged?.Invoke(this, new InstallProgressEventArgs(OperationName, 80));
                // The instruction document is written last, under the fixed name "update", after
                // each payload file is closed.
                handle = mfs.OpenFile(FsLockHandle, _updtRep + "update", true, true, false, 10000);

                updateFileString = args.ToJsonUpdateRequest();
                // ASCII encoding turns any non-ASCII character in the paths into '?'.
                file = (new ASCIIEncoding()).GetBytes(updateFileString);

                OperationName = "Download Update Instruction Document";
                InstallProgressChanged?.Invoke(this, new InstallProgressEventArgs(OperationName, 80));
                mfs.WriteFile(FsLockHandle, handle, file, 0);

                OperationName = "Save Update Instruction Document";
                InstallProgressChanged?.Invoke(this, new InstallProgressEventArgs(OperationName, 80));
                mfs.CloseFile(FsLockHandle, handle, 0);
                Thread.Sleep(500);

                ///
                /// Wait for process completion
                ///
                timeout = 180;

                OperationName = "Wait for update Installation to complete";
                InstallProgressChanged?.Invoke(this, new InstallProgressEventArgs(OperationName, 80));

                // ErrCode starts as the timeout message, so if 180 one-second polls pass without a
                // finished state the update is reported as failed.
                ErrCode = "Timeout waiting for update to install.";
                do
                    {
                    Thread.Sleep(1000);
                    // Polled once per second; each raw state string goes to the console and to a
                    // progress event at 80.
                    string info = mbs.ReadString(REG_UPDATE_INSTALL_STATE, 128, 0, slaveId);
                    Console.WriteLine( info );
                    InstallProgressChanged?.Invoke(this, new InstallProgressEventArgs( info, 80));
                    // Example: a second non-empty line ending in "Update Finished" and a third
                    // line "Result: OK" end the loop with success; a third line "Flash error"
                    // yields "ERR: Flash error". Blank lines are dropped first, so the indexes
                    // count only non-empty lines.
                    string[] lines = info.Split( new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries );
                    if ( lines[1].Trim().EndsWith("Idle") || lines[1].Trim().EndsWith("Update Finished") )
                        {
                        if (lines[2] == "Result: OK" || lines[2] == "OK")
                            ErrCode = "";
                        else
                            ErrCode = "ERR: " + lines[2];
                        break;
                        }
                    timeout--;
                    }
                while (timeout > 0);

                ///
                /// Release FileSystem
                ///
                mfs.ReleaseFsLock(FsLockHandle);
                // Released before the error check so a failed install does not keep the lock;
                // clearing fsLocked stops the catch from releasing it again.
                fsLocked = false;

                if (ErrCode.Length > 0)
                    {
                    InstallProgressChanged?.Invoke(this, new InstallProgressEventArgs("Update Installation Failed. " + ErrCode, 00));
                    // This exception is caught below and wrapped again with the current operation
                    // name.
                    throw new ApplicationException(ErrCode);
                    }

                DateTime completeDT = DateTime.Now;
                // The reset reuses SystemReset with its 10 s wait and 40 s reconnect; a failure
                // there is also wrapped, still under the waiting step's name.
                if (reboot)
                    {
                    InstallProgressChanged?.Invoke(this, new InstallProgressEventArgs("Update Installed. Elapsed Time: " + (completeDT - start).TotalSeconds.ToString("F1") + "Sec. Waiting for system to reboot...", 95));
                    this.SystemReset();
                    }
                InstallProgressChanged?.Invoke(this, new InstallProgressEventArgs("Update Complete", 100));
                }
            catch (Exception ex)
                {
                // Release errors are ignored so the original failure is what gets reported.
                if (fsLocked)
                    {
                    try { mfs.ReleaseFsLock(FsLockHandle); }
                    catch { }
                    }
                throw new ApplicationException("Update Installation failed. Current operation: " + OperationName + ". Error: " + ex.Message, ex);
                }
            }

        /// <summary>
        /// Holds the lock only for this read; once opened, the file is closed and the lock released
        /// in finally blocks, even when the read throws. Only the ReadFile call is timed, and the
        /// rate is printed to the console.
        /// </summary>
        public byte[] ReadFile(string path)
            {
            ushort handle;
            iMbsFileTransfer nft = new Nim3FileTransfer(mbs, FixedSlaveId);
            ushort fsHandle = nft.ObtainFsLock(this.FileSystemLockTime);
            /// for measuring read performance
            Stopwatch sw = new Stopwatch();
            byte[] contents;
            try
                {
                handle = nft.OpenFile(fsHandle, path, false, true, false, 0);
                try
                    {
                    sw.Start();
                    contents = nft.ReadFile(fsHandle, handle, 0);
                    sw.Stop();
                    }
                finally
                    {
                    nft.CloseFile(fsHandle, handle, 0);
                    }
                }
            finally
                {
                nft.ReleaseFsLock(fsHandle);
                }
            double sec = sw.ElapsedMilliseconds / 1000.0;
            double kbPerSec = ((double) contents.Length / 1024.0) / sec;
            Console.WriteLine( "File: " + path + " read in " + sec + "sec, at " + kbPerSec + "KB/s." );
            return contents;
            }
        /// <summary>
        /// Same sequence as ReadFile, used for writing: lock, open with forceNew set, write, close,
        /// release, then print the transfer rate.
        /// </summary>
        public void WriteFile(string path, byte[] file)
            {
            ushort handle;
            iMbsFileTransfer nft = new Nim3FileTransfer(mbs, FixedSlaveId);
            ushort fsHandle = nft.ObtainFsLock(this.FileSystemLockTime);
            /// for measuring write performance
            Stopwatch sw = new Stopwatch();
            handle = nft.OpenFile(fsHandle, path, true, false, false, 0);
            sw.Start();
            nft.WriteFile(fsHandle, handle, file, 0);
            sw.Stop();
            nft.CloseFile(fsHandle, handle, 0);
            nft.ReleaseFsLock(fsHandle);
            double sec = sw.ElapsedMilliseconds / 1000.0;
            double kbPerSec = ((double)file.Length / 1024.0) / sec;
            Console.WriteLine("File: " + path + " written in " + sec + "sec, at " + kbPerSec + "KB/s.");
            }

        /// <summary>
        /// Bytes outside ASCII come back as '?' after decoding.
        /// </summary>
        public string ReadFile_asString(string path)
            {
            return Encoding.ASCII.GetString( ReadFile(path) );
            }
        public void WriteFile_asString(string path, string text)
            {
            WriteFile(path, Encoding.ASCII.GetBytes(text));
            }
        /// <summary>
        /// Copies one update slot to destFolder. Relative index -2 gives "/spiflash/_updt/?-2/",
        /// relative 0 gives "/spiflash/_updt/?/", and absolute 3 gives "/spiflash/_updt/3/"; the
        /// negative case needs no added sign because the index prints its own '-'.
        /// </summary>
        public void ReadUpdate( int index, bool relative, string destFolder )
            {
            string _updtRep = "/spiflash/_updt/";
            if (relative)
                {
                _updtRep = _updtRep + "?";
                if (index > 0)
                    _updtRep = _updtRep + "+" + index;
                else if (index < 0)
                    _updtRep = _updtRep + index;
                _updtRep = _updtRep + "/";
                }
            else
                _updtRep = _updtRep + index + "/";

            // The four fixed files are read first; each ReadFile takes and releases its own lock,
            // so the file system is not locked across the whole copy.
            string valid = ReadFile_asString(_updtRep + "valid");
            File.WriteAllText(Path.Combine(destFolder, "valid"), valid);

            string update = ReadFile_asString(_updtRep + "update");
            File.WriteAllText(Path.Combine(destFolder, "update"), update);

            string files = ReadFile_asString(_updtRep + "files.txt");
            File.WriteAllText(Path.Combine(destFolder, "files.txt"), files);

            byte[] appdesc = ReadFile(_updtRep + "app_desc.bin");
            File.WriteAllBytes(Path.Combine(destFolder, "app_desc.bin"), appdesc);

            // A trailing separator is added so the prefix test below cannot match a sibling such
            // as C:\out2 when destRoot is C:\out\.
            string destRoot = Path.GetFullPath(string.IsNullOrEmpty(destFolder) ? "." : destFolder);
            if (!destRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
                destRoot += Path.DirectorySeparatorChar;

            string[] lines = files.Split( new char[]{'\r', '\n'}, StringSplitOptions.RemoveEmptyEntries );
            foreach( var l in lines )
                {
                // Each files.txt line is split on commas and tabs with empty fields dropped; the
                // third field is the file name, and lines with fewer than three fields are
                // skipped.
                string[] elems = l.Split(new char[] { ',', '\t' }, StringSplitOptions.RemoveEmptyEntries );
                if (elems.Length < 3)
                    continue;
                var fnameDest = elems[2];
                string destPath = Path.GetFullPath(Path.Combine(destRoot, fnameDest));
                // Names that resolve outside destRoot, for example "..\x", are skipped.
                if (!destPath.StartsWith(destRoot, StringComparison.OrdinalIgnoreCase))
                    continue;
                var content = ReadFile(_updtRep + fnameDest);
                File.WriteAllBytes(destPath, content);
                }  
            }

        /// <summary>
        /// Takes the lock twice with a 2 s gap and releases the last handle twice, then times a
        /// read of the current slot's files.txt and prints the elapsed time.
        /// </summary>
        public void Test()
            {
            ushort handle;
            this.CheckConnection();
            iMbsFileTransfer nft = new Nim3FileTransfer(mbs, FixedSlaveId);
            uint verMajor = nft.CheckFileInterfaceVersion();
            if (verMajor != 1)
                throw new ApplicationException("Incompatible Modbus File transfer protocol version.");

            ushort fsHandle = nft.ObtainFsLock(this.FileSystemLockTime);
            Thread.Sleep(2000);
            fsHandle = nft.ObtainFsLock(this.FileSystemLockTime);
            nft.ReleaseFsLock(fsHandle);
            nft.ReleaseFsLock(fsHandle);
            /// for measuring read performance
            fsHandle = nft.ObtainFsLock(this.FileSystemLockTime);
            Stopwatch sw = new Stopwatch();
            handle = nft.OpenFile(fsHandle, "/spiflash/_updt/?/files.txt", false, true, false, 0);
            sw.Start();
            byte[] contents = nft.ReadFile(fsHandle, handle, 0);
            sw.Stop();
            Console.WriteLine(sw.Elapsed);
            double kbPerSec = ((double)contents.Length / 1024.0) / (sw.ElapsedMilliseconds/1000.0);
            nft.CloseFile(fsHandle, handle, 0);
            nft.ReleaseFsLock(fsHandle);
            }

        /// <summary>
        /// The only change is appending a 0 byte when the last byte is not already 0; an empty
        /// array makes Last() throw InvalidOperationException.
        /// </summary>
        public byte[] NullTerminateAndCheckCertificate(byte[] dirty)
            {
            List<byte> bytes = new List<byte>(dirty);
            // cert and key should be null terminated or TALDEVAN-IDF MQTTS client will fail with x509 -0x3280
            if (bytes.Last() != 0)
                bytes.Add(0);
            return bytes.ToArray();
            }
        /// <summary>
        /// Reads the whole file and applies the same termination.
        /// </summary>
        public byte[] LoadCertificateFromFile(string path)
            {
            List<byte> bytes = new List<byte>(File.ReadAllBytes(path));
            return NullTerminateAndCheckCertificate(bytes.ToArray());
            }

        /// <summary>
        /// Certificate and key are written to slot index in separate virtual folders, each in its
        /// own locked write; only the certificate is read back, and it is compared first by length,
        /// then byte by byte.
        /// </summary>
        public void InstallClientCertificate( byte[] cert, byte[] key, int index = 0 )
            {
            var certBytes = NullTerminateAndCheckCertificate(cert);
            var keyBytes = NullTerminateAndCheckCertificate(key);

            WriteFile("/virtual/cert/client/" + index, certBytes);
            WriteFile("/virtual/cert/clientkey/" + index, keyBytes);

            // verify upload
            byte[] readbackCert = ReadFile("/virtual/cert/client/" + index);
            if (certBytes.Length != readbackCert.Length)
                throw new ApplicationException("Certificate verification failed. Returned a different number of bytes.");
            for (int i = 0; i < readbackCert.Length; i++)
                if (readbackCert[i] != certBytes[i])
                    throw new ApplicationException("Certificate verification failed. Returned data does not match.");
            }
        public string ReadAllCertificateDescriptions()
            {
            return ReadFile_asString("/virtual/cert/info");
            }
        public string ReadClientCertificateDescription( int index )
            {
            return ReadFile_asString("/virtual/cert/client/" + index + "/info");
            }
        /// <summary>
        /// log2.txt is optional and any error reading it is ignored; its text comes before log.txt,
        /// whose read errors propagate.
        /// </summary>
        public string ReadUpdateLog()
            {
            string logString = "";
            try
                {
                logString = ReadFile_asString("/spiflash/_updt/log2.txt");
                }
            catch
                {
                }
            logString += ReadFile_asString("/spiflash/_updt/log.txt");

            return logString;
            }
        /// <summary>
        /// Trailing NUL characters are removed so the key can be compared as text.
        /// </summary>
        public string ReadBaseMacroKey()
            {
            return ReadFile_asString("/virtual/ota/keys/baseMacro").TrimEnd(new char[] { (char)0 });
            }
        public string ReadCustomMacroKey()
            {
            return ReadFile_asString("/virtual/ota/keys/custMacro").TrimEnd(new char[] { (char)0 });
            }
        /// <summary>
        /// Returns true for a signature ud1Util recognises. Otherwise it compares the file's
        /// signingKey with the device key for its file type, and a failed key read or any other
        /// file type counts as not installed.
        /// </summary>
        public bool MacroKeyIsInstalled(string filePath)
            {
            ud1Util ud1 = new ud1Util();
            var file = ud1.LoadFromUd1(filePath);
            /// Either the OEM key or the "enable user key" key counts as a match
            if (ud1.RecognizedSignature(file))
                return true;
            if (file.InfoHeader.fileType == (uint)Nim3ud1FileType.BaseMacro)
                {
                try
                    {
                    string key = this.ReadBaseMacroKey();
                    return key == file.signingKey;
                    }
                catch
                    {
                    return false;
                    }
                }
            else
            if (file.InfoHeader.fileType == (uint)Nim3ud1FileType.CustomMacro)
                {
                try
                    {
                    string key = this.ReadCustomMacroKey();
                    return key == file.signingKey;
                    }
                catch
                    {
                    return false;
                    }
                }
            else return false;
            }
        /// <summary>
        /// Unlike MacroKeyIsInstalled, device keys are not consulted; only a signature recognised
        /// by ud1Util counts.
        /// </summary>
        public bool MacroIsSignedByOEMKey(string filePath)
            {
            ud1Util ud1 = new ud1Util();
            var file = ud1.LoadFromUd1(filePath);
            /// Either the OEM key or the "enable user key" key counts as a match
            return ud1.RecognizedSignature(file);
            }
        public void EnableUserSignedBaseMacro(bool enable)
            {
            ushort addr = enable ? REG_SYS_FEATURE_ENA1 : REG_SYS_FEATURE_DISABLE1;
            // This device needs the user feature enable is a set/reset bit pair
            // It's not a set/clear bit like Nim2 supervisor's user enable config registers
            this.mbs.WriteU32(addr, new uint[] { (uint)Nim3FeaturesMask.SYS_FEATURE_USER_SIGNED_BASE_MACRO }, 0, slaveId);
            }
        /// <summary>
        /// Uses the same enable/disable register pair as the base macro, with the custom-macro
        /// feature bit.
        /// </summary>
        public void EnableUserSignedCustomMacro(bool enable)
            {
            ushort addr = enable ? REG_SYS_FEATURE_ENA1 : REG_SYS_FEATURE_DISABLE1;
            this.mbs.WriteU32(addr, new uint[] { (uint)Nim3FeaturesMask.SYS_FEATURE_USER_SIGNED_CUSTOM_MACRO }, 0, slaveId);
            }
        }
    }
