namespace EmbeddedTimezoneDB
{
}

namespace Nim3DeviceUtilities
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using EmbeddedTimezoneDB;

    /// <summary>
    /// IANA time zones as devices keep them: a zone name plus its POSIX TZ rule (e.g. "EST5EDT,M3.2.0,M11.1.0"),
    /// taken from EmbeddedTzDB, and the conversions between such a rule and a TimeZoneInfo.
    /// </summary>
    public class TimeFunc
    {
        public class IanaTimeZone
        {
            public string Name { get; }

            internal string Rule { get; }

            internal IanaTimeZone(string name, string rule)
            {
                Name = name;
                Rule = rule;
            }

            /// <summary>
            /// A TimeZoneInfo (Id = the zone name) with the offsets and the daylight saving rule of the zone's POSIX rule.
            /// </summary>
            public TimeZoneInfo GetEquivalentTimeZoneInfo()
            {
                return PosixRule.Parse(Rule).ToTimeZoneInfo(Name);
            }

            /// <summary>
            /// The daylight saving rule of GetEquivalentTimeZoneInfo() as built (none without daylight saving). Mono
            /// hands a custom zone's rules back from its GetAdjustmentRules() rewritten as fixed dates.
            /// </summary>
            public TimeZoneInfo.AdjustmentRule[] GetAdjustmentRules()
            {
                return PosixRule.Parse(Rule).GetAdjustmentRules();
            }
        }

        /// <summary>
        /// Finds a zone by its exact (case-sensitive) name in the given table (default: EmbeddedTzDB.IanaZones).
        /// An old or alias name is followed through EmbeddedTzDB.IanaZoneLinks and gives the current zone.
        /// Null when the name is empty or unknown.
        /// </summary>
        public static IanaTimeZone FindIanaTimeZone(string name, Dictionary<string, string> zones = null)
        {
            if (string.IsNullOrEmpty(name)) return null;
            zones = zones ?? EmbeddedTzDB.IanaZones;

            string rule;
            if (zones.TryGetValue(name, out rule)) return new IanaTimeZone(name, rule);

            string current;
            if (EmbeddedTzDB.IanaZoneLinks.TryGetValue(name, out current) && zones.TryGetValue(current, out rule))
                return new IanaTimeZone(current, rule);
            return null;
        }

        /// <summary>
        /// The zones to offer for selection: the shorter list (EmbeddedTzDB.IanaZones_short) or all zones.
        /// </summary>
        public static IEnumerable<IanaTimeZone> GetIanaTimeZoneList(bool shortList)
        {
            Dictionary<string, string> zones = shortList ? EmbeddedTzDB.IanaZones_short : EmbeddedTzDB.IanaZones;
            return zones.Select(z => new IanaTimeZone(z.Key, z.Value)).ToList();
        }

        /// <summary>
        /// The POSIX TZ rule of the IANA zone a TimeZoneInfo stands for (its Id, e.g. from GetEquivalentTimeZoneInfo
        /// or a system zone under Mono); null when EmbeddedTzDB does not name the zone.
        /// </summary>
        public static string GetRuleFromTimezone(TimeZoneInfo timeZone)
        {
            IanaTimeZone zone = FindIanaTimeZone(timeZone.Id);
            return zone?.Rule;
        }

        /// <summary>
        /// A POSIX TZ rule "std offset [dst [offset] ,start[/time],end[/time]]", offsets counted positive west of UTC,
        /// transitions in the form Mm.w.d (the only form EmbeddedTzDB holds).
        /// </summary>
        private class PosixRule
        {
            private string stdName, dstName;
            private TimeSpan stdOffset, dstOffset;   // UTC offsets, positive east
            private TimeZoneInfo.TransitionTime start, end;
            private bool hasDst;

            internal static PosixRule Parse(string text)
            {
                PosixRule rule = new PosixRule();
                int i = 0;
                rule.stdName = ReadName(text, ref i);
                rule.stdOffset = -ReadOffset(text, ref i);
                if (i >= text.Length) return rule;

                rule.dstName = ReadName(text, ref i);
                rule.dstOffset = (i < text.Length && text[i] != ',') ? -ReadOffset(text, ref i) : rule.stdOffset + TimeSpan.FromHours(1);
                // A daylight name without transition dates is left as standard time all year.
                if (i >= text.Length || text[i] != ',') return rule;
                i++;
                rule.start = ReadTransition(text, ref i);
                if (i >= text.Length || text[i] != ',') throw new FormatException("Time zone rule without an end of daylight saving: " + text);
                i++;
                rule.end = ReadTransition(text, ref i);
                rule.hasDst = true;
                return rule;
            }

            internal TimeZoneInfo ToTimeZoneInfo(string id)
            {
                if (!hasDst) return TimeZoneInfo.CreateCustomTimeZone(id, stdOffset, id, stdName);
                return TimeZoneInfo.CreateCustomTimeZone(id, stdOffset, id, stdName, dstName, GetAdjustmentRules());
            }

            internal TimeZoneInfo.AdjustmentRule[] GetAdjustmentRules()
            {
                if (!hasDst) return new TimeZoneInfo.AdjustmentRule[0];
                return new[] { TimeZoneInfo.AdjustmentRule.CreateAdjustmentRule(
                    DateTime.MinValue.Date, DateTime.MaxValue.Date, dstOffset - stdOffset, start, end) };
            }

            private static string ReadName(string text, ref int i)
            {
                int from = i;
                if (i < text.Length && text[i] == '<')
                {
                    int close = text.IndexOf('>', i);
                    if (close < 0) throw new FormatException("Unclosed zone abbreviation in time zone rule: " + text);
                    i = close + 1;
                    return text.Substring(from + 1, close - from - 1);
                }
                while (i < text.Length && char.IsLetter(text[i])) i++;
                if (i - from < 3) throw new FormatException("Zone abbreviation expected in time zone rule: " + text);
                return text.Substring(from, i - from);
            }

            // [+|-]hh[:mm[:ss]]
            private static TimeSpan ReadOffset(string text, ref int i)
            {
                int sign = 1;
                if (i < text.Length && (text[i] == '+' || text[i] == '-'))
                {
                    sign = text[i] == '-' ? -1 : 1;
                    i++;
                }
                int[] parts = new int[3];
                for (int p = 0; p < 3; p++)
                {
                    int from = i;
                    while (i < text.Length && char.IsDigit(text[i])) i++;
                    if (i == from) throw new FormatException("Number expected in time zone rule: " + text);
                    parts[p] = int.Parse(text.Substring(from, i - from), CultureInfo.InvariantCulture);
                    if (i >= text.Length || text[i] != ':') break;
                    i++;
                }
                return TimeSpan.FromSeconds(sign * (parts[0] * 3600 + parts[1] * 60 + parts[2]));
            }

            // Mm.w.d[/time]; the time may run past 24 h or below 0 (e.g. "M3.4.4/50"): the whole days move the
            // weekday, keeping the week, which is exact unless the moved day leaves the week's month.
            private static TimeZoneInfo.TransitionTime ReadTransition(string text, ref int i)
            {
                if (i >= text.Length || text[i] != 'M') throw new FormatException("Unsupported transition in time zone rule: " + text);
                i++;
                string[] fields = new string[3];
                for (int f = 0; f < 3; f++)
                {
                    int from = i;
                    while (i < text.Length && char.IsDigit(text[i])) i++;
                    fields[f] = text.Substring(from, i - from);
                    if (f < 2)
                    {
                        if (i >= text.Length || text[i] != '.') throw new FormatException("Bad transition in time zone rule: " + text);
                        i++;
                    }
                }
                int month = int.Parse(fields[0], CultureInfo.InvariantCulture);
                int week = int.Parse(fields[1], CultureInfo.InvariantCulture);
                int day = int.Parse(fields[2], CultureInfo.InvariantCulture);

                TimeSpan time = TimeSpan.FromHours(2);
                if (i < text.Length && text[i] == '/')
                {
                    i++;
                    time = ReadOffset(text, ref i);
                }
                int dayShift = (int)Math.Floor(time.TotalDays);
                time -= TimeSpan.FromDays(dayShift);
                day = ((day + dayShift) % 7 + 7) % 7;
                return TimeZoneInfo.TransitionTime.CreateFloatingDateRule(new DateTime(1, 1, 1).Add(time), month, week, (DayOfWeek)day);
            }
        }
    }
}
