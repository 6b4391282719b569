/*
 * Resolves a device time-zone string either to a system TimeZoneInfo or, through TimeFunc, to an
 * IanaTimeZone.
 */
using Nim3DeviceUtilities;
using System;
using System.Collections.Generic;
using WorkBench.DataClasses;

namespace WorkBench.Helpers
{
    class WBHelper
    {
        public static TimeZoneInfo GetTimeZoneInfoFromString(string deviceTimeZone)
        {
            List<TimeZoneInfo> items = new List<TimeZoneInfo>(TimeZoneInfo.GetSystemTimeZones());
            TimeZoneInfo tzi = null;
            int tzLoc = -1;
            // Tries an exact Id match, then an Id substring, then a StandardName substring, and
            // takes the first hit in system-list order. All three comparisons are case-sensitive.
            // Null, empty or unmatched input returns null.
            if (deviceTimeZone != null && deviceTimeZone != "")
            {
                tzLoc = items.FindIndex(z => z.Id.Equals(deviceTimeZone));  //look for exact match
                if (tzLoc < 0)   //not exact match - look deeper
                {
                    tzLoc = items.FindIndex(z => z.Id.Contains(deviceTimeZone)); //look fuzzy compare
                    if (tzLoc < 0) //still not found
                    {
                        tzLoc = items.FindIndex(z => z.StandardName.Contains(deviceTimeZone)); //look fuzzy compare
                    }
                }
            }
            if (tzLoc >= 0 && tzLoc < items.Count)
            {
                tzi = items[tzLoc];
            }
            return tzi;
        }
        public static TimeFunc.IanaTimeZone GetIanaTimeZone(string deviceTimeZone)
        {
            // Passes null as the second argument and returns FindIanaTimeZone's result as is.
            TimeFunc.IanaTimeZone device_itz = TimeFunc.FindIanaTimeZone(deviceTimeZone, null);

            return device_itz;
        }
    }
}
