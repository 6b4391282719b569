/*
 * Converts between ZedGraph XDate values, DateTime values and pairs of DateTimePicker controls,
 * and gives the name prefix a data-viewer section's channels carry in the database.
 * DateTime_to_XDate passes its input through GetLocalDateTimeFromUtcFor_IoT_FwAtLeast_1_2_1, so
 * the UTC-to-local shift happens only for the devices that method checks.
 */
using System;
using System.Windows.Forms;
using ZedGraph;
using WorkBench.DataClasses;
using WorkBench.UserControls.Configurator.DataViewer;


namespace WorkBench.Helpers
{
    public static class DVHelper
    {
        //note: DI, TOT and AUX are all the same in the database.  Howeve, this is needed for compatibility with the previous MICS code
        public static string GetChannelInitalTextInDatabase(DVSectionType dvSection, int chanNum)
        {
            if (dvSection == DVSectionType.CHANNELS)
            {
                return "Ch";
            }
            else if (dvSection == DVSectionType.DI_TOT)
            {
                // Channel numbers below 5 give "DI" and 5 upward give "Tot"; for example, 4 gives
                // "DI" and 5 gives "Tot".
                if (chanNum < 5)
                {
                    return "DI";
                }
                else
                {
                    return "Tot";
                }
            }
            else if (dvSection == DVSectionType.AUX)
            {
                return "Aux";
            }
            // Any other section gives an empty prefix.
            return "";
        }
        public static DateTime XDate_to_DateTime(Double xDate)
        {
            int year, month, day, hour, min;
            double sec;
            XDate.XLDateToCalendarDate(xDate, out year, out month, out day, out hour, out min, out sec);
            // The cast drops fractional seconds, so 12.9 s becomes 12.
            return new DateTime(year, month, day, hour, min, (int)sec);
        }
        public static XDate DateTime_to_XDate( DateTime dt )
        {
            return new XDate(GetLocalDateTimeFromUtcFor_IoT_FwAtLeast_1_2_1(dt));
        }
        public static DateTime GetDateTime_YearToSec(DateTime dtSource)
        {
            // Drops sub-second ticks, and the result's Kind is Unspecified whatever dtSource's
            // Kind was.
            return new DateTime(dtSource.Year, dtSource.Month, dtSource.Day, dtSource.Hour, dtSource.Minute, dtSource.Second);
        }
        public static DateTime GetDateTime_From2DateTimePickers(DateTimePicker dtpDate, DateTimePicker dtpTime)
        {
            return new DateTime(dtpDate.Value.Year, dtpDate.Value.Month, dtpDate.Value.Day, dtpTime.Value.Hour, dtpTime.Value.Minute, dtpTime.Value.Second);
        }
        public static DateTime GetLocalDateTimeFromUtcFor_IoT_FwAtLeast_1_2_1(DateTime dateTime)
        {
            if (Solnonix.device.isFwAtLeast_1_2_1 && (Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT || Solnonix.device.isNimbusIoTBridge))
            {
                // SpecifyKind relabels the value as UTC without shifting it, so ToLocalTime always
                // applies the local offset even if the input was marked Local.
                DateTime workingTipDateTime = DateTime.SpecifyKind(dateTime, DateTimeKind.Utc);
                workingTipDateTime = workingTipDateTime.ToLocalTime();
                return workingTipDateTime;
            }
            // Other devices and older firmware get the value back unchanged.
            return dateTime;
        }
    }
}
