/*
 * Turns a UTC timestamp into a short "time ago" phrase. It tests the elapsed span from the largest
 * unit down to the smallest, then hands the count and unit name to FormatTimeAgo, which adds the
 * plural.
 */
using System;

namespace Belvolio.Cydelia.App.Helpers
{
    public static class TimeSpanFormatter
    {
        public static string FormatTimeSpan(DateTime? date)
        {
            // Null and DateTime.MinValue both mean "no date" and produce an empty string.
            if (date == null || date == DateTime.MinValue) return "";

            var span = DateTime.UtcNow - date.Value;
            if (span.Days > 729)
            {
                // Years come from the calendar-year difference rather than the span, so 800 days
                // could read as "2 years ago" or "3 years ago".
                return FormatTimeAgo(DateTime.UtcNow.Year - date.Value.Year, "year");
            }
            if (span.Days > 59)
            {
                // Months are counted as 30 days, so 90 days gives "3 months ago".
                return FormatTimeAgo(span.Days/30, "month");
            }
            if (span.Days > 13)
            {
                return FormatTimeAgo(span.Days/7, "week");
            }
            // Runs only when the date is at least two calendar days back. A 36-hour span that
            // crosses two midnights gives "1 day ago".
            if (span.Days >= 1 && DateTime.UtcNow.Date > date.Value.Date.AddDays(1))
            {
                return FormatTimeAgo(span.Days, "day");
            }
            if (DateTime.UtcNow.Date == date.Value.Date.AddDays(1))
            {
                return "Yesterday";
            }
            if (span.Hours >= 1)
            {
                return FormatTimeAgo(span.Hours, "hour");
            }
            return FormatTimeAgo(span.Minutes, "min");
        }


        private static string FormatTimeAgo(int periods, string periodName)
        {
            // A count of 1 stays singular ("1 week ago"). Any other count, including 0, is plural
            // ("0 mins ago").
            return periods != 1 ? string.Format("{0} {1}s ago", periods, periodName) : string.Format("{0} {1} ago", periods, periodName);
        }
    }
}
