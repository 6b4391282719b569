/*
 * Runs an update installation through Nim3UpdateInstaller on a BackgroundWorker. The installer's
 * Modbus callbacks are bridged onto the shared TcpRtuWrap master, and progress and completion are
 * relayed as events. The constructor wires the worker handlers and builds the installer through
 * connect. startUpdate launches the worker only when it is idle and an installer exists. The
 * worker reads the device's update-point register block, installs using the macro file and erase
 * settings, then rereads that block and keeps the current update point if its first register grew.
 * Completed reports true only when the worker finished without an exception.
 */
using System;
using System.ComponentModel;
using Nim3DeviceUtilities;
using Define.Utilities;
using WorkBench.RegMaps;


namespace WorkBench.DataClasses
{
    public class Nim3Updater
    {
        public event EventHandler<EventArgs<bool>> Completed;
        public event EventHandler<EventArgs<Int32>> PercentageChanged;

        BackgroundWorker bgwWrite = new BackgroundWorker();
        Nim3UpdateInstaller updater = null;

        public bool baseMacroEraseAllowed = false;
        public string baseMacroFile = "...";
        public bool customMacroEraseAllowed  = false;
        public string customMacroFile = "...";

        /// <summary>
        /// This timeout applies whenever a callback passes no positive timeout, and each callback
        /// restores it afterwards.
        /// </summary>
        int DefaultTimeout = 3000;

        enum UpdateState
        {
            OTA_POINT_INVALID = 0,
            OTA_POINT_INCOMPLETE = 1,
            OTA_POINT_NEW = 2,
            OTA_POINT_PENDING_VERIFY = 3,
            OTA_POINT_VALID = 4,
            OTA_POINT_ABORTED = 5,
        }








        /// <summary>
        /// Class for doing the two step update process
        /// </summary>
        public Nim3Updater()
        {
            bgwWrite.DoWork += new DoWorkEventHandler(bgwWrite_DoWork);
            bgwWrite.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwWrite_RunWorkerCompleted);
            bgwWrite.ProgressChanged += new ProgressChangedEventHandler(bgwWrite_ProgressChanged);
            bgwWrite.WorkerSupportsCancellation = true;
            bgwWrite.WorkerReportsProgress = true;

            connect();
        }

        /// <summary>
        /// The ModbusDriver receives this as a callback. It rebuilds the driver and installer
        /// through connect, which replaces updater and subscribes a new progress handler.
        /// </summary>
        private void taldevan_connect(object args)
        {
            connect();
        }

        void connect()
        {
            mbsRD_CB read_cb = modbus_read;
            mbsWR_CB write_cb = modbus_write;
            mbsWMR_CB writeBeforeRead_cb = modbus_writeBeforeRead;

            ModbusDriver driver = new ModbusDriver(taldevan_connect, read_cb, write_cb, writeBeforeRead_cb, null, null);

            updater = new Nim3UpdateInstaller(driver, true, false);
            updater.InstallProgressChanged += new EventHandler<Nim3UpdateInstaller.InstallProgressEventArgs>(Updater_InstallProgressChanged);
        }

        void Updater_InstallProgressChanged(object sender, Nim3UpdateInstaller.InstallProgressEventArgs e)
        {
            // Progress reaches PercentageChanged only while the worker is running; otherwise it is
            // only written to the console.
            if (bgwWrite.IsBusy)
            {
                bgwWrite.ReportProgress(e.progress);
            }
            Console.WriteLine("Progress: " + e.progress + "%\r\n" + e.message);
        }

        void Updater_Complete(object sender, Nim3UpdateInstaller.InstallProgressEventArgs e)
        {
            if (Completed != null)
            {
                Completed(this, new EventArgs<bool>(true));
            }
        }

        public void startUpdate()
        {
            if (!bgwWrite.IsBusy)
            {
                if (updater != null)
                {
                    // The installer is passed as the worker argument, and DoWork takes updater
                    // back from it.
                    bgwWrite.RunWorkerAsync((Nim3UpdateInstaller)updater);
                }
            }
        }


