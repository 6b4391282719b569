/*
 * Runs device polling for the configuration UI on a BackgroundWorker. StartPolling cancels and
 * waits out any running pass, then starts one pass with a ConfigPollingInfo that describes the
 * visible tab and channel. Each pass checks or re-establishes the connection and pushes pending
 * writes. It then reads a slower group at most about once per second, reads the group for the
 * current tab, and refreshes a configuration lock on the device. Results land in the shared
 * Solnonix.device lists and in this class's public fields and graph lists. While a cancel is
 * waiting, the abortBW flag makes the read chain return early, and Completed is raised when each
 * pass finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

using Define.ModbusMaster;
using Define.ProductInfo;
using Define.Utilities;
using WorkBench.ComClasses;
using WorkBench.DataClasses;
using WorkBench.DataLogReader;
using WorkBench.RegMaps;

namespace WorkBench.ComClasses
{
    public class ConfigPolling
    {
        #region PROPERTY: isBusy

        /// <summary>
        /// True while a poll pass is running on the background worker.
        /// </summary>
        public bool isBusy
        {
            get { return bwPoll.IsBusy; }
        }

        #endregion


        #region Shared Members

        /// <summary>
        /// Maximum number of points kept in each input graph list; after each add, the oldest
        /// entries at index 0 are removed until the count is back at this limit.
        /// </summary>
        private const int inputGraphCountLimit = 50;
        /// <summary>
        /// Same cap for the output graph lists; a list that reaches 51 entries loses its first
        /// entry.
        /// </summary>
        private const int retransGraphCountLimit = 50;
        /// <summary>
        /// Outcome of the last pass, written on the worker thread in DoWork and set to false in the
        /// completion handler when the pass threw. It keeps its previous value when DoWork skips
        /// polling because the app is neither connected nor searching.
        /// </summary>
        public bool success = true;

        #endregion

        #region Private Members

        /// <summary>
        /// Start time of the current pass, set in WorkBenchPolling. It is used for the one-second
        /// slow-group check and for the elapsed time printed on completion.
        /// </summary>
        private DateTime pollStart = DateTime.Now;

        /// <summary>
        /// Set only while CancelBGWandWaitForExit is waiting; the polling methods check it between
        /// reads and return early, reporting success, so a running pass ends quickly.
        /// </summary>
        private bool abortBW = false;

        /// <summary>
        /// Reads the data log write pointer for the logging tab.
        /// </summary>
        DataLogReader.DataLogHelper dataLogHelper = new DataLogReader.DataLogHelper();

        /// <summary>
        /// Each RunWorkerAsync call runs exactly one pass; DoWork does not loop.
        /// </summary>
        BackgroundWorker bwPoll = new BackgroundWorker();
        private DateTime pollMedium = DateTime.Now.AddSeconds(-20);
        /// <summary>
        /// Starts 20 seconds in the past so the very first pass already exceeds the 1000 ms
        /// interval and runs the slow group at once.
        /// </summary>
        private DateTime pollSlow = DateTime.Now.AddSeconds(-20);

        #endregion
        #region Construction and Destruction
        /// <summary>
        /// Wires the worker handlers and enables cancellation before any pass can start, then
        /// clears all result fields.
        /// </summary>
        public ConfigPolling()
        {
            bwPoll.DoWork += new DoWorkEventHandler(bwPollCurVals_DoWork);
            bwPoll.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwPollCurVals_RunWorkerCompleted);
            // CancelAsync throws InvalidOperationException unless this is set, and every
            // StartPolling call goes through CancelAsync.
            bwPoll.WorkerSupportsCancellation = true;

            ResetValues();
        }

        

        #endregion

        #region ResetValues() to just startup sim mode
        /// <summary>
        /// Empties the graph history and raw strings and gives the decimal-point and character
        /// arrays fresh four-element arrays, so a new session starts from blank values.
        /// </summary>
        public void ResetValues()
        {
            listdecInputVals_Ch1.Clear();
            listdecInputVals_Ch2.Clear();
            listdecOutputVals_Ch1.Clear();
            listdecOutputVals_Ch2.Clear();

            stRawVal_Primary = "";
            stRawVal_Secondary = "";
            noLoopPower = false;

            newDP = new bool[4];
            curAsignedDP = new bool[4];
            arrstNewChars = new string[4];
            arrstAssignedChars = new string[4];
        }

        /// <summary>
        /// Fills the Merlin Sentry display fields with fixed values; inputDP selects which of the
        /// four newDP flags is set. For example, inputDP 1 gives inputbinDP 4-1-1 = 2, so newDP is
        /// {false,false,true,false}, and inputDP 3 sets index 0. Zero leaves all flags false, and 4
        /// or more gives -1, so no flag is set.
        /// </summary>
        public void AssignSimulatorValues(int inputDP)
        {
            if (Solnonix.device.isMerlinSentry)
            {
                newDP = new bool[4]; // reset
                if (inputDP != 0)
                {
                    if (inputDP > 4) inputDP = 4;
                    int inputbinDP = 4 - inputDP - 1;

                    for (int i = 0; i < 4; i++)
                    {
                        newDP[i] = (i == inputbinDP);
                    }
                }

                arrstNewChars = new string[] { "1", "2", "3", "4" };
            }
            // Assigned for every device type, not only Merlin Sentry.
            analogOutputVal = (decimal)5.678;
        }
        #endregion

        #region PUBLIC
        #region StartPolling() new bw after waiting for old
        /// <summary>
        /// Starts one poll pass. It returns true in sim mode without polling, and false when
        /// waiting for the old pass fails or starting throws. The wait can return with the worker
        /// still busy, in which case RunWorkerAsync throws and this returns false.
        /// </summary>
        public bool StartPolling(ConfigPollingInfo configPollingInfo)
        {
            if (Solnonix.isSimMode)
                return true; //nothing to poll

            try
            {
                // If there's another pass going, wait until it terminates.
                if (!CancelBGWandWaitForExit())
                {
                    return false;
                }
                // The info object reaches DoWork as e.Argument and is handed back as e.Result.
                bwPoll.RunWorkerAsync(configPollingInfo);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region PUBLIC: CancelPolling()
        // This function is called when the user wants to cancel the current poll operation.
        // Example: Before exiting the config app
        public bool CancelPolling()
        {
            // Returns the result of the internal wait, which is true even when the wait times out.
            return CancelBGWandWaitForExit();
        }
        #endregion

        /// <summary>
        /// Raises abortBW, requests cancellation, then waits up to 500 rounds of 50 ms (about 25
        /// seconds) for the worker to stop. It returns true whether the worker stopped or the wait
        /// timed out, and false only when an exception is thrown. abortBW is cleared before
        /// returning, so a pass still running after the timeout no longer sees the abort.
        /// </summary>
        private bool CancelBGWandWaitForExit()
        {
            try
            {
                // If the background thread is currently running, cancel it now.
                abortBW = true;
                bwPoll.CancelAsync();
                int i = 0;
                while (bwPoll.IsBusy && (i < 500)) // wait for bw to finish it's last poll
                {
                    // Pumps pending window messages so the worker's completion, which is posted
                    // back to the UI thread, can be delivered and IsBusy can clear while this loop
                    // is running there.
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                    i++;
                }
                abortBW = false;
                if (i < 500)
                {
                    return true;
                }
                else
                {
                    return true;// This is being done so that the program will exit.  If I could leave the program
                    // until the polling had finished, I would :-)  But we need to stop now!
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion


        #region bwPollCurVals_DoWork

        #region bwPollCurVals_DoWork()
        /// <summary>
        /// Runs on the worker thread. In the CONNECTED or SEARCHING state it confirms or
        /// rediscovers the device, then runs WorkBenchPolling and stores the outcome in success.
        /// </summary>
        private void bwPollCurVals_DoWork(object sender, DoWorkEventArgs e)
        {
            ConfigPollingInfo infoObj = (ConfigPollingInfo)e.Argument;
            // In any other app state nothing is read, e.Result stays unset, and success keeps its
            // previous value.
            if (Solnonix.appState != APPSTATE.CONNECTED && Solnonix.appState != APPSTATE.SEARCHING)
            {
            }

            //wait to see if device still exists
            else if (!ConnectionIsValid())
            {
                success = false;
            }
            else
            {
                success = WorkBenchPolling(infoObj);
                e.Result = infoObj;
            }
        }
        #endregion
        #region bwPollCurVals_RunWorkerCompleted()
        /// <summary>
        /// Runs after each pass: it logs the milliseconds since pollStart, records an exception
        /// thrown in DoWork as a failure, and passes e.Cancelled to Completed subscribers.
        /// </summary>
        private void bwPollCurVals_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Console.WriteLine((DateTime.Now - pollStart).TotalMilliseconds.ToString() + " mS");
            if (e.Error != null)
                success = false;
            if (Completed != null)
                Completed(this, new Define.Utilities.EventArgs<bool>(e.Cancelled));
        }
        #endregion
        #region Completed EventHandler
        /// <summary>
        /// Raised once per pass. The bool payload is the worker's cancelled flag, not the outcome
        /// of the pass, which is read from success.
        /// </summary>
        public event EventHandler<Define.Utilities.EventArgs<bool>> Completed;
        #endregion

        #endregion

        #region ConnectionIsValid()
        /// <summary>
        /// Returns true only when the app ends in the CONNECTED state. A failed test read moves a
        /// connected app to SEARCHING, and SEARCHING or forceCompleteReread triggers a device scan
        /// and a serial read. A new device or a forced reread also triggers a full InitialRead. The
        /// method sets newDeviceSerial and newDeviceDiscovered along the way.
        /// </summary>
        private bool ConnectionIsValid()
        {
            // Cleared on every call, so it reports only a change found by this call.
            newDeviceDiscovered = false;
            if (Solnonix.appState == APPSTATE.CONNECTED)
            {
                if (Solnonix.device.TestConnectionIsStillActive() == false) //test read
                {
                    Solnonix.appState = APPSTATE.SEARCHING;
                }
            }
            if (Solnonix.device.forceCompleteReread || Solnonix.appState == APPSTATE.SEARCHING)
            {
                DeviceType previousDeviceType = Solnonix.device.deviceType;
                Device discoveredDevice = null;
                StampProductInfo stampProductInfo = new StampProductInfo();
                if (!Config_ReadWrites.TestForWorkBenchDevices(ref stampProductInfo))
                {
                    return false;
                }
                discoveredDevice = new Device(stampProductInfo);
                if (!discoveredDevice.GetSerialNumberFromDevice(ref newDeviceSerial))
                {
                    Solnonix.appState = APPSTATE.SEARCHING;
                    return false;
                }

                // A device counts as new when its type changed, when a NIMBUS_TEMPERATURE device's
                // mesh ID differs from the serial just read, or when that serial differs from the
                // stored one.
                if (discoveredDevice.deviceType != previousDeviceType ||
                   (Solnonix.device.deviceType == DeviceType.NIMBUS_TEMPERATURE && newDeviceSerial != Solnonix.device.meshIDString) ||
                   newDeviceSerial != Solnonix.device.serial)
                {
                    newDeviceDiscovered = true;
                }

                if (Solnonix.device.forceCompleteReread || newDeviceDiscovered)
                {
                    discoveredDevice.forceCompleteReread = Solnonix.device.forceCompleteReread;
                    // When an imported configuration is loaded, the existing device objects are
                    // kept and only their import flags are cleared, so the discovered device does
                    // not replace the imported settings.
                    if (Solnonix.device.isImportedConfig || Solnonix.deviceAlt.isImportedConfig)//terrible, but needed for not resetting imported manual config test stuff...
                        Solnonix.deviceAlt.isImportedConfig = Solnonix.device.isImportedConfig = false;
                    else
                        Solnonix.device = discoveredDevice;

                    //first get essential things
                    string outError = "";
                    // InitialRead runs on whichever object is now Solnonix.device; on failure the
                    // app goes back to SEARCHING, so the next pass scans again.
                    if (Solnonix.device.InitialRead(ref outError) == false)
                    {
                        Solnonix.appState = APPSTATE.SEARCHING;
                        return false;
                    }
                }

                // Reached when no reread was needed or InitialRead succeeded.
                Solnonix.appState = APPSTATE.CONNECTED;
            }
            return (Solnonix.appState == APPSTATE.CONNECTED);
        }
        #endregion

        #region ToolBoxPolling()
        /// <summary>
        /// Dispatches to the Merlin Sentry, transmitter, or NIMBUS_TEMPERATURE/MULTI reader. Any
        /// other device type reads nothing and returns true.
        /// </summary>
        private bool ToolBoxPolling(ConfigPollingInfo info)
        {
            DateTime dtTest = DateTime.Now;
            if (Solnonix.device.isMerlinSentry)
            {
                if (!Polling_MerlinSentry(info))
                    return false;
            }
            else if (Solnonix.device.isTransmitter)
            {
                if (!Polling_Transmitters(info))
                    return false;
            }
            else if (Solnonix.device.deviceType == DeviceType.NIMBUS_TEMPERATURE || Solnonix.device.deviceType == DeviceType.MULTI)
            {
                if (!Polling_P2P(info))
                    return false;
            }

            if (abortBW)
                return true;

            TimeSpan ts = DateTime.Now - dtTest;
            return true;
        }
        #endregion

        #region Polling_MerlinSentry(ConfigPollingInfo info)
        /// <summary>
        /// Reads the Merlin Sentry display string with its decimal-point flags, characters and
        /// setpoint flags, then the analog output, and appends both to the channel 1 graph lists.
        /// For example, display "12345" with decimalPlaces 2 is divided by 10^2 to give 123.45. An
        /// unparsable string adds no input point, but the output is still read and graphed.
        /// </summary>
        private bool Polling_MerlinSentry(ConfigPollingInfo info)
        {
            string inputDispStr = "";
            if (Config_ReadWrites.ReadDispValue_MerlinSentry(ref inputDispStr, ref newDP, ref arrstNewChars, ref spActive_MerlinSentry) == false)
                return false;

            decimal inputdec = 0;
            if (Decimal.TryParse(inputDispStr, out inputdec))
            {
                int dps = Solnonix.device.listIMdata[0].decimalPlaces;
                decimal divBy = (decimal)Math.Pow(10, dps);
                inputdec /= divBy;
                listdecInputVals_Ch1.Add(inputdec);
            }


            // Raw and processed values are read only when the scaling panel is shown and the most
            // recent input data uses one of the two-point scale types.
            if (info.pnlScalingOffsetsVisible)
            {
                IMDataClass imData = DataClassHelper.GetMostRecentIMdata(info.inputsChannel, Solnonix.device, Solnonix.deviceAlt);
                if (imData.scaleOffsetType == ScaleOffsetType.TWOPOINT_CUSTOM ||
                imData.scaleOffsetType == ScaleOffsetType.TWOPOINT_INIT)
                {
                    if (Config_ReadWrites.ReadCurVals_MerlinSentry(ref inputDispStr, ref stProcVal, ref stRawVal_Primary) == false)
                        return false;
                }
            }

            Int32 analogOutputInt = 0;
            if (Config_ReadWrites.ReadAO_MerlinSentry(ref analogOutputInt) == false)
                return false;

            // The raw output is in thousandths, so 12345 becomes 12.345.
            analogOutputVal = (decimal)analogOutputInt / (decimal)1000;
            listdecOutputVals_Ch1.Add(analogOutputVal);

            while (listdecInputVals_Ch1.Count > inputGraphCountLimit)
            {
                listdecInputVals_Ch1.RemoveAt(0);
            }
            while (listdecOutputVals_Ch1.Count > retransGraphCountLimit)
            {
                listdecOutputVals_Ch1.RemoveAt(0);
            }

            return true;
        }
        #endregion

        #region Polling_Transmitters(ConfigPollingInfo info)
        /// <summary>
        /// Reads transmitter results and the loop-power flag, rescales the first input by its
        /// sensor's default decimal places, and converts TC or RTD readings to Celsius when that
        /// scale is selected. The formatted value is then written back into listIMdata[0]. For
        /// example, default DP 2 gives divisor 100 and format "0.00", so a non-temperature current
        /// value of 7250 becomes "72.50".
        /// </summary>
        private bool Polling_Transmitters(ConfigPollingInfo info)
        {
            if (Config_ReadWrites.ReadResultVal_Transmitters(ref Solnonix.device.listIMdata) == false ||
                Config_ReadWrites.ReadStatusFlagsForLoopPower(ref noLoopPower) == false)
                return false; //error occurred reading..


            int scaleDefaultDP = IMDataClass.GetDefaultDPFromSensorTypeAndRange(
                Solnonix.device, Solnonix.device.listIMdata[0].sensorType, Solnonix.device.listIMdata[0].sensorRange);

            decimal divBy = (decimal)Math.Pow(10, scaleDefaultDP);

            // A non-numeric current value throws here; the worker reports it through e.Error, and
            // the completion handler sets success to false.
            decimal inputdec = Convert.ToDecimal(Solnonix.device.listIMdata[0].currentValue);
            inputdec = inputdec / divBy;

            // Builds "0" plus a point and one zero per decimal place, so 3 places give "0.000" and
            // 0 places give "0".
            string dpStr = "0";
            if (scaleDefaultDP > 0)
                dpStr += ".";
            for (int i = 0; i < scaleDefaultDP; i++)
                dpStr += "0";

            if (Solnonix.device.listIMdata[0].sensorType == SensorType.TC ||
                Solnonix.device.listIMdata[0].sensorType == SensorType.RTD)
            {

                if (Solnonix.device.listIMdata[0].tempScaleIsCelcius)
                {
                    inputdec = MyConvert.FahrenheitToCelcius(inputdec);
                }
            }
            Solnonix.device.listIMdata[0].currentValue = inputdec.ToString(dpStr);



            listdecInputVals_Ch1.Add(inputdec);


            Int32 analogOutputInt = 0;
            if (Config_ReadWrites.ReadAO_Transmitters(ref analogOutputInt, Solnonix.device.listIMdata[0].outputMode) == false)
                return false;

            analogOutputVal = (decimal)analogOutputInt / (decimal)1000.0;
            listdecOutputVals_Ch1.Add(analogOutputVal);

            while (listdecInputVals_Ch1.Count > inputGraphCountLimit)
            {
                listdecInputVals_Ch1.RemoveAt(0);
            }
            while (listdecOutputVals_Ch1.Count > retransGraphCountLimit)
            {
                listdecOutputVals_Ch1.RemoveAt(0);
            }

            // The raw primary string comes from the entry for the selected channel; -1 means no
            // such channel and leaves the previous string in place.
            int index = Solnonix.device.GetIMdataIndexUsingChanNum(info.inputsChannel);
            if (index != -1)
            {
                stRawVal_Primary = Solnonix.device.listIMdata[index].currentValue;
            }

            return true;
        }
        #endregion

        #region Polling_P2P(ConfigPollingInfo info)
        /// <summary>
        /// Reads every input of the device and refreshes cold junction data, then applies scalar
        /// and offset to each value and graphs the first two channels. Each value is also mapped
        /// onto an output count that is written back to the device. Entries with an empty current
        /// value keep a write value of 0.
        /// </summary>
        private bool Polling_P2P(ConfigPollingInfo info)
        {
            if (Config_ReadWrites.ReadRawDisp_P2P(ref Solnonix.device.listIMdata) == false)
                return false; //error occurred reading..

            int index = Solnonix.device.GetIMdataIndexUsingChanNum(info.inputsChannel);
            if (index!=-1)
            {
                stRawVal_Primary = Solnonix.device.listIMdata[index].currentValue;
            }

            if (Config_ReadWrites.ReadAndWriteColdJunction_P2P(Solnonix.device.listIMdata) == false)
                return false;

            //Now do Analog Out
            UInt16[] writeValsArr = new UInt16[Solnonix.device.listIMdata.Count];

            for (int i = 0; i < Solnonix.device.listIMdata.Count; i++)
            {
                IMDataClass currIM = Solnonix.device.listIMdata[i];
                if (currIM.currentValue == "")
                {
                    continue; //leave 0 for AO, don't consider that active
                }

                decimal inputdec = Convert.ToDecimal(currIM.currentValue);
                // Two values are kept: roundedInput is built from the value formatted to the
                // channel's decimal places and is the one displayed and graphed, while inputdec
                // keeps full precision and drives the output.
                decimal roundedInput = Convert.ToDecimal(Helper.FormatValStringWithDP(currIM.currentValue, currIM.decimalPlaces));
                roundedInput *= (decimal)currIM.scalar;
                inputdec *= (decimal)currIM.scalar;

                // For the rounded value the offset is divided by 10^decimalPlaces, so offset 25
                // with 1 place adds 2.5; inputdec adds the offset undivided.
                decimal roundedOffset = currIM.offset / (decimal)Math.Pow(10, currIM.decimalPlaces);
                roundedInput += roundedOffset;
                inputdec += currIM.offset;

                string dpStr = "0";
                if (currIM.decimalPlaces > 0)
                {
                    dpStr += ".";
                    for (int j = 0; j < currIM.decimalPlaces; j++)
                        dpStr += "0";
                }
                currIM.currentValue = roundedInput.ToString(dpStr);


                // Only the first two entries feed the graph lists: index 0 goes to channel 1 and
                // index 1 to channel 2.
                if (i == 0)
                {
                    listdecInputVals_Ch1.Add(roundedInput);
                    while (listdecInputVals_Ch1.Count > inputGraphCountLimit)
                    {
                        listdecInputVals_Ch1.RemoveAt(0);
                    }
                }
                else if (i == 1)
                {
                    listdecInputVals_Ch2.Add(roundedInput);
                    while (listdecInputVals_Ch2.Count > inputGraphCountLimit)
                    {
                        listdecInputVals_Ch2.RemoveAt(0);
                    }
                }

                const int AO_zeroOut = 4000;
                const int AO_fullOut = 20000;


                // The output range endpoints are scaled by 10^decimalPlaces, so with 1 place the
                // endpoints 0 and 100 become 0 and 1000.
                int inputZero = (int)((decimal)currIM.output_zeroIn * (decimal)Math.Pow(10, currIM.decimalPlaces));
                int inputFull = (int)((decimal)currIM.output_fullIn * (decimal)Math.Pow(10, currIM.decimalPlaces));

                // Equal endpoints would divide by zero in the slope below, so this channel's write
                // value stays 0.
                if (inputZero == inputFull)
                {
                    writeValsArr[i] = 0;
                    continue;
                }

                //inputgraphZero doesn't matter, we just use a 2 point line
                decimal slopeOutput = (decimal)(AO_fullOut - AO_zeroOut) / (decimal)(inputFull - inputZero);
                // The line runs through (inputZero, 4000) and (inputFull, 20000). With endpoints 0
                // and 1000, the slope is 16000/1000 = 16 and the intercept is ceil(20000 -
                // 1000*16) = 4000, so an inputdec of 500 gives 500*16 + 4000 = 12000.
                int interceptOutput = (int)Math.Ceiling(AO_fullOut - (decimal)inputFull * slopeOutput);

                decimal writeVal = inputdec * slopeOutput;
                writeVal += (decimal)interceptOutput;

                // Clamping keeps the value within 4000 to 20000, which also keeps the UInt16
                // conversion in range.
                if (writeVal > 20000) writeVal = 20000;
                if (writeVal < 4000) writeVal = 4000;

                writeValsArr[i] = Convert.ToUInt16(writeVal);
            }

            // Outputs are graphed and written only when both of the first two channels produced a
            // non-zero write value. Dividing by 1000 gives the graphed value, so 12000 becomes 12.
            if (writeValsArr[0] != 0 && writeValsArr[1] != 0)
            {
                //We don't want to accidentally change the state.
                decimal outOneVal = (decimal)writeValsArr[0] / 1000;
                decimal outTwoVal = (decimal)writeValsArr[1] / 1000;
                listdecOutputVals_Ch1.Add(outOneVal);
                while (listdecOutputVals_Ch1.Count > retransGraphCountLimit)
                {
                    listdecOutputVals_Ch1.RemoveAt(0);
                }

                listdecOutputVals_Ch2.Add(outTwoVal);
                while (listdecOutputVals_Ch2.Count > retransGraphCountLimit)
                {
                    listdecOutputVals_Ch2.RemoveAt(0);
                }

                // analogOutputVal follows the channel named in info; any other channel string
                // leaves it unchanged.
                if (info.inputsChannel == "1")
                {
                    analogOutputVal = outOneVal;
                }
                else if (info.inputsChannel == "2")
                {
                    analogOutputVal = outTwoVal;
                }

                (Define.ModbusMaster.TcpRtuWrap.stationID) = 201;
                // The four registers receive channel 2's value, 0, channel 1's value and 0, in
                // that order; a failed write fails the pass.
                if (Define.ModbusMaster.TcpRtuWrap.WriteRegisterBlock(3020, 4, new UInt16[] { writeValsArr[1], 0, writeValsArr[0], 0 }) == false)
                    return false;
            }

            return true;
        }
        #endregion


        #region ReadEverything(ConfigPollingInfo info)
        /// <summary>
        /// Reads inputs, secondary values, digital inputs, DIO, totalizers and setpoints in that
        /// order for the overview's live data. It stops at the first failed read or when abortBW is
        /// set, and these failures never fail the pass.
        /// </summary>
        private void ReadEverything(ConfigPollingInfo info)
        {
            if (!ReadInputs(info))
                return;
            if (!ReadSecondary(info))
                return;
            if (abortBW)
                return;
            if (!ReadDigitalInputs())
                return;
            if (abortBW)
                return;
            if (!ReadDIO())
                return;
            if (abortBW)
                return;
            if (!ReadTotalizers())
                return;
            if (abortBW)
                return;

            if (!ReadSetpoints())
                return;
        }
        #endregion

        #region WorkBenchPolling(ConfigPollingInfo info)
        /// <summary>
        /// Runs one poll pass: it pushes pending writes, runs the slow group, runs the current
        /// tab's reads, refreshes the configuration lock, and handles a pending Dynamic DNS reset.
        /// It returns false on the first failed read. An abort returns true and skips the remaining
        /// steps.
        /// </summary>
        private bool WorkBenchPolling(ConfigPollingInfo info)
        {
            pollStart = DateTime.Now;
            // A failed pending write shows a message but does not stop the pass.
            if (!Solnonix.device.SetPendingValues())
            {
                MyMessageBox.Show("Error setting value", MyMessageBox.Icons.CROSS);
            }

            if (abortBW)
                return true;

            #region top of 1sec

            // pollSlow moves to this pass's start only when the group runs, so the group repeats
            // on the first pass more than 1000 ms later.
            if ((pollStart - pollSlow).TotalMilliseconds > 1000)
            {
                pollSlow = pollStart;

                switch (info.currTab)
                {
                    case Tab.OVERVIEW:
                        if (Solnonix.device.isNimbusFamily)
                        {
                            // Supply voltage is read on Nimbus family devices that have firmware
                            // flag isFwAtLeast_3_2_6 or an LV power supply.
                            if (Solnonix.device.isFwAtLeast_3_2_6)
                                Device.ReadSupplyVoltage(ref Solnonix.device.supplyVoltage);
                            else if (Solnonix.device.isLVPowerSupply)
                                Device.ReadSupplyVoltage(ref Solnonix.device.supplyVoltage);
                        }

                        if (info.overviewLiveDataVisible)
                            ReadEverything(info);
                        break;

                    case Tab.MODEM:
                        if (!Solnonix.device.modemData.ReadSignalQuality())
                            return false;
                        // Signal quality is read on every slow pass; model info and network status
                        // are also read when the model is empty or the device is ZenIotG3.
                        if (Solnonix.device.modemData.model.value == "" || Solnonix.device.isZenIotG3) //have to check if empty since legacy firmware not enum yet.
                        {
                            if (!Solnonix.device.modemData.ReadModemInfo())
                                return false;
                            if (!Solnonix.device.modemData.ReadNetworkStatus())
                                return false;
                        }
                        break;

                    case Tab.WIFI:
                        if (!ReadWiFi())
                            return false;
                        if (!ReadPluginBaseData(Solnonix.device.wifiData))
                            return false;
                        break;

                    case Tab.XPORT_PRO:
                        if (!ReadPluginBaseData(Solnonix.device.xppData))
                            return false;
                        break;
                }

                // Port 1 IP settings are refreshed for XPort Pro bases and for non-G3 devices with
                // WiFi in dynamic IP mode; a missing port or port data fails the pass.
                if (Solnonix.device.baseMacro == BaseMacro.XPORT_PRO || (!Solnonix.device.isZenIotG3 && Solnonix.device.hasWifi && Solnonix.device.wifiData.ipMode.value == IP_Mode.DYNAMIC))
                {
                    Port port = Solnonix.device.GetPortUsingNum(1);
                    if (port == null || port.xportData == null || !port.xportData.ReadPort1IPSettings())
                        return false;
                }
            }
            #endregion

            // Runs on every pass, unlike the slow group; tabs not listed here read nothing.
            switch (info.currTab)
            {
                case Tab.LOGGING:
                    if (!ReadLogging())
                        return false;
                    break;

                case Tab.INPUTS:
                case Tab.FIELD_INPUTS:
                    if (!ReadInputs(info))
                        return false;
                    if (!ReadSecondary(info))
                        return false;
                    break;

                case Tab.DI:
                    if (!ReadDigitalInputs())
                        return false;
                    if (abortBW)
                        return true;
                    if (!ReadDIO())
                        return false;
                    break;

                case Tab.TOT:
                    if (!ReadTotalizers())
                        return false;
                    break;

                case Tab.TEMP:
                    if (!ReadTemperatureControl())
                        return false;
                    break;

                case Tab.AUX:
                    if (!ReadAux())
                        return false;
                    break;

                case Tab.REMOTEIO:
                    if (!Solnonix.device.remIOData.ReadRemoteIO_Status())
                        return false;
                    break;

                case Tab.RETRANS:
                    if (!ReadRetransmission())
                        return false;
                    break;

                case Tab.SETPOINTS:
                    if (!ReadSetpoints())
                        return false;
                    break;

                case Tab.RELAYS:
                    if (!ReadRelays())
                        return false;
                    if (abortBW)
                        return true;
                    if (!ReadDIO()) //if board has Dry Contacts
                        return false;
                    break;

                case Tab.SENSOR:
                    if (!ReadAux())
                        return false;
                    if (abortBW)
                        return true;
                    if (!ReadSecondary(info))
                        return false;
                    break;

                case Tab.MODBUS:
                    if (!ReadSecondary(info))
                        return false;
                    if (abortBW)
                        return true;
                    if (!ReadSensor())
                        return false;
                    if (abortBW)
                        return true;
                    if (!ReadModbus())
                        return false;
                    break;

                case Tab.DIGITALIO:
                    if (!ReadDIO())
                        return false;
                    if (abortBW)
                        return true;
                    break;
            }

            if (abortBW)
                return true;

            // The lock refresh runs after the tab reads on every pass, and a failed lock write
            // fails the pass.
            if (!ResetConfigurationBusyTimer(info))
                return false;


            if (abortBW)
                return true;

            if (info.modemWiFiDynDNSResetPending.flag)//always reset dns so we don't spam with LOTS of dns server requests.
            {
                // Cleared before the call, so a failed reset is reported once and not retried on
                // later passes.
                info.modemWiFiDynDNSResetPending.flag = false;
                PluginBase pluginBase = Solnonix.device.pluginBase; // these are currently all the same class
                if (pluginBase.ResetDynDNS() == false)
                    MyMessageBox.Show("Error resetting Dynamic DNS State", MyMessageBox.Icons.CROSS);
            }

            return true;
        }
        #endregion

        #region ReadWiFi()
        /// <summary>
        /// Returns true without reading when the scan flag object is absent. While no scan is
        /// running, the result count is re-read only when it is 0. While a scan is running, only
        /// the busy flag is re-read.
        /// </summary>
        private bool ReadWiFi()
        {
            WifiData wifiData = Solnonix.device.wifiData;
            if (wifiData.scanBusy == null)
            {
                //wifi not supported/installed
                return true;
            }

            if (wifiData.scanBusy.value == 0)
            { //not busy
                if (wifiData.scanResultCount.value == 0)
                    return wifiData.scanResultCount.ReadValue(); //if result count is zero, read one more time to make sure there isn't timing issues? may be overkill
                else
                    return true;
            }
            else
            {
                if (!wifiData.scanBusy.ReadValue())
                    return false;
                return true;
            }
        }
        #endregion
        #region ReadLogging()
        /// <summary>
        /// Stores the device's data log write pointer in logPosition, then reads the device time.
        /// </summary>
        private bool ReadLogging()
        {
            if (!dataLogHelper.GetWritePointerFromDevice(ref logPosition))
                return false;

            Solnonix.device.ReadTimeAndSetDiff();

            return true;
        }
        #endregion

        /// <summary>
        /// On the field inputs tab, the input list of Solnonix.fieldDevice is read instead of the
        /// main device's. The raw primary, conductance and pH reads use info.inputsChannel, and the
        /// method stops at the first failed read.
        /// </summary>
        private bool ReadInputs(ConfigPollingInfo info)
        {
            Device deviceToRead = (info.currTab == Tab.FIELD_INPUTS ? Solnonix.fieldDevice : Solnonix.device);

            if (!Config_ReadWrites.ReadCurrentDisplayForAllIM(ref deviceToRead.listIMdata))
                return false;

            if (!Config_ReadWrites.ReadRawPrimaryValue(ref stRawVal_Primary, info.inputsChannel))
                return false;

            if (!Config_ReadWrites.ReadConductanceProcessData(ref stProcessedData_Ch1, info.inputsChannel))
                return false;

            if (!Config_ReadWrites.ReadPHMeasureData(ref stMeasurePhMv, ref stPhProbeTemp, info.inputsChannel))
                return false;

            return true;
        }

        #region ReadDigital Inputs
        /// <summary>
        /// Reads all digital input values, then one status byte whose bit i sets channel i to ON or
        /// OFF.
        /// </summary>
        private bool ReadDigitalInputs()
        {
            if (!Config_ReadWrites.ReadCurrentVal_AllDI(ref Solnonix.device.listDIdata))
                return false;

            byte statusByte = 0;
            if (!Config_ReadWrites.ReadDIstatusByte(ref statusByte))
                return false;
            for (int i = 0; i < Solnonix.device.listDIdata.Count; i++)
            {
                Solnonix.device.listDIdata[i].currentState = Helper.IsBitSet(i, statusByte) ? channelState.ON : channelState.OFF;
            }
            return true;
        }
        #endregion

        #region ReadDigitalIOModules() - not used
        private bool ReadDigitalIOModules()
        {
            byte statusByte = 0;
            if (!Config_ReadWrites.ReadDIstatusByte(ref statusByte))
                return false;

            return true;
        }
        #endregion

        private bool ReadTotalizers()
        {
            return Config_ReadWrites.ReadCurrentVal_AllTot(ref Solnonix.device.listTotData);
        }

        private bool ReadAux()
        {
            return Config_ReadWrites.ReadCurrentCal_AllAux(ref Solnonix.device.listAuxData);
        }

        /// <summary>
        /// Reads the raw secondary string for the selected channel, then all secondary calibration
        /// data.
        /// </summary>
        private bool ReadSecondary(ConfigPollingInfo info)
        {
            if (!Config_ReadWrites.ReadRawSecondaryValue(ref stRawVal_Secondary, info.inputsChannel))
                return false;

            return Config_ReadWrites.ReadCurrentCal_AllSec(ref Solnonix.device.listSecData);
        }

        private bool ReadSensor()
        {
            return Config_ReadWrites.ReadSensorStatus(ref Solnonix.device.listSensorData);
        }

        private bool ReadModbus()
        {
            return Config_ReadWrites.ReadCurrentRegisterCount_AllMB(ref Solnonix.device.listMBData);
        }

        private bool ReadRetransmission()
        {
            return Config_ReadWrites.ReadCurrentVal_AllAO(ref Solnonix.device.listAOData);
        }

        private bool ReadSetpoints()
        {
            return Config_ReadWrites.ReadCurrentVal_SPs(ref Solnonix.device.listSPdata);
        }

        private bool ReadTemperatureControl()
        {
            if (!Config_ReadWrites.ReadCurrentDisplayForAllIM(ref Solnonix.device.listIMdata))
                return false;
            return Config_ReadWrites.ReadCurrentStateForAllTC(ref Solnonix.device.listTCData);
        }

        /// <summary>
        /// Devices for which isZenVersionAtLeast806 is false succeed without reading.
        /// </summary>
        private bool ReadRelays()
        {
            if (!Solnonix.device.isZenVersionAtLeast806)
                return true;

            return Solnonix.device.ReadAllCurVal_Relays();
        }

        /// <summary>
        /// Only ZenIotG3 devices read digital IO; all others succeed without reading.
        /// </summary>
        private bool ReadDIO()
        {
            if (!Solnonix.device.isZenIotG3)
                return true;

            Solnonix.device.ReadAllDigitalIO();

            return true;
        }

        /// <summary>
        /// Keeps the device's configuration lock alive on devices where isZenVersionAtLeast806 is
        /// true, writing the lock timer register on every pass. The DATAVIEWER tab skips this
        /// entirely.
        /// </summary>
        private bool ResetConfigurationBusyTimer(ConfigPollingInfo info)
        {
            if (info.currTab == Tab.DATAVIEWER)
                return true;//just skip, not configuring anyway that is locking things


            if (Solnonix.device.isZenVersionAtLeast806)
            {
                //need to set the config timer lock to some number, 20 seconds for now (based on settings page)
                if (!TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.calibrationLockTimer, 1, new ushort[] { configLockTimeInSec }))
                {
                    return false;
                }


                //if the lock time has passed since we last reset it, write the PC ID again
                //method to only update a couple times per 20sec lock window and reduce comm spam...
                if (dtLastTimeConfigLockWasReset == null || (DateTime.Now > dtLastTimeConfigLockWasReset + new TimeSpan(0, 0, configLockTimeInSec)))
                {
                    // The timestamp below is refreshed on every pass, so the PC ID is written on
                    // the first pass and again only after a gap longer than configLockTimeInSec
                    // between passes.
                    if (!TcpRtuWrap.WriteTextRegisters(info.pcID, RegMap_Zen16.lastCalibratedPCID))
                    {
                        return false;
                    }
                }
                //replacing this here, since we do a lot of polling, this should be close enough to the 20sec lock time to work without writing all the time.
                dtLastTimeConfigLockWasReset = DateTime.Now;
            }
            return true;
        }

        /// <summary>
        /// Reads signal strength (skipped on XPort Pro bases), then Dynamic DNS mode status and
        /// MQTT status. Plugin status is read only when isFwAtLeast_1_0_6 is true, and the first
        /// failed read fails the method.
        /// </summary>
        private bool ReadPluginBaseData(PluginBase pluginBase)
        {
            //skip signal if xport pro, xport pro does not have this.
            if (Solnonix.device.baseMacro != BaseMacro.XPORT_PRO)
            {
                if (!pluginBase.signalStrength.ReadValue())
                    return false;
            }

            if (!pluginBase.dynDNSModeStatus.ReadValue())
                return false;

            if (!pluginBase.ReadMqttStatus())
            {
                return false;
            }

            //firmware 1.0.6 or greater needed below this line
            if (!Solnonix.device.isFwAtLeast_1_0_6)
                return true;

            return pluginBase.ReadPluginStatus();
        }

        #region Private Members

        public string stRawVal_Primary = ""; //used on home and field inputs tab & calibrate probe & gas sensor
        public string stRawVal_Secondary = ""; //used on home tab AND CALIBRATE PROBE
        public string stProcessedData_Ch1 = ""; //on the inputs tab
        /// <summary>
        /// pH measure and probe temperature strings, filled by ReadPHMeasureData in ReadInputs for
        /// the selected channel.
        /// </summary>
        public string stMeasurePhMv = "";
        public string stPhProbeTemp = "";

        /// <summary>
        /// Filled by transmitter polling from the loop-power status flags.
        /// </summary>
        public bool noLoopPower = false;

        /// <summary>
        /// Four flags, one per digit position; filled by the Merlin Sentry display read on hardware
        /// and by AssignSimulatorValues in sim mode.
        /// </summary>
        public bool[] newDP = new bool[4];
        public bool[] curAsignedDP = new bool[4];
        public string[] arrstNewChars = new string[4];
        public string[] arrstAssignedChars = new string[4];
        /// <summary>
        /// Two flags filled by the Merlin Sentry display read.
        /// </summary>
        public bool[] spActive_MerlinSentry = new bool[2];


        public string stProcVal = "";

        /// <summary>
        /// Latest output value: the raw reading divided by 1000, or the selected P2P channel's
        /// write value divided by 1000.
        /// </summary>
        public decimal analogOutputVal = 0;


        /// <summary>
        /// Serial read during rediscovery in ConnectionIsValid.
        /// </summary>
        public string newDeviceSerial = "";
        /// <summary>
        /// Set by ConnectionIsValid when the type, serial or mesh ID changed.
        /// </summary>
        public bool newDeviceDiscovered = false;


        //used in DiagGraph
        public List<decimal> listdecInputVals_Ch1 = new List<decimal>();
        public List<decimal> listdecInputVals_Ch2 = new List<decimal>();
        public List<decimal> listdecOutputVals_Ch1 = new List<decimal>();
        public List<decimal> listdecOutputVals_Ch2 = new List<decimal>();

        private int curValReadIndex = 0;
        private int fullReadThreshold = 4;

        /// <summary>
        /// Data log write pointer, read on the logging tab.
        /// </summary>
        public int logPosition = 0;

        /// <summary>
        /// Lock time written to the device, and the gap that triggers re-sending the PC ID.
        /// </summary>
        private ushort configLockTimeInSec = 20;
        /// <summary>
        /// Null until the first lock refresh, which forces the first PC ID write.
        /// </summary>
        private DateTime? dtLastTimeConfigLockWasReset = null;

        #endregion
    }

    
}
