/*
 * Checks the daylight saving rule that DaylightSavingsInfo gives for a country by turning it into
 * a calendar date with the test's own Resolve. A rule is a month, a weekday with 0 as Sunday, a
 * recurrence from 1 to 4 or 5 for the last, and minutes after midnight. The unknown country has to
 * give all-zero fields.
 */
using System;
using WorkBench;
using Xunit;

namespace WorkBench.Tests
{
	public class DaylightSavingsTests
	{
		// Resolves a device rule (month, day of week 0 = Sunday, recurrence 1-4 or 5 = last) for a year.
		static DateTime Resolve(int year, int month, int dayOfWeek, int recurrence, int minutes)
		{
			DateTime day;
			// Recurrence 5 starts at the month's last day and steps back to the weekday. For
			// example, a 31-day month whose last day is a Tuesday gives the 29th for Sunday.
			if (recurrence == 5)
			{
				day = new DateTime(year, month, DateTime.DaysInMonth(year, month));
				while ((int)day.DayOfWeek != dayOfWeek) day = day.AddDays(-1);
			}
			else
			{
				// Recurrence n finds the first such weekday and then adds n - 1 weeks. If the 1st
				// is a Friday, the first Sunday is the 3rd, and recurrence 2 gives the 10th.
				day = new DateTime(year, month, 1);
				while ((int)day.DayOfWeek != dayOfWeek) day = day.AddDays(1);
				day = day.AddDays(7 * (recurrence - 1));
			}
			// The minutes are added last, so 120 gives 02:00 on that day.
			return day.AddMinutes(minutes);
		}

		[Fact]
		public void Usa_RuleGivesSecondSundayInMarchToFirstSundayInNovember()
		{
			DaylightSavingsInfo info = new DaylightSavingsInfo(Country.USA);

			Assert.Equal(new DateTime(2024, 3, 10, 2, 0, 0), Resolve(2024, info.startMonth, info.startDayOfTheWeek, info.startRecurrence, info.startTimeInMinutes));
			Assert.Equal(new DateTime(2024, 11, 3, 2, 0, 0), Resolve(2024, info.endMonth, info.endDayOfTheWeek, info.endRecurrence, info.endTimeInMinutes));
			// The offset is in minutes, so 60 is one hour.
			Assert.Equal(60, info.daylightSavingsOffset);
		}

		[Fact]
		public void Uk_RuleGivesLastSundayInMarchToLastSundayInOctober()
		{
			DaylightSavingsInfo info = new DaylightSavingsInfo(Country.UK);

			Assert.Equal(new DateTime(2024, 3, 31, 1, 0, 0), Resolve(2024, info.startMonth, info.startDayOfTheWeek, info.startRecurrence, info.startTimeInMinutes));
			Assert.Equal(new DateTime(2024, 10, 27, 2, 0, 0), Resolve(2024, info.endMonth, info.endDayOfTheWeek, info.endRecurrence, info.endTimeInMinutes));
			Assert.Equal(new DateTime(2025, 3, 30, 1, 0, 0), Resolve(2025, info.startMonth, info.startDayOfTheWeek, info.startRecurrence, info.startTimeInMinutes));
		}

		[Fact]
		public void Unknown_GivesAllZeros_WhichTheDeviceReadsAsDaylightSavingOff()
		{
			DaylightSavingsInfo info = new DaylightSavingsInfo(Country.UNKNOWN);

			// All nine fields are summed into a single check.
			Assert.Equal(0, info.startMonth + info.startDayOfTheWeek + info.startRecurrence + info.startTimeInMinutes
				+ info.endMonth + info.endDayOfTheWeek + info.endRecurrence + info.endTimeInMinutes + info.daylightSavingsOffset);
		}
	}
}
