/*
 * Holds one device error code with the time it was recorded; the empty constructor allows filling
 * the fields later.
 */
using System;

namespace WorkBench.Database
{
    public class DeviceErrorCode
    {
        public int      errorCode;
        public DateTime timestamp;

        public DeviceErrorCode() { }

        public DeviceErrorCode(int errorCode, DateTime timestamp)
        {
            this.errorCode = errorCode;
            this.timestamp = timestamp;
        }
    }
}
