/*
 * Reads a memory-card log file on a background worker and turns it into an in-memory
 * DataLogCollection. The worker first decodes a 512-byte header, then parses fixed 128-byte
 * records, setting successfulImport and samplesDone as it goes. ProgressChanged turns samplesDone
 * and WP into text and a percentage for ProgressUpdated listeners. RunWorkerCompleted then writes
 * the collection to a per-source database table and raises ImportComplete. Nothing here starts
 * bgwParse, so the import runs only once RunWorkerAsync is called on it.
 */
using System;
using System.IO;
using System.ComponentModel;
using WorkBench.DataLogReader;

namespace WorkBench
{
    class SDCard_Parse
    {
        /// <summary>
        /// Set true only after DoWork finishes its loops. An exception, a rejected header or
        /// cancellation leaves it false, and RunWorkerCompleted stores data only when it is true.
        /// </summary>
        public bool successfulImport = false;
        DataLogHelper dataLogHelper = new DataLogHelper();
        public event EventHandler ImportComplete;
        public event EventHandler ProgressUpdated;
        public BackgroundWorker bgwParse = new BackgroundWorker();
        DataLogCollection dataLogCollection = new DataLogCollection();
        string fileName = "";
        public string dataSourceName = "";
        public string err = "";
        public bool cancelImport = false;
        public string stProgress;
        public int intProgress;
        public uint successCounter = 0;
        private uint samplesDone;
        public uint WP;

        public SDCard_Parse(string fileName, string dataSourceName)
        {
            this.dataSourceName = dataSourceName;
            this.fileName = fileName;
            bgwParse.DoWork += new DoWorkEventHandler(bgwParse_DoWork);
            bgwParse.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwParse_RunWorkerCompleted);
            bgwParse.ProgressChanged += new ProgressChangedEventHandler(bgwParse_ProgressChanged);
            bgwParse.WorkerSupportsCancellation = true;
            bgwParse.WorkerReportsProgress = true;
        }

