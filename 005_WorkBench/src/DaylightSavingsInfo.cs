namespace WorkBench
{
    /// <summary>
    /// Daylight saving rule of a country in the form the device registers take (RegMap_Zen16.dls_*):
    /// month 1-12, day of the week 0 = Sunday (as ConfigHelper.getDayOfWeek), recurrence 1-4 = first to
    /// fourth such day of the month and 5 = the last, times in minutes after midnight local time, and the
    /// offset in minutes. Country.UNKNOWN and countries without daylight saving give all zeros, which the
    /// device (and IsDaylightSavingsEnabled) reads as daylight saving off.
    /// </summary>
    public class DaylightSavingsInfo
    {
        public int startMonth;
        public int startDayOfTheWeek;
        public int startRecurrence;
        public int startTimeInMinutes;
        public int endMonth;
        public int endDayOfTheWeek;
        public int endRecurrence;
        public int endTimeInMinutes;
        public sbyte daylightSavingsOffset;

        const int SUNDAY = 0;
        const int LAST = 5;

        public DaylightSavingsInfo(Country country)
        {
            switch (country)
            {
                case Country.AUS:
                    // first Sunday in October 2:00 to first Sunday in April 3:00
                    SetRule(10, SUNDAY, 1, 120, 4, SUNDAY, 1, 180);
                    break;
                case Country.NZ:
                    // last Sunday in September 2:00 to first Sunday in April 3:00
                    SetRule(9, SUNDAY, LAST, 120, 4, SUNDAY, 1, 180);
                    break;
                case Country.UK:
                    // last Sunday in March 1:00 to last Sunday in October 2:00
                    SetRule(3, SUNDAY, LAST, 60, 10, SUNDAY, LAST, 120);
                    break;
                case Country.USA:
                    // second Sunday in March 2:00 to first Sunday in November 2:00
                    SetRule(3, SUNDAY, 2, 120, 11, SUNDAY, 1, 120);
                    break;
                default:
                    // UNKNOWN, and SA (South Africa) which keeps no daylight saving
                    break;
            }
        }

        void SetRule(int startMonth, int startDay, int startRecurrence, int startTime,
                     int endMonth, int endDay, int endRecurrence, int endTime)
        {
            this.startMonth = startMonth;
            this.startDayOfTheWeek = startDay;
            this.startRecurrence = startRecurrence;
            this.startTimeInMinutes = startTime;
            this.endMonth = endMonth;
            this.endDayOfTheWeek = endDay;
            this.endRecurrence = endRecurrence;
            this.endTimeInMinutes = endTime;
            this.daylightSavingsOffset = 60;
        }
    }
}