        void bgwWrite_DoWork(object sender, DoWorkEventArgs e)
        {
            updater = e.Argument as Nim3UpdateInstaller;
            RegMap regMap = Solnonix.device.regMap;

            // The update point is read before installing so it can be compared afterwards.
            ushort[] reg = Define.ModbusMaster.TcpRtuWrap.ReadRegisterBlock_WithEx(
                (int)regMap.UPDATE_POINT.FrameAddress, (int)regMap.UPDATE_POINT.StrMaxRegs, regMap.UPDATE_POINT.StationId);
            ushort[] ustate = Define.ModbusMaster.TcpRtuWrap.ReadRegisterBlock_WithEx(
                (int)regMap.UPDATE_STATE.FrameAddress, (int)regMap.UPDATE_STATE.StrMaxRegs, regMap.UPDATE_STATE.StationId);

            Nim3UpdateArgs args = new Nim3UpdateArgs();
            args.BaseMacroFile = this.baseMacroFile;
            args.eraseBaseMacro = this.baseMacroEraseAllowed;

            args.CustomMacroFile = this.customMacroFile;
            args.eraseCustomMacro = this.customMacroEraseAllowed;

            // Any exception from the install or the register reads leaves DoWork and reaches
            // RunWorkerCompleted as e.Error.
            updater.InstallUpdate(args, true);

            //check if the update point have increased
            ushort[] free = Define.ModbusMaster.TcpRtuWrap.ReadRegisterBlock_WithEx(
                (int)regMap.UPDATE_POINT.FrameAddress, (int)regMap.UPDATE_POINT.StrMaxRegs, regMap.UPDATE_POINT.StationId);

            // Only the first register of each block is compared. For example, 5 before and 6 after
            // keeps the current update point, and an equal or lower value does nothing.
            if (free[0] > reg[0])
                updater.KeepCurrentUpdatePoint();
        }

        void bgwWrite_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An error is shown to the user and Completed is then raised with false, so
            // subscribers hear the result either way.
            if (e.Error != null)
            {
                MyMessageBox.Show("Error installing update: " + e.Error.Message, MyMessageBox.Icons.EXCLAMATION, false);
            }
            if (Completed != null)
            {
                Completed(this, new EventArgs<bool>(e.Error == null));
            }
        }

        void bgwWrite_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (PercentageChanged != null)
            {
                PercentageChanged(this, new EventArgs<int>(e.ProgressPercentage));
            }
        }

        //---------------------------------------------------

        ushort[] modbus_read(int slaveId, ushort readRegister, ushort readLength, object userArg, int timeout_ms, int retries)
        {
            ushort[] retType = null;

            // The installer's register numbers are one higher than TcpRtuWrap expects, so register
            // 100 is sent as 99. Note that 0 wraps to 65535 because the type is ushort.
            readRegister--;
            int momentaryDefaultTimout = DefaultTimeout;
            // Negative slave IDs become 0, and values above 255 are truncated by the byte cast.
            byte slaveID = (byte)((slaveId < 0) ? 0 : slaveId);
            // TcpRtuWrap.timeout is a static setting shared by all callers. The finally block
            // resets it to DefaultTimeout even when the call throws.
            Define.ModbusMaster.TcpRtuWrap.timeout = (timeout_ms > 0) ? timeout_ms : momentaryDefaultTimout;
            try
            {
                retType = Define.ModbusMaster.TcpRtuWrap.ReadRegisterBlock_WithEx((int)readRegister, readLength, slaveID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Define.ModbusMaster.TcpRtuWrap.timeout = momentaryDefaultTimout;
            }
            return retType;
        }

        void modbus_write(int slaveId, ushort writeRegister, ushort[] writeData, object userArg, int timeout_ms, int retries)
        {
            writeRegister--;
            int momentaryDefaultTimout = DefaultTimeout;
            byte slaveID = (byte)((slaveId < 0) ? 0 : slaveId);
            Define.ModbusMaster.TcpRtuWrap.timeout = (timeout_ms > 0) ? timeout_ms : momentaryDefaultTimout;
            try
            {
                // The whole writeData array is written in one block starting at the decremented
                // register.
                Define.ModbusMaster.TcpRtuWrap.WriteRegisterBlock_WithEx((int)writeRegister, writeData.Length, writeData, slaveID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Define.ModbusMaster.TcpRtuWrap.timeout = momentaryDefaultTimout;
            }
        }

        ushort[] modbus_writeBeforeRead(int slaveId, ushort readRegister, ushort readLength, ushort writeRegister, ushort[] writeValues,
                                        object userArg, int timeout_ms, int retries)
        {
            // Both addresses are shifted down by one, matching the single read and write
            // callbacks.
            readRegister--;
            writeRegister--;
            ushort[] retType = null;

            int momentaryDefaultTimout = DefaultTimeout;
            byte slaveID = (byte)((slaveId < 0) ? 0 : slaveId);
            Define.ModbusMaster.TcpRtuWrap.timeout = (timeout_ms > 0) ? timeout_ms : momentaryDefaultTimout;
            try
            {
                // The result is the block read after the write, returned to the installer.
                retType = Define.ModbusMaster.TcpRtuWrap.WriteBeforeRead_WithEx(readRegister, readLength, writeRegister, writeValues, slaveID);
            }
            catch (Exception ex)
            {
                Define.ModbusMaster.TcpRtuWrap.timeout = momentaryDefaultTimout;
                throw ex;
            }
            finally
            {
                Define.ModbusMaster.TcpRtuWrap.timeout = momentaryDefaultTimout;
            }
            return retType;
        }
    }
}