        private void bgwParse_DoWork(object sender, DoWorkEventArgs e)
        {
            try
                {
                    using (FileStream fs = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        Byte[] line = new byte[512];
                        fs.Read(line, 0, 512);

                        successCounter = 0;
                        uint fail_Counter = 0;
                        // Read big-endian: header bytes 00 01 86 A0 give 100000.
                        uint TotalSamples = (((uint)(line[0]) << 24) | ((uint)(line[1]) << 16) | ((uint)(line[2]) << 8) | line[3]);
                        byte SampleSize = line[4];
                        WP = (((uint)(line[5]) << 24) | ((uint)(line[6]) << 16) | ((uint)(line[7]) << 8) | line[8]);
                        byte SampleRate = line[9];
                        byte PagesPerSample = line[10];
                        byte pad = line[11];
                        // The WP read from bytes 5 to 8 is replaced by TotalSamples divided by
                        // PagesPerSample/32, all in integer arithmetic. For example, 64000 with
                        // PagesPerSample 64 gives 64000 / 2 = 32000. A PagesPerSample below 32
                        // makes the divisor zero, which throws and ends in the catch as a failed
                        // import.
                        WP = (uint)(TotalSamples / (PagesPerSample / 32));
                        Solnonix.devSerial = (((uint)(line[12]) << 24) | ((uint)(line[13]) << 16) | ((uint)(line[14]) << 8) | line[15]).ToString();
                        byte majorVer = line[16];
                        byte minorVer = line[17];
                        byte patchVer = line[18];
                        string fstr_patchVer = patchVer.ToString();
                        // Formats the patch byte as a decimal with two fractional digits: 5
                        // becomes 0.05, 42 becomes 0.42 and 123 becomes 1.23.
                        if (fstr_patchVer.Length == 1)
                            fstr_patchVer = "0.0" + fstr_patchVer;
                        else if (fstr_patchVer.Length == 2)
                            fstr_patchVer = "0." + fstr_patchVer;
                        else
                        {
                            string first_parts = fstr_patchVer.Substring(0, fstr_patchVer.Length - 2);
                            string last_parts = fstr_patchVer.Substring(fstr_patchVer.Length - 2, 2);
                            fstr_patchVer = first_parts + "." + last_parts;
                        }

                        // Byte 256 gives the length of the block starting at 257. Because the
                        // buffer holds 512 bytes, any count up to 255 stays inside it.
                        byte serialDataCount = line[256];
                        byte[] serialMatrixData = new byte[serialDataCount];
                        for (int i = 257; i < 257 + serialDataCount; i++)
                            serialMatrixData[i - 257] = line[i];

                        // The copy is one byte longer and starts at index 1, so index 0 stays zero
                        // when it is passed to ProcessInfoResponse.
                        byte[] temp1 = new byte[serialMatrixData.Length + 1];
                        for (int j = 0; j < serialMatrixData.Length; j++)
                            temp1[j + 1] = serialMatrixData[j];

                        // A rejected header ends the import before any record is read, and
                        // ImportComplete still fires with successfulImport false.
                        if (dataLogHelper.ProcessInfoResponse(temp1) == false)
                        {
                            successfulImport = false;
                            err = "Error processing sample header - Unrecognisable format";
                            return;
                        }
                        //get the list of DataLog column types and widths

                        fs.Position = 640; //start after 640 bytes since those are unused space
                        int res;

                        uint breaking_point = 10000; //10,000
                        uint q = 0;
                        uint r = 0;
                        // Splits WP into q full chunks of breaking_point records plus a remainder
                        // r. WP 25000 gives q 2 and r 5000, so the passes below end at 10000,
                        // 20000 and 25000. WP of 10000 or less gives q 0 and a single pass up to
                        // WP.
                        if (WP > breaking_point)
                        {
                            q = WP / breaking_point;
                            r = WP - breaking_point * q;
                        }
                        else
                            r = WP;
                        bool condition = true;
                        dataLogCollection.ClearList();
                        for (uint a = 0; a < q + 1; a++)
                        {
                            uint quotient = (a == q) ? (r) : (breaking_point);
                            uint limit = (a == q) ? WP : (breaking_point * (a + 1));
                            // samplesDone carries across chunks, so each pass resumes where the
                            // last one stopped. Once condition turns false at end of file, every
                            // remaining pass exits at once.
                            while (condition && samplesDone < limit)
                            {
                                int bytesPerLine = 128;// LDT PER LINE
                                byte[] data = new byte[bytesPerLine];
                                //seek next available bytesPerLine bytes of data (LDT packet)
                                if (bytesPerLine <= 0)
                                    condition = false;
                                else
                                {
                                    // Reads one 128-byte record byte by byte. A short read clears
                                    // condition, but the partial record is still classified and
                                    // counted below before the loops stop.
                                    for (int x = 0; x < bytesPerLine; x++)
                                    {
                                        int readByte = fs.ReadByte();
                                        if (readByte < 0)
                                        {
                                            condition = false;
                                            break;
                                        }
                                        data[x] = (byte)readByte;
                                    }
                                    int infoType = data[0];
                                    // Only records whose first byte is one of these two type codes
                                    // are decoded. Anything else, including a blank record, counts
                                    // as a failure but still advances samplesDone.
                                    if (infoType != (int)'\u001A' && infoType != '\u0017')
                                    {
                                        ++fail_Counter;
                                    }
                                    else
                                    {
                                        SingleDataLogEntry SDLE = new SingleDataLogEntry();
                                        if (dataLogHelper.ProcessLogData(data, DataLogHelper.TransferMethod.SD_CARD, -1, ref SDLE) == true)
                                        {
                                            dataLogCollection.AddLogIfTriggerIsSupported(SDLE);
                                            ++successCounter;
                                        }
                                        else
                                        {
                                            ++fail_Counter;
                                        }
                                    }

                                }

                                samplesDone = successCounter + fail_Counter;
                                // Progress is reported only when samplesDone is a multiple of 103;
                                // 5150 of WP 10000 gives 51.5, truncated to 51.
                                if (samplesDone % 103 == 0)
                                {
                                    decimal progress = (decimal)samplesDone / WP * 100;
                                    res = (int)progress;
                                    bgwParse.ReportProgress(res);
                                }
                                if (cancelImport)
                                {
                                    successfulImport = false;
                                    return;
                                }
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    // Any exception, from opening, reading or the WP division, lands here as a
                    // failed import and records its message in err.
                    successfulImport = false;
                    err = ex.Message;
                    return;
                }
            successfulImport = true;
        }

        private void bgwParse_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Values outside 1 to 100 are ignored. Otherwise stProgress reads like 5,150/10,000
            // samples, grouped by the current culture.
            if ((e.ProgressPercentage > 0) && (e.ProgressPercentage <= 100))
            {
                stProgress = samplesDone.ToString("#,#") + "/" + WP.ToString("#,#") + " samples";
                intProgress = e.ProgressPercentage;
                if (ProgressUpdated != null)
                {
                    ProgressUpdated(this, EventArgs.Empty);
                }
            }
        }
        private void bgwParse_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On success a settings row is inserted for dataSourceName. The source ID for that
            // name then gives the table name, and the table is created if absent before the
            // collection is written.
            if (!cancelImport && successfulImport)
            {
                DBMethods.InsertNewRowIntoDataViewerSettingsTable(false, "", dataSourceName);

                int ID = -1;
                DBMethods.GetDataSourceIDForSDCard(dataSourceName, ref ID);
                Solnonix.tbSourceData_Full = DBMethods.dataTablePrefix + ID.ToString();
                if (!DBMethods.DoesTableExist(Solnonix.tbSourceData_Full))
                {
                    DBMethods.CreateNewDeviceDataTable(Solnonix.tbSourceData_Full);
                }
                DBMethods.InsertDataLogCollectionIntoTable(Solnonix.tbSourceData_Full, dataLogCollection);
            }

            // Raised in every outcome, including failure and cancellation, so listeners must check
            // successfulImport and err.
            if (ImportComplete != null)
            {
                ImportComplete(this, EventArgs.Empty);
            }
        }

        public void CancelImport()
        {
            this.cancelImport = true;
        }


        /// <summary>
        /// Replaces the collection with generated entries every incrementTime from startTime up to
        /// endTime, each holding 16 INPUT and 4 DI values. The values come from 50 + 50·sin(x/π),
        /// so they stay within 0 to 100; at the first step input 1 and all DI values are 50.
        /// </summary>
        private void CreateSineWaveTable()
        {
            dataLogCollection.ClearList();
            // start at  2016-1-1
            DateTime startTime = new DateTime(2016, 1, 1, 0, 0, 0);
            DateTime endTime = new DateTime(2016, 2, 1, 0, 0, 0);
            TimeSpan incrementTime = new TimeSpan(0, 15, 0);

            // and then 15 min increments for one month 
            double analogStep = 30 * 0.001;
            double analogMultiplier = 0;

            for (DateTime thisTime = startTime; thisTime < endTime; thisTime += incrementTime)
            {
                try
                {
                    SingleDataLogEntry sdle = new SingleDataLogEntry();
                    sdle.timestamp = thisTime;
                    sdle.trigger = (int)'\u001A';

                    for (int i = 0; i < 16; i++)
                    {
                        double val = 50 + 50 * Math.Sin((analogMultiplier + analogStep * i * 15) / Math.PI);
                        DataLogTypeInfo type = new DataLogTypeInfo(DataLogType.INPUT, i + 1, "", RegType.F32);
                        sdle.listLogValues.Add(new DataLogValue(type, val.ToString("0.000")));
                    }
                    for (int i = 0; i < 4; i++)
                    {
                        double val = 50 + 50 * Math.Sin(analogMultiplier / Math.PI);
                        DataLogTypeInfo type = new DataLogTypeInfo(DataLogType.DI, i + 1, "", RegType.F32);
                        sdle.listLogValues.Add(new DataLogValue(type, val.ToString("0.000")));
                    }
                    analogMultiplier += analogStep;
                    dataLogCollection.AddLogIfTriggerIsSupported(sdle);
                }
                catch (Exception)
                {
                }
            }

            successfulImport = true;
        }
    }
}
