/*
 * Plain data carriers for a data-log read: the arguments a read is started with, the result handed
 * over when it ends, a progress snapshot, and an exception type for a missing SD card.
 */
using System;
using WorkBench.Helpers;


namespace WorkBench.DataLogReader
{
    /// <summary>
    /// Holds the settings for one read; the constructor copies each argument into the same-named
    /// public field with no checks, so any range rules fall to the caller.
    /// </summary>
    public class ReadArguments
    {
        public PollType pollType;
        public int maxSamples;
        public int readCount;
        public int startReadPosition;
        public int initRead;
        public int initDisplayCount;
        
        public ReadArguments(PollType pollType, int maxSamples, int readCount, int startReadPosition, int initRead, int initDisplayCount)
        {
            this.pollType = pollType;
            this.maxSamples = maxSamples;
            this.readCount = readCount;
            this.startReadPosition = startReadPosition;
            this.initRead = initRead;
            this.initDisplayCount = initDisplayCount;
        }
    }


    /// <summary>
    /// Payload type of DataLogReader.Complete; the three flags default to false but the constructor
    /// overwrites all of them, and nothing stops more than one being true at once.
    /// </summary>
    public class ReadCompleteData
    {
        public bool readCancelled = false;
        public bool readFailed = false;
        public bool readPartialData = false;

        public PollType pollType;
        public int readPosition;
        public DataLogCollection dataLogCollection;

        public ReadCompleteData(PollType pollType, int readPosition, DataLogCollection dataLogCollection, bool readCancelled, bool readFailed, bool readPartialData)
        {
            this.pollType = pollType;
            this.readPosition = readPosition;
            this.dataLogCollection = dataLogCollection;
            this.readCancelled = readCancelled;
            this.readFailed = readFailed;
            this.readPartialData = readPartialData;
        }
    }


    public class ReadProgress
    {
        public Int32 percentage;
        public String timeRemaining;

        public ReadProgress(Int32 percentage, String timeRemaining)
        {
            this.percentage = percentage;
            this.timeRemaining = timeRemaining;
        }
    }

    public class MissingSDCard_Ex : Exception { public MissingSDCard_Ex() { } };
}
