/*
 * Reads samples from a device's circular log through device registers on a background worker,
 * raising progress and completion events. Start works out where reading begins and how many
 * records to fetch. A START poll first detects channels and display formats, then compares the
 * read position stored in the database with the device write pointer and its wrap state. An UPDATE
 * poll continues from the position where the previous read ended. The worker then reads either an
 * initial spread of records or every new record through ReadLog, which loads the record layout
 * from the info register once and decodes each record with ProcessLogData. Fields such as the read
 * count, current read position and cancel flag carry state between the calling thread and the
 * worker.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using Define.Utilities;
using WorkBench.DataClasses;
using WorkBench.ComClasses;
using WorkBench.Helpers;
using Define.ModbusMaster;
using Define.ProductInfo;
using System.Collections;

namespace WorkBench.DataLogReader
{
    /// <summary>
    /// Holds per-device read state between calls, so one instance serves one device connection at a
    /// time; a START poll must precede UPDATE polls because only START sets up gMaxSamples and the
    /// layout.
    /// </summary>
    public class DataLogHelper
    {
        /// <summary>
        /// Raised from bwRead_ProgressChanged with the whole percentage and the latest
        /// time-remaining text; the sender passed is null.
        /// </summary>
        public event EventHandler<Define.Utilities.EventArgs<ReadProgress>> ProgressChanged;
        /// <summary>
        /// Raised once per worker run from bwRead_RunWorkerCompleted, including runs whose DoWork
        /// threw, which then get a failure record.
        /// </summary>
        public event EventHandler<Define.Utilities.EventArgs<ReadCompleteData>> Complete;

        /// <summary>
        /// Set on the calling thread by _Start before the worker is launched, so it is the count
        /// for the current or most recent read.
        /// </summary>
        public int gReadCount { get { return _readCount; } }
        /// <summary>
        /// Cleared by GenInit and set only after a START poll that read every new record, rather
        /// than the initial spread, without being cancelled.
        /// </summary>
        public bool gHasCaughtUp { get { return _hasCaughtUp; } }

        /// <summary>
        /// True from the moment _Start begins until the worker completes, or until Start returns
        /// false.
        /// </summary>
        public bool isReading { get { return _isReading; } }

        #region Variables

        /// <summary>
        /// Set by CancelRead and checked between records by both poll loops; DoWork resets it after
        /// building the result, so the next run starts uncancelled.
        /// </summary>
        bool _cancelRead = false;
        public bool eventHandlersLinked = false;

        #region Variables

        /// <summary>
        /// Cleared by GenInit so that each START poll reloads the record layout in its first
        /// ReadLog call.
        /// </summary>
        bool dataInfoHasBeenRead = false;
        /// <summary>
        /// One entry per decoded value, in the order the values appear in a record; ProcessLogData
        /// walks it to split each record.
        /// </summary>
        List<DataLogTypeInfo> listDataLogTypeInfo = new List<DataLogTypeInfo>();
        string firmwareVersion = string.Empty;

        /// <summary>
        /// Taken from byte 1 of the info response.
        /// </summary>
        int sampleSize;
        /// <summary>
        /// Taken from byte 5 of the info response.
        /// </summary>
        int timeFormat;
        /// <summary>
        /// Length of one record in 16-bit registers, computed by ProcessInfoResponse and used as
        /// the read length in ReadLog.
        /// </summary>
        int logDataReadLength;

        // device read
        int gMaxSamples;
        /// <summary>
        /// Position just after the last record read by a completed, uncancelled run; UPDATE polls
        /// start here.
        /// </summary>
        int gCurrentRp;

        /// <summary>
        /// Read position stored in the database for this device serial; in the wrapped branch of
        /// _Start a value of -1 is treated as no stored record.
        /// </summary>
        int gDbRp;

        /// <summary>
        /// Number of records to read, computed in _Start; can be corrected when the write pointer
        /// has wrapped past the start position.
        /// </summary>
        int _readCount;

        bool _hasCaughtUp = false;

        /// <summary>
        /// Text in the form "1h 2m 3s", written on the worker thread and read when a progress event
        /// is raised.
        /// </summary>
        string timeRemaining;

        /// <summary>
        /// Starts at the minimum date so the first progress call is never throttled.
        /// </summary>
        DateTime gLastTimeUpdate = default(DateTime);
        #endregion

        #endregion

        #region Constants

        /// <summary>
        /// Pointer registers; each pointer is a 32-bit value occupying two registers, as
        /// AssignPointerWithValue and GetWritePointerFromDevice show.
        /// </summary>
        readonly int regAdd_RRP = 0x1E4;
        readonly int regAdd_WP = 0x1E8;
        /// <summary>
        /// Also the register that ReadLog writes the requested position to before each record read.
        /// </summary>
        readonly int regAdd_RP = 0x1EA;

        /// <summary>
        /// Register block that ReadLog reads a whole record from after setting the read position.
        /// </summary>
        readonly ushort pollAdd = (ushort)0x40A8;

        /// <summary>
        /// Margin of records skipped past the write pointer, and subtracted from the count, when
        /// the stored position cannot be trusted after a wrap.
        /// </summary>
        readonly int overWrittenReadCountProtection = 10;
        #region Logging Section
        /// <summary>
        /// Runs bwRead_DoWork; one instance is reused for every read, so a new Start must wait for
        /// the previous run to complete.
        /// </summary>
        private BackgroundWorker bwRead = new BackgroundWorker();
        
        private bool _isReading = false;

        #endregion
        #endregion

        /// <summary>
        /// Wires the worker handlers once; cancellation is signalled through _cancelRead by
        /// CancelRead.
        /// </summary>
        public DataLogHelper() 
        {
            bwRead.WorkerReportsProgress = true;
            bwRead.WorkerSupportsCancellation = true;
            bwRead.DoWork += bwRead_DoWork;
            bwRead.RunWorkerCompleted += bwRead_RunWorkerCompleted;
            bwRead.ProgressChanged += bwRead_ProgressChanged;
        }

        /// <summary>
        /// Prepares a START poll. It copies the onboard input count and serial into
        /// DataViewerSection, clears the caught-up and layout flags and reads the logging capacity
        /// into gMaxSamples. It then marks which of 19 channel slots are present and refreshes the
        /// display format of every channel. It returns false on the first failed device read,
        /// leaving earlier steps applied.
        /// </summary>
        bool GenInit()
        {
            Define.Logging.LogToFile("DataLogHelpers.GenInit() entry");
            DataViewerSection.numberOfOnboardCh = Solnonix.device.numberOfOnboardInputs;
            DataViewerSection.dwDeviceSerialNumber = Solnonix.devSerial;

            _hasCaughtUp = dataInfoHasBeenRead = false;
            if (!Config_ReadWrites.GetLoggingCapacity(ref this.gMaxSamples))
            {
                return false;
            }
            Define.Logging.LogToFile("maxSamples: " + this.gMaxSamples.ToString());
            
            //************************************
            // Detecting Physical Channel
            Define.Logging.LogToFile("Detecting present channels: ");
            ushort[] arrRegData = null;
            int dwRegAdd;
            // Slot order is onboard inputs first, when the firmware flag is set, then up to 16
            // slots taken from the register block.
            Solnonix.channelIsPresent = new bool[19] { false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, false, false };
            List<int> listPhysicalChannelNumbers = new List<int>();
            
            // Reading Register : 0x11EF~0x11FE is for physical channel detection
            dwRegAdd = 0x11EF;
            // Sixteen registers, one per external channel slot, read starting at 0x11EF.
            if (!TcpRtuWrap.ReadRegisterBlock(ref arrRegData, dwRegAdd, 16))
            {
                return false;
            }

            /***********ADD INTERNAL IMS CHANNELS************/
            int dwInternalIMCount = Solnonix.device.isNimbusFwAtLeast_1_4_0 ? Solnonix.device.numberOfOnboardInputs : 0;

            // With the firmware flag and 3 onboard inputs, slots 0 to 2 are present
            // unconditionally and slots 3 to 18 use registers 0 to 15. Without the flag the count
            // is 0, so slots 0 to 15 use registers 0 to 15 and slots 16 to 18 are absent.
            for (int i = 0; i < 19; i++)
            {
                if (Solnonix.device.isNimbusFwAtLeast_1_4_0 && dwInternalIMCount > i)
                {
                    Solnonix.channelIsPresent[i] = true;//onboard channels must already be connected
                }
                else if (i - dwInternalIMCount < 16)
                {
                    // Only the low byte of each register is examined, and a set bit 2 marks the
                    // channel absent.
                    byte temp = (byte)arrRegData[i - dwInternalIMCount];
                    BitArray b = new BitArray(new byte[] { temp }); /* an 8 bit array */
                    Solnonix.channelIsPresent[i] = !b[2];//Is there an error?
                }
                else
                {
                    Solnonix.channelIsPresent[i] = false;
                }
                Define.Logging.LogToFile("Channel " + (i + 1).ToString() + " present: " + Solnonix.channelIsPresent[i].ToString());

                // Channel numbers are 1-based; firstPresentChannel is set only while it is still
                // -1, so a value left by an earlier call is kept.
                if (Solnonix.channelIsPresent[i])
                {
                    listPhysicalChannelNumbers.Add(i + 1);
                    if (Solnonix.firstPresentChannel == -1)
                        Solnonix.firstPresentChannel = i + 1;
                }
            }  //end for i loop 

            // Read and populate WorkBench with display formatting info for all channels
            foreach (IMDataClass ch in Solnonix.device.listIMdata)
            {
                // Display formats are read for every channel in each list, whether or not its slot
                // was found present.
                ch.displayFormat.ReadValue();
            }
            foreach (DIDataClass ch in Solnonix.device.listDIdata)
            {
                ch.displayFormat.ReadValue();
            }
            foreach (TotDataClass ch in Solnonix.device.listTotData)
            {
                ch.displayFormat.ReadValue();
            }
            foreach (AuxDataClass ch in Solnonix.device.listAuxData)
            {
                ch.displayFormat.ReadValue();
            }

            return true;
        }
        
        /// <summary>
        /// Uses 100 consecutive initial reads and 10 spread samples for the initial display.
        /// </summary>
        public bool Start(PollType pollType)
        {
            return Start(pollType, 100, 10);
        }

        /// <summary>
        /// Any false result clears _isReading here; on success it stays true until the worker
        /// completes.
        /// </summary>
        public bool Start(PollType pollType, int initRead, int initDisplayCount)
        {
            bool r = _Start(pollType, initRead, initDisplayCount);
            if (!r)
            {
                _isReading = false;
            }

            return r;
        }

        /// <summary>
        /// Computes the start position and record count, then launches the worker with a
        /// ReadArguments snapshot. Every failed device read returns false, and any exception is
        /// logged and also returns false.
        /// </summary>
        bool _Start(PollType pollType, int initRead, int initDisplayCount)
        {
            Define.Logging.LogToFile("Start() entry");

            _isReading = true;

            try
            {
                ushort[] arrRegData = null;

                // Throws MissingSDCard_Ex, after showing a message box, when the storage status is
                // not ready; the catch below turns it into a false return.
                ValidateConnection();

                bool endLogsAreBad = false;
                bool hasWrappedAtLeastOnce = false;

                int writePointer = -1;
                int startReadPosition = -1;

                ReadArguments readArgs;

                // UPDATE continues from gCurrentRp. For example, write pointer 120 and current
                // position 100 give 20 records; a negative result caused by a wrapped write
                // pointer is corrected after the branches.
                if (pollType == PollType.UPDATE)
                {
                    if (!GetWritePointerFromDevice(ref writePointer))
                    {
                        return false;
                    }
                    Define.Logging.LogToFile("writePointer: " + writePointer.ToString());

                    startReadPosition = gCurrentRp;
                    _readCount = writePointer - this.gCurrentRp;
                }
                else// start
                {
                    if (!GenInit())
                    {
                        return false;
                    }

                    // Loads the stored read position for this serial into gDbRp, which later
                    // decides the start point.
                    DBMethods.ReadRPFromDB(Solnonix.devSerial, ref this.gDbRp);
                    Define.Logging.LogToFile("dbRp: " + this.gDbRp.ToString());


                    //check and see if circularLog has wrapped before
                    SD_STATUS sdStatus = SD_STATUS.NULL;
                    // For non-IMF devices the status is INTERNAL_ONLY and the wrap flag is left
                    // untouched. For INTERNAL_ONLY the flag is taken from bit 3 of register 0x20E8
                    // below; otherwise it keeps the value GetSDCardStatus read from 0x20EA.
                    if (!GetSDCardStatus(ref sdStatus, ref hasWrappedAtLeastOnce))
                    {
                        return false;
                    }
                    if (sdStatus == SD_STATUS.INTERNAL_ONLY)
                    {
                        if (!TcpRtuWrap.ReadRegisterBlock(ref arrRegData, 0x20E8, 1))
                        {
                            return false;
                        }

                        hasWrappedAtLeastOnce = Helper.IsBitSet(3, (uint)arrRegData[0]);
                    }
                    else
                    {
                        if (!TcpRtuWrap.ReadRegisterBlock(ref arrRegData, 0x20EB, 1))
                        {
                            return false;
                        }
                    }
                    Define.Logging.LogToFile("hasWrappedAtLeastOnce: " + hasWrappedAtLeastOnce.ToString());
                    
                    if (!GetWritePointerFromDevice(ref writePointer))
                    {
                        return false;
                    }
                    Define.Logging.LogToFile("writePointer: " + writePointer.ToString());
                    
                    // Without a wrap, reading runs from the stored position to the write pointer.
                    // For example, stored 40 and write pointer 100 give 60 records starting at 40;
                    // a negative stored position is clamped to 0 for the start.
                    if (!hasWrappedAtLeastOnce)
                    {
                        _readCount = writePointer - this.gDbRp;

                        startReadPosition = this.gDbRp < 0 ? 0 : this.gDbRp;

                        //check to see if new data has negative count
                        if(_readCount < 0)
                        {
                            _readCount = writePointer;
                            startReadPosition = 0;
                            DBMethods.WriteRPtoDatabaseWithXDate(Solnonix.device.serial, 0, writePointer);
                        }
                    }
                    else // has wrapped at least once
                    {
                        // Without a stored position the stored data cannot be checked, so the
                        // oldest records are treated as overwritten.
                        if (this.gDbRp == -1) // there isn't a database record of circularLogRP
                        {
                            endLogsAreBad = true;
                        }
                        else if (!HasDbRpBeenOverwritten(this.gDbRp, ref endLogsAreBad))
                        {
                            return false;
                        }
                        Define.Logging.LogToFile("hasOverwritten: " + endLogsAreBad.ToString());

                        // With capacity 1000 and write pointer 995, the start is
                        // AdjustReadPositionIfWrapped(1005) = 5 and 990 records are read, so
                        // reading keeps a margin ahead of where the device is writing.
                        if (endLogsAreBad)
                        {
                            // re-calculate readCount
                            _readCount = this.gMaxSamples - this.overWrittenReadCountProtection;

                            startReadPosition = AdjustReadPositionIfWrapped(writePointer + this.overWrittenReadCountProtection);
                        }
                        else
                        {
                            // The stored position is trusted here; if the write pointer has
                            // wrapped below it the count turns negative and is corrected next.
                            _readCount = writePointer - this.gDbRp;
                            startReadPosition = this.gDbRp;
                        }
                    }
                }
                Define.Logging.LogToFile("startReadPosition: " + startReadPosition.ToString());

                // Counts across the wrap. For example, capacity 1000, start 900 and write pointer
                // 50 give 100 + 50 = 150 records.
                if (_readCount < 0)
                {
                    _readCount = (this.gMaxSamples - startReadPosition) + writePointer;
                }
                Define.Logging.LogToFile("readCount=" + _readCount.ToString());

                readArgs = new ReadArguments(pollType, this.gMaxSamples, this._readCount, startReadPosition, initRead, initDisplayCount);

                // Hands the snapshot to the worker thread; an exception here, such as starting
                // while the worker is busy, is caught below.
                bwRead.RunWorkerAsync((object)readArgs);
            }
            catch (Exception ex)
            {
                Define.Logging.LogToFile("Error in InitPoll: " + ex);

                return false;
            }

            Define.Logging.LogToFile("Start() exit");
            return true;
        }

        /// <summary>
        /// Only sets the flag. The poll loops return true with whatever they have read, the
        /// completion data reports the cancel, and gCurrentRp is not advanced.
        /// </summary>
        public void CancelRead()
        {
            _cancelRead = true;
        }

        #region SIMULTANEOUS READ
        /// <summary>
        /// Runs on a thread-pool thread. It chooses between a sampled initial display and reading
        /// every record, advances gCurrentRp, reports 100 percent and leaves a ReadCompleteData in
        /// e.Result for bwRead_RunWorkerCompleted.
        /// </summary>
        void bwRead_DoWork(object sender, DoWorkEventArgs e)
        {
            ReadArguments readArgs = (ReadArguments)e.Argument;

            DataLogCollection dataLogCollection = null;

            int startReadPos = readArgs.startReadPosition;
            int readCount = readArgs.readCount;

            // The count is measured from position 0 here. For example, start 200 and count 500
            // give 700, which is then checked against initRead plus initDisplayCount, 110 by
            // default.
            if (startReadPos > 0 && readCount > 0) readCount += startReadPos;

            // The sampled display is used only for START polls with enough records; UPDATE always
            // reads every record.
            bool initialDisplay = (readArgs.pollType == PollType.START) && (readCount >= (readArgs.initRead + readArgs.initDisplayCount));

            bool success = false;

            if (initialDisplay)
            {
                success = this.PollInitialDisplay(readArgs, ref startReadPos, ref dataLogCollection);
            }
            else// On Start/Update
            {
                // Uses the unextended count from the arguments; START reads one record fewer than
                // counted and UPDATE reads the full count.
                int pollCount = readArgs.pollType == PollType.START ? readArgs.readCount - 1 : readArgs.readCount;

                success = this.PollEveryNewSample(pollCount, ref startReadPos, ref dataLogCollection);

                if(success && readArgs.pollType != PollType.UPDATE && !this._cancelRead)
                {
                    _hasCaughtUp = true;
                }
            }

            if (success)
            {
                if (!this._cancelRead)
                {
                    // ReadLog has already wrapped the position, so this adjustment keeps
                    // gCurrentRp in range; after a cancel the old position is kept, so the next
                    // UPDATE rereads from there.
                    gCurrentRp = AdjustReadPositionIfWrapped(startReadPos);
                }

                List<SingleDataLogEntry> lstLogs = new List<SingleDataLogEntry>();

                // Both poll methods create the collection before reading, so it is not null when
                // success is true.
                if (dataLogCollection.listLogEntries.Count > 1)
                {
                    SingleDataLogEntry firstLog = dataLogCollection.listLogEntries[0];
                    SingleDataLogEntry lastLog = dataLogCollection.listLogEntries[dataLogCollection.listLogEntries.Count - 1];

                    lstLogs.Add(firstLog);
                    lstLogs.Add(lastLog);

                    var timespan = lastLog.timestamp - firstLog.timestamp;
                }

                // Finds the last entry whose stored position is five before the end of the buffer,
                // then takes it and up to ten following entries, the records around the wrap
                // point.
                int forSearchIndex = -1;
                for (int i = 0; i < dataLogCollection.listLogEntries.Count; i++)
                {
                    if(dataLogCollection.listLogEntries[i].readPosition == this.gMaxSamples - 5)
                    {
                        forSearchIndex = i;
                    }
                }

                if (forSearchIndex != -1)
                {
                    for (int i = forSearchIndex; i < forSearchIndex + 11; i++)
                    {
                        if (i < dataLogCollection.listLogEntries.Count)
                        {
                            lstLogs.Add(dataLogCollection.listLogEntries[i]);
                        }
                    }
                }

                this.OutputLogs(lstLogs);

                bwRead.ReportProgress(100);
            }

            // Built even on failure, when the collection holds the records read before the failing
            // one; the cancel flag is captured here before being reset.
            e.Result = new ReadCompleteData(readArgs.pollType, startReadPos, dataLogCollection, this._cancelRead, !success, initialDisplay);
            _cancelRead = false;
        }

        void OutputLogs(List<SingleDataLogEntry> logs)
        {
            foreach (SingleDataLogEntry log in logs)
            {

            }
        }

        /// <summary>
        /// Subtracts the capacity once, so inputs must stay below twice the capacity. With capacity
        /// 1000, position 1003 becomes 3 and 999 is unchanged.
        /// </summary>
        int AdjustReadPositionIfWrapped(int readPosition)
        {
            if (readPosition >= this.gMaxSamples)
            {
                readPosition = readPosition - this.gMaxSamples;
            }

            return readPosition;
        }

        /// <summary>
        /// An exception from DoWork produces a failure record with PollType.NONE. _isReading is
        /// cleared before Complete is raised so that a handler can start a new read.
        /// </summary>
        void bwRead_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ReadCompleteData data = e.Error == null ? (ReadCompleteData)e.Result
                                                    : new ReadCompleteData(PollType.NONE, 0, null, false, true, false);

            this._isReading = false;

            if (this.Complete != null)
            {
                Complete(null, new Define.Utilities.EventArgs<ReadCompleteData>(data));
            }
        }

        #region POLL

        /// <summary>
        /// Multiplies the average ticks per record by the records left. For example, 10 s after 20
        /// of 100 records gives 0.5 s each, times 80, which is "40s"; 3725 s gives "1h 2m 5s".
        /// Callers pass counters starting at 1, so the division never sees zero.
        /// </summary>
        private void UpdateTimeRemainingFromProgress(int pCounter, int pTotalSamples, DateTime startTime)
        {
            TimeSpan elapsedTime = DateTime.Now - startTime;
            long secondsAvg = elapsedTime.Ticks / pCounter;
            int numSamplesLeft = pTotalSamples - pCounter;
            long tickEst = secondsAvg * numSamplesLeft;
            TimeSpan tSpan = new TimeSpan(tickEst);

            int seconds = Convert.ToInt32(Math.Ceiling(tSpan.TotalSeconds));
            int minutes = 0;
            int hours = 0;

            while (seconds > 59)
            {
                seconds -= 60;
                minutes++;
            }
            while (minutes > 59)
            {
                minutes -= 60;
                hours++;
            }

            timeRemaining = "";
            if (hours > 0)
            {
                timeRemaining += hours.ToString() + "h ";
            }
            if ((hours > 0) || (minutes > 0))
            {
                timeRemaining += minutes.ToString() + "m ";
            }
            timeRemaining += seconds.ToString() + "s";
        }

        /// <summary>
        /// Throttled to at most one update per second, which also limits how often the
        /// time-remaining text is recomputed. For example, 37 of 110 records is 33.6 percent,
        /// floored to 33 and kept within 0 to 100.
        /// </summary>
        private void ReportProgressPolling(int counter, int totalSamples, DateTime startTime)
        {
            if ((DateTime.Now - this.gLastTimeUpdate).TotalSeconds <= 1)
            {
                return;
            }
            gLastTimeUpdate = DateTime.Now;

            UpdateTimeRemainingFromProgress(counter, totalSamples, startTime);
                        

            try
            {
                double Percent = (((double)counter / (double)totalSamples) * 100);
                Percent = Math.Floor(Percent);
                if (Percent > 100)
                {
                    Percent = 100;
                }
                if (Percent < 0)
                {
                    Percent = 0;
                }
                int wholePercent = Convert.ToInt32(Percent);
                bwRead.ReportProgress(wholePercent);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the synchronization context of the thread that started
        /// it, so handlers of ProgressChanged run there rather than on the worker.
        /// </summary>
        void bwRead_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (this.ProgressChanged != null)
            {
                ReadProgress progress = new ReadProgress(e.ProgressPercentage, this.timeRemaining);

                this.ProgressChanged(null, new Define.Utilities.EventArgs<ReadProgress>(progress));
            }
        }
        #endregion

        #endregion

        #region SubRoutines

        /// <summary>
        /// Reads initRead consecutive records, then initDisplayCount records spread evenly over the
        /// rest of the range. When the incoming position is above zero, the range is measured from
        /// position 0: the count grows by that position and reading starts at 0. On success
        /// readPosition returns the position after the last spread sample.
        /// </summary>
        bool PollInitialDisplay(ReadArguments readArgs, ref int readPosition, ref DataLogCollection dataLogCollection)
        {
            int readCount = readArgs.readCount;
            int startReadPos = readPosition;

            if (readPosition > 0 && readCount > 0) 
            {
                readCount += readPosition;
                startReadPos = 0;
            }

            int maxSamples = readArgs.maxSamples;
            int initialRead = readArgs.initRead;
            int initialDisplayCount = readArgs.initDisplayCount;

            DateTime startTime = DateTime.Now;

            dataLogCollection = new DataLogCollection();

            for (int n = 0; n < initialRead; n++)
            {
                SingleDataLogEntry singleLogDataEntry = null;
                if (!ReadLog(ref startReadPos, ref singleLogDataEntry))
                    return false;

                dataLogCollection.AddLogIfTriggerIsSupported(singleLogDataEntry);

                // Progress is measured against the total number of reads made here, not the full
                // record count.
                ReportProgressPolling(n + 1, initialRead + initialDisplayCount, startTime);

                // A cancel returns true with the partial collection and leaves readPosition
                // unchanged.
                if (_cancelRead)
                {
                    return true;
                }
            }

            // For example, count 1100 with 100 initial reads and 10 samples gives a step of 100.
            // The step is floored, so any remainder at the end of the range is not sampled.
            decimal dStep = (readCount - initialRead) / (decimal)initialDisplayCount;
            int step = (int)Math.Floor(dStep);//select n = initialDisplayBufferSize read positions distributed evenly across read range
            for (int i = 0; i < initialDisplayCount; i++)
            {
                // ReadLog already advanced the position by one, so adding step - 1 places samples
                // exactly step records apart.
                startReadPos += step - 1;

                startReadPos = AdjustReadPositionIfWrapped(startReadPos);

                SingleDataLogEntry singleLogDataEntry = null;
                if (!ReadLog(ref startReadPos, ref singleLogDataEntry))
                    return false;

                dataLogCollection.AddLogIfTriggerIsSupported(singleLogDataEntry);

                ReportProgressPolling(initialRead + i + 1, initialRead + initialDisplayCount, startTime);

                if (this._cancelRead)
                {
                    return true;
                }
            }

            readPosition = startReadPos;
            return true;
        }

        /// <summary>
        /// Reads readCount consecutive records, with ReadLog advancing and wrapping readPosition. A
        /// count of zero or less reads nothing and returns true with an empty collection.
        /// </summary>
        bool PollEveryNewSample(int readCount, ref int readPosition, ref DataLogCollection dataLogCollection)
        {
            DateTime startTime = DateTime.Now;

            dataLogCollection = new DataLogCollection();

            // Runs on the worker thread; a thrown MissingSDCard_Ex reaches
            // bwRead_RunWorkerCompleted as e.Error and produces a failure record.
            this.ValidateConnection();

            for (int i = 0; i < readCount; i++)
            {
                if (this._cancelRead)
                {
                    return true;
                }

                SingleDataLogEntry singleLogDataEntry = null;
                if (!ReadLog(ref readPosition, ref singleLogDataEntry))
                    return false;

                dataLogCollection.AddLogIfTriggerIsSupported(singleLogDataEntry);

                ReportProgressPolling(i + 1, readCount, startTime);
            } // END for(readCount)

            return true;
        }

        bool EndLogsAreBad(int maxSamples, ref bool endLogsAreBad)
        {
            int readPosition = maxSamples - 10;
            SingleDataLogEntry singleLogDataEntry = null;
            if (ReadLog(ref readPosition, ref singleLogDataEntry))
            {
                endLogsAreBad = false;
                return true;
            }
            else
            {
                readPosition = 0;
                SingleDataLogEntry singleLogDataEntry2 = null;
                if (!ReadLog(ref readPosition, ref singleLogDataEntry2))
                    return false;
                else
                {
                    endLogsAreBad = true;
                    return true;
                }
            }
        }

        /// <summary>
        /// Reads the record before the stored position; for position 0, ReadLog turns -1 into the
        /// last slot. Records match only when their times differ by less than one second either
        /// way.
        /// </summary>
        bool HasDbRpBeenOverwritten(int dbRp, ref bool hasBeenOverwritten)
        {
            int readPosition = dbRp - 1;
            SingleDataLogEntry singleLogDataEntry = null;
            if (!ReadLog(ref readPosition, ref singleLogDataEntry))
                return false;
            else
            {
                DateTime deviceDateTime = singleLogDataEntry.timestamp;
                double dbTime = DBMethods.ReadRPTimeFromDB(Solnonix.devSerial);
                DateTime dbDateTime = DVHelper.XDate_to_DateTime(dbTime);

                TimeSpan upperBoundOffset = new TimeSpan(0, 0, 1);
                TimeSpan lowerBoundOffset = new TimeSpan(0, 0, 1);

                bool logsMatch = (deviceDateTime < dbDateTime + upperBoundOffset) && (deviceDateTime > dbDateTime - lowerBoundOffset);

                hasBeenOverwritten = !logsMatch;

                return true;
            }
        }

        /// <summary>
        /// Reads in two steps: one register to learn the response size from the first byte, then
        /// enough registers for the whole response. For example, a size byte of 37 becomes 38 and
        /// then 19 registers. Where the raw bytes come from depends on the connection type.
        /// </summary>
        bool ReadInfoRegister()
        {
            int infoReg = 0x40A6;

            int responseSize;
            if (TcpRtuWrap.ReadRegistersAndReturnRawBytesIncludingHeaders(infoReg, 1))
            {
                if ((TcpRtuWrap.conType == ConType.RTU_SERIAL) || (TcpRtuWrap.conType == ConType.RTU_TCP))
                    responseSize = TcpRtuWrap.arrbyRTUdata[0];
                else
                {
                    byte[] TcpReadData = TCPfunctions.GetLastReceivedData();
                    responseSize = TcpReadData[0];
                }
            }
            else
                return false;
            
            //add header byte to count if odd number (header byte is not converted to word)
            if (responseSize % 2 != 0)
            {
                responseSize++;
            }
            //divide by 2 to convert count to words
            responseSize /= 2;
            
            if (TcpRtuWrap.ReadRegistersAndReturnRawBytesIncludingHeaders(infoReg, responseSize))
            {
                byte[] readData;

                if ((TcpRtuWrap.conType == ConType.RTU_SERIAL) || (TcpRtuWrap.conType == ConType.RTU_TCP))
                    readData = TcpRtuWrap.arrbyRTUdata;
                else
                    readData = TCPfunctions.GetLastReceivedData();

                if (ProcessInfoResponse(readData))
                {
                    this.dataInfoHasBeenRead = true;
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Parses the record layout: byte 1 is the sample size, bytes 2 and 3 the firmware number,
        /// byte 5 the time format, and from byte 6 up to 32 five-byte entries holding a two-byte
        /// source register, a type code and a display format. logDataReadLength starts with the 7
        /// header bytes and adds each value's size. For example, two S32 values give 15 bytes,
        /// rounded to 16, which is 8 registers.
        /// </summary>
        public bool ProcessInfoResponse(byte[] data)
        {
            string datastring = "";
            for (int i = 0; i < data.Length; i++)
            {
                datastring += data[i].ToString();
                if (i < data.Length - 1)
                {
                    datastring += "\r\n";
                }
            }

            // Cleared so that repeated parses do not append duplicate entries.
            this.listDataLogTypeInfo.Clear();
            this.sampleSize = data[1];
            // Puts a dot after each of the first two digits: 140 becomes "1.4.0" and 1234 becomes
            // "1.2.34".
            string fw = ((data[2] * 256) + data[3]).ToString();
            StringBuilder fw_temp = new StringBuilder();
            for (int i = 0; i < fw.Length; i++)
            {
                fw_temp.Append(fw[i]);
                if (i == 1 || i == 0)
                    fw_temp.Append(".");

            }
            this.firmwareVersion = fw_temp.ToString();
            this.timeFormat = data[5];

            this.logDataReadLength = 7; /* 7 byte overhead for header */

            int numberofvalues = 0;

            // The condition only guarantees that i + 1 is in range; if a later index overruns, the
            // exception is swallowed and the entry is skipped but still counted.
            for (int i = 6; ((i < data.Length - 1)) && (numberofvalues < 32); )
            {
                try
                {
                    int sourceRegister = (data[i] * 256) + data[i + 1];
                    int regType = data[i + 2];
                    
                    RegType RegDataType = RegType.NULL;

                    // An unknown type code leaves RegType.NULL and adds nothing to the record
                    // length.
                    switch (regType)
                    {
                        case 0x00:
                            RegDataType = RegType.U8;
                            this.logDataReadLength += 1;
                            break;
                        case 0x10:
                            RegDataType = RegType.S8;
                            this.logDataReadLength += 1;
                            break;
                        case 0x20:
                            RegDataType = RegType.U16;
                            this.logDataReadLength += 2;
                            break;
                        case 0x30:
                            RegDataType = RegType.S16;
                            this.logDataReadLength += 2;
                            break;
                        case 0x40:
                            RegDataType = RegType.U32;
                            this.logDataReadLength += 4;
                            break;
                        case 0x50:
                            RegDataType = RegType.S32;
                            this.logDataReadLength += 4;
                            break;
                        case 0x60:
                            RegDataType = RegType.ASCII;

                            // ASCII values have a length that depends on their source register
                            // rather than on the type code.
                            if (sourceRegister == 16543)
                                this.logDataReadLength += 62;
                            else if ((sourceRegister >= 16567 && sourceRegister <= 16693) || (sourceRegister >= 16897 && sourceRegister <= 16911))
                                this.logDataReadLength += 15 * 2;
                            else
                                this.logDataReadLength += 8;
                            break;
                        case 0x70:
                        case 0xD0:
                            RegDataType = RegType.F32;
                            this.logDataReadLength += 4;
                            break;
                        case 0x80:
                            RegDataType = RegType.U24;
                            this.logDataReadLength += 3;
                            break;
                        case 0x90:
                            RegDataType = RegType.S24;
                            this.logDataReadLength += 3;
                            break;
                    }

                    int displayFormat = data[i + 3];

                    // Converted with base 8 and left-padded with zeros to three characters; longer
                    // results are kept as they are.
                    string strDispFormatBin = Define.Utilities.MyConvert.Decimal_to_Base(displayFormat, 8);
                    if (strDispFormatBin.Length == 1)
                    {
                        StringBuilder strDispFormatBin_temp = new StringBuilder();
                        strDispFormatBin_temp.Append("0");
                        strDispFormatBin_temp.Append("0");
                        strDispFormatBin_temp.Append(strDispFormatBin);
                        strDispFormatBin = strDispFormatBin_temp.ToString();
                    }
                    else if (strDispFormatBin.Length == 2)
                    {
                        StringBuilder strDispFormatBin_temp = new StringBuilder();
                        strDispFormatBin_temp.Append("0");
                        strDispFormatBin_temp.Append(strDispFormatBin);
                        strDispFormatBin = strDispFormatBin_temp.ToString();
                    }

                    //AddlogDetails
                    DataLogType type = DataLogType.NULL;
                    int channelNumber = -1;

                    // Registers outside every known range return true with a NULL type and are
                    // simply not listed.
                    if(!GetDataLogTypeAndChannelNumberFromSourceReg(sourceRegister, ref type, ref channelNumber))
                    {
                        return false;
                    }

                    if (DataLogType.NULL != type)
                    {
                        DataLogTypeInfo dataLog = new DataLogTypeInfo(type, channelNumber, strDispFormatBin, RegDataType);
                        this.listDataLogTypeInfo.Add(dataLog);

                        string test2 = "listDataLogTypeInfo[" + (listDataLogTypeInfo.Count - 1).ToString() + "]:\r\n" +
                            "channelNumber: " + dataLog.channelNumber.ToString() + "\r\n" +
                            "regType: " + dataLog.regType.ToString() + "\r\n" +
                            "displayFormat: " + dataLog.displayFormat.ToString() + "\r\n" +
                            "dataLogType: " + dataLog.dataLogType.ToString();
                    }
                }
                catch (Exception)
                {
                }
                numberofvalues++;
                i += 5;
            }

            // Rounds the byte length up to whole 16-bit registers.
            if (this.logDataReadLength % 2 != 0)
                this.logDataReadLength++;
            this.logDataReadLength /= sizeof(UInt16);

            return true;
        }

        /// <summary>
        /// Maps a source register to a log type and a 1-based channel by (register - base) / 2
        /// within each range. For example, 0x11 (17) gives (17 - 15) / 2 = 1, and 0x7FD (2045)
        /// gives (2045 - 2043) / 2 = 1. Unknown registers return true with type NULL, and any
        /// matched range returns true.
        /// </summary>
        public static bool GetDataLogTypeAndChannelNumberFromSourceReg(int sourceRegister, ref DataLogType type, ref int channelNumber)
        {
            type = DataLogType.NULL;

            // Offset between the S32 and F32 register ranges of the DI, TOT, AUX and SECONDARY
            // values, matching what GetDataLogSourceReg adds for F32.
            int onboardAnalogRegLength = 1280;

            int numberOfOnboardInputs_ = Solnonix.device.isNimbusFwAtLeast_1_4_0 ? Solnonix.device.numberOfOnboardInputs : 0;

            if (sourceRegister >= 0x11 && sourceRegister <= 0x2F)
            {
                type = DataLogType.INPUT;
                channelNumber = (sourceRegister - 15) / 2;
            }
            else if ((sourceRegister >= 0x4A9 && sourceRegister <= 0x4C7) || (sourceRegister >= 0x7FD && sourceRegister <= 0x7FF))
            {
                type = DataLogType.INPUT;
                // External inputs are numbered after the onboard ones: 0x4A9 (1193) gives (1193 -
                // 1191) / 2 + n = 1 + n for n onboard inputs.
                channelNumber = (sourceRegister >= 0x4A9 && sourceRegister <= 0x4C7) ? (sourceRegister - 1191) / 2 + numberOfOnboardInputs_ :
                    /*else*/(sourceRegister - 2043) / 2;
            }
            else if (sourceRegister >= 0x285 && sourceRegister <= 0x2A3 || (sourceRegister >= 0x2FD && sourceRegister <= 0x2FF))
            {
                type = DataLogType.INPUT;
                channelNumber = (sourceRegister >= 0x285 && sourceRegister <= 0x2A3) ? (sourceRegister - 643) / 2 + numberOfOnboardInputs_ :
                    /*else*/(sourceRegister - 763) / 2;
            }
            else if (sourceRegister >= 0x171 && sourceRegister <= 0x177)
            {
                type = DataLogType.DI;
                channelNumber = (sourceRegister - 367) / 2;
            }
            else if (sourceRegister >= 0x20D && sourceRegister <= 0x213)
            {
                type = DataLogType.DI;
                channelNumber = (sourceRegister - 523) / 2;
            }
            //if reg is the base address for onboard analog, then add onboardAnalogRegLength
            else if (sourceRegister >= (0x20D + onboardAnalogRegLength) && sourceRegister <= (0x213 + onboardAnalogRegLength))
            {
                type = DataLogType.DI;
                channelNumber = (sourceRegister - 523 - onboardAnalogRegLength) / 2;
            }
            else if (sourceRegister >= 0x121 && sourceRegister <= 0x133)
            {
                type = DataLogType.TOT;
                channelNumber = (sourceRegister - 287) / 2;
            }
            //if reg is the base address for onboard analog, then add onboardAnalogRegLength
            else if (sourceRegister >= (0x121 + onboardAnalogRegLength) && sourceRegister <= (0x133 + onboardAnalogRegLength))
            {
                type = DataLogType.TOT;
                channelNumber = (sourceRegister - 287 - onboardAnalogRegLength) / 2;
            }
            else if (sourceRegister >= 0x13B && sourceRegister <= 0x159)
            {
                type = DataLogType.AUX;
                channelNumber = (sourceRegister - 313) / 2;
            }
            //if reg is the base address for onboard analog, then add onboardAnalogRegLength
            else if (sourceRegister >= (0x13B + onboardAnalogRegLength) && sourceRegister <= (0x159 + onboardAnalogRegLength))
            {
                type = DataLogType.AUX;
                channelNumber = (sourceRegister - 313 - onboardAnalogRegLength) / 2;
            }
            else if (sourceRegister >= 0x2E1 && sourceRegister <= 0x2FB)
            {
                type = DataLogType.SECONDARY;
                channelNumber = (sourceRegister - 735) / 2;
            }
            //if reg is the base address for onboard analog, then add onboardAnalogRegLength
            else if (sourceRegister >= (0x2E1 + onboardAnalogRegLength) && sourceRegister <= (0x2FB + onboardAnalogRegLength))
            {
                type = DataLogType.SECONDARY;
                channelNumber = (sourceRegister - 735 - onboardAnalogRegLength) / 2;
            }
            else if (sourceRegister == RegMaps.RegMap_Zen16.supplyVoltage + 1)
            {
                type = DataLogType.DEVICE;
                channelNumber = 1;
            }
            else
            {
                return true;
            }

            return ((type != DataLogType.NULL) && (channelNumber != -1) ? true : false);
        }

        /// <summary>
        /// Inverse of GetDataLogTypeAndChannelNumberFromSourceReg for S32 and F32 only. For
        /// example, DI channel 1 as S32 gives 2 + 0x20B = 0x20D, which maps back to (525 - 523) / 2
        /// = 1, and F32 adds 1280. Every other register type returns false with -1.
        /// </summary>
        public static bool GetDataLogSourceReg(RegType regType, DataLogType type, int channelNumber, ref int sourceRegister)
        {
            sourceRegister = -1;

            if (regType != RegType.F32 && regType != RegType.S32)
                return false;

            int onboardAnalogRegLength = 1280;

            if (type == DataLogType.INPUT)
            {
                int numberOfOnboardInputs_ = Solnonix.device.isNimbusFwAtLeast_1_4_0 ? Solnonix.device.numberOfOnboardInputs : 0;


                if (regType == RegType.F32)
                {
                    // Onboard channels use the 0x7FB (F32) or 0x2FB (S32) base, with channel 3
                    // placed at the base itself. External channel n + 1 gives 2 + 0x4A7 = 0x4A9,
                    // which maps back to channel 1 + n.
                    sourceRegister = (Solnonix.device.isNimbusFwAtLeast_1_4_0 && (channelNumber <= numberOfOnboardInputs_)) ? ((channelNumber == 3) ? 0x7FB :(channelNumber * 2) + 0x7FB) :
                        ((channelNumber - numberOfOnboardInputs_) * 2) + 0x4A7;
                }
                else if (regType == RegType.S32)
                {
                    sourceRegister = (Solnonix.device.isNimbusFwAtLeast_1_4_0 && (channelNumber <= numberOfOnboardInputs_)) ? ((channelNumber == 3 ? 0x2FB :(channelNumber * 2) + 0x2FB)) :
                        ((channelNumber - numberOfOnboardInputs_) * 2) + 0x283;
                }
            }
            else if (type == DataLogType.DI)
            {
                sourceRegister = (channelNumber * 2) + 0x20B;

                if (regType == RegType.F32)
                    sourceRegister += onboardAnalogRegLength;
            }
            else if (type == DataLogType.TOT)
            {
                sourceRegister = (channelNumber * 2) + 0x11F;

                if (regType == RegType.F32)
                    sourceRegister += onboardAnalogRegLength;
            }
            else if (type == DataLogType.AUX)
            {
                sourceRegister = (channelNumber * 2) + 0x139;

                if (regType == RegType.F32)
                    sourceRegister += onboardAnalogRegLength;
            }
            else if (type == DataLogType.SECONDARY)
            {
                sourceRegister = (channelNumber * 2) + 0x2DF;

                if (regType == RegType.F32)
                    sourceRegister += onboardAnalogRegLength;
            }
            else if (type == DataLogType.DEVICE)
            {
                sourceRegister = RegMaps.RegMap_Zen16.supplyVoltage + 1;
            }
            else
            {
                return false;
            }

            return true;
        }

        #region ForceLogData
        /// <summary>
        /// Only FORCELOG and TIMER records are decoded; ReadLog keeps every other trigger as an
        /// entry holding just its trigger byte.
        /// </summary>
        public static bool supportedTriggerCheck(byte trigger)
        {
            switch((DataLogTrigger)trigger)
            {
                case DataLogTrigger.FORCELOG:
                case DataLogTrigger.TIMER:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Makes up to four attempts at a combined call that writes the position as two registers
        /// to regAdd_RP and reads logDataReadLength registers from pollAdd. An unsupported trigger
        /// returns at once with a bare entry, while a decode failure retries. On success the
        /// position advances by one with wrap; after four failures it returns false with the
        /// position unchanged.
        /// </summary>
        bool ReadLog(ref int readPosition, ref SingleDataLogEntry singleDataLogEntry)
        {
            int failureCount = 0;
            int failureMax = 3;

            byte[] readBytes;
            // Only one capacity is added, so for example -1 becomes the last slot, gMaxSamples -
            // 1.
            if (readPosition < 0)
            {
                readPosition = readPosition + this.gMaxSamples;
            }

            if (!this.dataInfoHasBeenRead)
            {
                // The layout is needed to know the record length before the first record read.
                if (!this.ReadInfoRegister())
                {
                    return false;
                }
            }

            while (failureCount < failureMax + 1)
            {
                failureCount++;

                if (!TcpRtuWrap.ReadWriteCombo(this.pollAdd,
                                              this.logDataReadLength,
                                              this.regAdd_RP,
                                              Define.Utilities.MyConvert.S32_to_TwoU16s(readPosition)))
                {
                    Define.Logging.LogToFile("read position=" + readPosition.ToString() +
                        ", register address = " + this.regAdd_RP.ToString() +
                        ", register address = " + this.regAdd_RP.ToString() +
                        ", register address length = " + this.logDataReadLength.ToString() +
                        ", attemptCount = " + failureCount.ToString());
                    continue;
                }

                // If the data is invalid there is no point in converting / processing
                if (TcpRtuWrap.conType == ConType.RTU_SERIAL || TcpRtuWrap.conType == ConType.RTU_TCP)
                    readBytes = TcpRtuWrap.arrbyRTUdata;
                else
                    readBytes = TCPfunctions.GetLastReceivedData();

                if (!supportedTriggerCheck(readBytes[0]))
                {
                    singleDataLogEntry = new SingleDataLogEntry(readPosition);
                    singleDataLogEntry.trigger = readBytes[0];

                    readPosition = this.AdjustReadPositionIfWrapped(readPosition + 1);

                    return true;
                }
                else
                {
                    // The entry records the position after this record, the same value the
                    // caller's position advances to.
                    if (!this.ProcessLogData(readBytes, TransferMethod.COM, readPosition + 1, ref singleDataLogEntry))
                    {
                        continue;
                    }

                    readPosition = this.AdjustReadPositionIfWrapped(readPosition + 1);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Decodes a record: byte 0 is the trigger, bytes 1 to 3 are day, month and year minus
        /// 2000, bytes 4 to 6 a 24-bit time in hundredths of a second, followed by the values in
        /// layout order. An invalid date or an index overrun returns false, which makes ReadLog
        /// retry.
        /// </summary>
        public bool ProcessLogData(byte[] data, TransferMethod transferMethod, int readPosition, ref SingleDataLogEntry singleLogDataEntry)
        {
            try
            {
                singleLogDataEntry = new SingleDataLogEntry(readPosition);

                singleLogDataEntry.trigger = data[0];
                
                int day     = data[1];
                int month   = data[2];
                int year    = data[3] + 2000;

                // All operands are ints, so the hundredths are dropped before the conversion. For
                // example, bytes 0x00, 0x8C, 0xA0 give 36000, so 360 s, which is 00:06:00.
                double currentTime = ((data[4] * 65536) + (data[5] * 256) + (data[6])) / 100;

                decimal decData4 = (decimal)data[4];
                decimal decData5 = (decimal)data[5];
                decimal decData6 = (decimal)data[6];

                decimal sumOfCurrentTimeDec = (decData4 * 65536) + (decData5 * 256) + (decData6);
                decimal currentTimeDec = sumOfCurrentTimeDec / 100;
                decimal fraction = sumOfCurrentTimeDec % 100;

                TimeSpan time = TimeSpan.FromSeconds(currentTime);

                try
                {
                    singleLogDataEntry.timestamp = new DateTime(year, month, day, time.Hours, time.Minutes, time.Seconds);
                }
                catch (Exception)
                {

                    return false;
                }

                int dataIndex = 7; // data[0] => trigger, data[1~6] => timestamp range
                foreach (DataLogTypeInfo info in listDataLogTypeInfo)
                {
                    int numberOfDecimals = 0;

                    // Decimal places come from the device channel lists by 1-based channel;
                    // SECONDARY and DEVICE values keep 0.
                    if(Solnonix.device.deviceType != DeviceType.NULL)
                    {
                        switch(info.dataLogType)
                        {
                            case DataLogType.INPUT:
                                numberOfDecimals = Solnonix.device.listIMdata[info.channelNumber - 1].decimalPlaces;
                                break;
                            case DataLogType.DI:
                                numberOfDecimals = Solnonix.device.listDIdata[info.channelNumber - 1].decimalPlaces;
                                break;
                            case DataLogType.TOT:
                                numberOfDecimals = Solnonix.device.listTotData[info.channelNumber - 1].decimalPlaces;
                                break;
                            case DataLogType.AUX:
                                numberOfDecimals = Solnonix.device.listAuxData[info.channelNumber - 1].decimalPlaces;
                                break;
                        }
                    }

                    byte[] tempByteArr = new byte[4];
                    string decString = string.Empty;
                    // Only S32 and F32 values move dataIndex; other types add an empty string
                    // without consuming bytes.
                    switch (info.regType)
                    {
                        case RegType.S32:
                            tempByteArr[0] = data[dataIndex];
                            tempByteArr[1] = data[dataIndex + 1];
                            tempByteArr[2] = data[dataIndex + 2];
                            tempByteArr[3] = data[dataIndex + 3];
                            dataIndex += 4;
                            ushort x = (ushort)(tempByteArr[1] + (tempByteArr[0] << 8));
                            ushort y = (ushort)(tempByteArr[3] + (tempByteArr[2] << 8));
                            int sig_Int = MyConvert.TwoU16s_to_S32(new ushort[] { y, x });//provides a sig fig number
                            // From an SD card the last character of the display format gives the
                            // decimal places; for example, "004" gives 4.
                            if (transferMethod == TransferMethod.SD_CARD && info.displayFormat.Length > 0)
                            {
                                char correctDP = info.displayFormat[info.displayFormat.Length - 1];
                                decString = FormatToCorrectDP(sig_Int, (int)Char.GetNumericValue(correctDP));
                            }
                            else
                            {
                                decString = FormatToCorrectDP(sig_Int, numberOfDecimals);//uses clp device display value
                            }
                            break;
                        case RegType.F32:
                            // Reverses the big-endian float bytes so that BitConverter.ToSingle
                            // reads them correctly on a little-endian host.
                            tempByteArr[3] = data[dataIndex];
                            tempByteArr[2] = data[dataIndex + 1];
                            tempByteArr[1] = data[dataIndex + 2];
                            tempByteArr[0] = data[dataIndex + 3];
                            dataIndex += 4;
                            float dec = BitConverter.ToSingle(tempByteArr, 0);//is float variable with more sig figs

                            // When read from an SD card while not connected, the float uses its
                            // default ToString and ignores decimal places.
                            if (transferMethod == TransferMethod.SD_CARD && Solnonix.appState != APPSTATE.CONNECTED)
                            {
                                decString = dec.ToString();//Solnonix not available for formatting uhe log data
                            }
                            else
                            {
                                decString = FormatToCorrectDP((decimal)dec, numberOfDecimals);//uses clp device display value
                            }
                            break;
                    }

                    singleLogDataEntry.listLogValues.Add(new DataLogValue(info, decString));
                }

                return true;
            }
            catch (Exception ex)
            {
                string temp = "Error in ProcessLogData():\r\n";
                for (int i = 0; i < data.Length; i++)
                {
                    temp += "data[" + i.ToString() + "]: " + data[i].ToString() + "\r\n";
                }
                temp += "ex: " + ex;
                return false;
            }
        }


        short[] ByteArrayConvertor(byte[] arr)
        {
            short[] i = new short[1];

            for (int j = 0; j < arr.Length; j++)
            {
                i[0] += arr[j];
                if (j != (arr.Length - 1))
                    i[0] <<= 8;//shifts bits eight places to make room for arr[j+1]
            }
            return i;
        }

        /// <summary>
        /// Scales the integer by 10 to the power dp, so 663640 with dp 4 is formatted as "66.3640".
        /// </summary>
        private string FormatToCorrectDP(int intVal, int dp)
        {  
            decimal returnVal = intVal;//663640m (0x000A20E8)
            decimal multBy = (decimal)Math.Pow(10, dp); //dp of 4; multBy is 10,000
            returnVal = returnVal / multBy;//66.364

            return FormatToCorrectDP(returnVal, dp);
        }

        /// <summary>
        /// Builds a pattern of "#0" followed by dp zeros after a point; dp 2 turns 66.364 into
        /// "66.36", and dp 0 or less gives a whole number.
        /// </summary>
        private string FormatToCorrectDP(decimal decVal, int dp)
        {
            string formatString = "#0";
            if (dp > 0) formatString += ".";
            for (int i = 0; i < dp; i++)
            {
                formatString += "0";
            }
            return decVal.ToString(formatString);
        }

        public static double ExtractNumbers(string Expression)
        {
            string strMyNumber = null;

            for (int i = 0; i < Expression.Length; i++)
            {
                char z = Convert.ToChar(Expression.Substring(i, 1));
                if (char.IsNumber(z) || z == '.' || z == ',' || z == '-' )
                {
                    strMyNumber += z.ToString();
                }
            }

            return Convert.ToDouble(strMyNumber); //String contains the number found
        }

        /// <summary>
        /// Zeroes the write pointer on the device first; the database record is reset only when
        /// that write succeeds.
        /// </summary>
        public bool ResetLoggedData(string devSerial)
        {
            if (!AssignPointerWithValue(PointerType.WRITE, 0))
            {
                return false;
            }

            DBMethods.WriteRPtoDatabaseWithXDate(devSerial, 0, 0);

            return true;
        }
        #endregion

        /// <summary>
        /// Writes the value as an unsigned 32-bit number split into two registers at the chosen
        /// pointer's address.
        /// </summary>
        bool AssignPointerWithValue(PointerType pointerType, int value)
        {
            int startReg = -1;
            switch(pointerType)
            {
                case PointerType.REVERSE_READ:
                    startReg = this.regAdd_RRP;
                    break;
                case PointerType.WRITE:
                    startReg = this.regAdd_WP;
                    break;
                case PointerType.READ:
                    startReg = this.regAdd_RP;
                    break;
            }

            return TcpRtuWrap.WriteRegisterBlock(startReg, 2,
                MyConvert.U32_to_TwoU16s((uint)value));
        }

        /// <summary>
        /// Combines the two pointer registers into an unsigned 32-bit value and casts it to int.
        /// </summary>
        public bool GetWritePointerFromDevice(ref int wp)
        {
            ushort[] arrRegData = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref arrRegData, this.regAdd_WP,2))
            {
                return false;
            }
            wp = (int)MyConvert.TwoU16s_to_U32(arrRegData);

            return true;
        }
        

        public enum SD_STATUS { NULL, INTERNAL_ONLY, SD_REMOVED, SD_TRANSFERRING, SD_GOOD}
        /// <summary>
        /// Non-IMF devices report INTERNAL_ONLY without reading anything and leave hasWrapped
        /// untouched. For IMF devices, bit 3 of 0x20EA sets hasWrapped and a clear bit 0 gives
        /// INTERNAL_ONLY. Bit 0 set with bit 7 clear gives SD_REMOVED; otherwise register 0x20EF
        /// decides, 0 giving SD_TRANSFERRING and any other value SD_GOOD. Read failures return
        /// false.
        /// </summary>
        private bool GetSDCardStatus(ref SD_STATUS stStatus, ref bool hasWrapped)
        {
            stStatus = SD_STATUS.NULL;

            //do the following only if this is a model that supports sd card logging
            if (Solnonix.device.deviceType != DeviceType.IMF)
            {
                stStatus = SD_STATUS.INTERNAL_ONLY;
                return true;
            }

            ushort[] arrRegData = null;

            if (!TcpRtuWrap.ReadRegisterBlock(ref arrRegData, 0x20EA, 1))
            {
                return false;
            }

            hasWrapped = Helper.IsBitSet(3, (uint)arrRegData[0]);

            if (Helper.IsBitSet(0, (uint)arrRegData[0]))
            {
                //remove SD has been requested
                if (!Helper.IsBitSet(7, (uint)arrRegData[0]))
                {
                    stStatus = SD_STATUS.SD_REMOVED;
                    return true;
                }
            }
            else
            {
                stStatus = SD_STATUS.INTERNAL_ONLY;
                return true;
            }

            if (!TcpRtuWrap.ReadRegisterBlock(ref arrRegData, 0x20EF, 1))
            {
                return false;
            }

            if (arrRegData[0] == 0)
            {
                stStatus = SD_STATUS.SD_TRANSFERRING;
            }
            else
            {
                stStatus = SD_STATUS.SD_GOOD;
            }

            return true;
        }

        /// <summary>
        /// Shows a message box and returns false on a read failure, a NULL status, a transfer in
        /// progress or a removed card; INTERNAL_ONLY and SD_GOOD return true.
        /// </summary>
        public bool ValidateSDCardStatusIsReady()
        {
            SD_STATUS sdStatus = SD_STATUS.NULL;
            bool hasWrapped = false;
            if ((!this.GetSDCardStatus(ref sdStatus, ref hasWrapped)) || (sdStatus == SD_STATUS.NULL))
            {
                MyMessageBox.Show("Error reading from device", MyMessageBox.Icons.CROSS);
                return false;
            }
            else if(sdStatus == SD_STATUS.SD_TRANSFERRING)
            {
                MyMessageBox.Show("Data is currently being transferred from internal storage onto the SD card.\nPlease try again later",
                    MyMessageBox.Icons.INFORMATION);
                return false;
            }
            else if (sdStatus == SD_STATUS.SD_REMOVED)
            {
                MyMessageBox.Show("SD Card not found.\nPlease insert SD Card into device and try again.", MyMessageBox.Icons.CROSS);
                return false;
            }

            return true;
        }
        /// <summary>
        /// ReadLog always passes COM; SD_CARD changes how ProcessLogData chooses decimal places.
        /// </summary>
        public enum TransferMethod { COM, SD_CARD}
        public enum PollResult { NULL, SUCCESS, BAD_TRIGGER}
        /// <summary>
        /// Called in _Start on the calling thread and again in PollEveryNewSample on the worker
        /// thread.
        /// </summary>
        public void ValidateConnection()
        {
            if(!this.ValidateSDCardStatusIsReady())
            {
                throw new MissingSDCard_Ex();
            }
        }
        #endregion
    }
}
