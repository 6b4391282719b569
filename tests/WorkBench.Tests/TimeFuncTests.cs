using System;
using System.Linq;
using EmbeddedTimezoneDB;
using Nim3DeviceUtilities;
using Xunit;

namespace WorkBench.Tests
{
	public class TimeFuncTests
	{
		[Fact]
		public void FindIanaTimeZone_ExactNamesAndLinks()
		{
			Assert.Equal("America/New_York", TimeFunc.FindIanaTimeZone("America/New_York").Name);
			// An old name leads to the current zone
			Assert.Equal("Asia/Kolkata", TimeFunc.FindIanaTimeZone("Asia/Calcutta").Name);
			Assert.Equal("Europe/Kyiv", TimeFunc.FindIanaTimeZone("Europe/Kiev").Name);
			// Lookups are exact and case-sensitive; empty and unknown names give null
			Assert.Null(TimeFunc.FindIanaTimeZone("america/new_york"));
			Assert.Null(TimeFunc.FindIanaTimeZone("Mars/Olympus_Mons"));
			Assert.Null(TimeFunc.FindIanaTimeZone(null, null));
			Assert.Null(TimeFunc.FindIanaTimeZone(""));
			// Another table can be searched
			Assert.Equal("Europe/Vienna", TimeFunc.FindIanaTimeZone("Europe/Vienna").Name);
			Assert.Null(TimeFunc.FindIanaTimeZone("Europe/Vienna", EmbeddedTzDB.IanaZones_short));

			var shortList = TimeFunc.GetIanaTimeZoneList(true).ToList();
			var fullList = TimeFunc.GetIanaTimeZoneList(false).ToList();
			Assert.Equal(EmbeddedTzDB.IanaZones_short.Count, shortList.Count);
			Assert.Equal(EmbeddedTzDB.IanaZones.Count, fullList.Count);
			Assert.Equal("Etc/GMT+12", shortList[0].Name);
		}

		[Fact]
		public void EquivalentTimeZoneInfo_FollowsThePosixRule()
		{
			TimeZoneInfo ny = TimeFunc.FindIanaTimeZone("America/New_York").GetEquivalentTimeZoneInfo();
			Assert.Equal(TimeSpan.FromHours(-5), ny.GetUtcOffset(new DateTime(2025, 1, 15)));
			Assert.Equal(TimeSpan.FromHours(-4), ny.GetUtcOffset(new DateTime(2025, 7, 15)));
			// Second Sunday of March 2025 is the 9th; first Sunday of November the 2nd
			Assert.False(ny.IsDaylightSavingTime(new DateTime(2025, 3, 8, 12, 0, 0)));
			Assert.True(ny.IsDaylightSavingTime(new DateTime(2025, 3, 9, 12, 0, 0)));
			Assert.False(ny.IsDaylightSavingTime(new DateTime(2025, 11, 2, 12, 0, 0)));

			// Southern hemisphere: daylight saving across the new year
			TimeZoneInfo sydney = TimeFunc.FindIanaTimeZone("Australia/Sydney").GetEquivalentTimeZoneInfo();
			Assert.Equal(TimeSpan.FromHours(11), sydney.GetUtcOffset(new DateTime(2025, 1, 15)));
			Assert.Equal(TimeSpan.FromHours(10), sydney.GetUtcOffset(new DateTime(2025, 7, 15)));

			// Half-hour offset without daylight saving, name in angle brackets
			TimeZoneInfo kolkata = TimeFunc.FindIanaTimeZone("Asia/Kolkata").GetEquivalentTimeZoneInfo();
			Assert.Equal(new TimeSpan(5, 30, 0), kolkata.BaseUtcOffset);
			Assert.False(kolkata.SupportsDaylightSavingTime);

			// Every embedded rule converts
			foreach (var zone in TimeFunc.GetIanaTimeZoneList(false))
				Assert.NotNull(zone.GetEquivalentTimeZoneInfo());
		}

		[Fact]
		public void GetRuleFromTimezone_EmbeddedOrBuilt()
		{
			TimeZoneInfo ny = TimeFunc.FindIanaTimeZone("America/New_York").GetEquivalentTimeZoneInfo();
			Assert.Equal("EST5EDT,M3.2.0,M11.1.0", TimeFunc.GetRuleFromTimezone(ny));

			TimeZoneInfo kolkata = TimeFunc.FindIanaTimeZone("Asia/Calcutta").GetEquivalentTimeZoneInfo();
			Assert.Equal("IST-5:30", TimeFunc.GetRuleFromTimezone(kolkata));

			// A zone the database does not name has no rule
			TimeZoneInfo custom = TimeZoneInfo.CreateCustomTimeZone("Test/West", TimeSpan.FromHours(-3), "Test", "ABC");
			Assert.Null(TimeFunc.GetRuleFromTimezone(custom));
		}
	}
}
