/*
 * Declares a data-log reader that callers start in INIT or FULL mode, optionally with an initial
 * read count, can cancel, and observe through progress and completion events.
 */
using System;
using WorkBench.Helpers;

using Define.Utilities;

namespace WorkBench.DataLogReader
{
    public class DataLogReader
    {
        public event EventHandler<EventArgs<int, TimeSpan>> ProgressChanged;
        public event EventHandler<EventArgs<ReadCompleteData>> Complete;

		public DataLogReader() { }

        public void Start(DataLogReader.ReadType readType) { }

        public void Start(DataLogReader.ReadType readType, int initReadCount) { }


        public void Cancel() { }


        public enum ReadType
        {
            INIT,
            FULL
        }
    }
}
