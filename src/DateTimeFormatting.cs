/*
 * Converts between period intervals and group levels, resolves period bounds to dates measured
 * from the current time, and formats dates at a group level. The interval table ties the two enums
 * together by position, so both conversions depend on its order matching DateTimeInterval.
 */
using System;
using System.Globalization;
using DevExpress.DashboardCommon.ViewModel;

namespace DevExpress.DashboardCommon.Native {
    public static class DateTimeIntervalExtensions {
        // Indexed by DateTimeInterval: each interval's matching group interval.
        static readonly DateTimeGroupInterval[] groupIntervals = {
            DateTimeGroupInterval.DateHourMinuteSecond, DateTimeGroupInterval.DateHourMinute, DateTimeGroupInterval.DateHour,
            DateTimeGroupInterval.DayMonthYear, DateTimeGroupInterval.MonthYear, DateTimeGroupInterval.QuarterYear, DateTimeGroupInterval.Year
        };
        public static DateTimeGroupInterval ToGroupInterval(this DateTimeInterval interval) {
            // The enum value is the table index: Month is 4, giving MonthYear.
            return groupIntervals[(int)interval];
        }
        public static DateTimeInterval ToDateTimeInterval(this DateTimeGroupInterval groupInterval) {
            // A reverse lookup: QuarterYear sits at index 5, giving Quarter; a value missing from
            // the table gives -1.
            return (DateTimeInterval)Array.IndexOf(groupIntervals, groupInterval);
        }
    }

    public static class DateTimePeriodConverter {
        /// <summary>
        /// The start and end dates of a period, in that order; an open bound gives null.
        /// </summary>
        public static DateTime?[] ToDate(IDateTimePeriod period) {
            // Read once so both bounds are measured from the same instant, even across a midnight
            // tick.
            DateTime now = DateTime.Now;
            return new DateTime?[] { ToDate(period.Start, now), ToDate(period.End, now) };
        }
        static DateTime? ToDate(DateTimePeriodLimit limit, DateTime now) {
            if (limit == null)
                return null;
            if (!limit.Relative)
                return limit.Date;
            switch (limit.Interval) {
                case DateTimeInterval.Year:
                    return new DateTime(now.Year, 1, 1).AddYears(limit.Offset);
                case DateTimeInterval.Quarter:
                    // First month of the current quarter: in August, (8 - 1) / 3 * 3 + 1 is 7, so
                    // July 1; an offset of -1 gives April 1.
                    return new DateTime(now.Year, (now.Month - 1) / 3 * 3 + 1, 1).AddMonths(3 * limit.Offset);
                case DateTimeInterval.Month:
                    return new DateTime(now.Year, now.Month, 1).AddMonths(limit.Offset);
                case DateTimeInterval.Day:
                    return now.Date.AddDays(limit.Offset);
                case DateTimeInterval.Hour:
                    // Truncates to the hour: at 14:35 an offset of -1 gives 13:00; AddHours
                    // carries past midnight.
                    return now.Date.AddHours(now.Hour + limit.Offset);
                case DateTimeInterval.Minute:
                    // TimeSpan adds up out-of-range parts: at 14:05 an offset of -10 makes (14,
                    // -5, 0), which is 13:55.
                    return now.Date.Add(new TimeSpan(now.Hour, now.Minute + limit.Offset, 0));
                default:
                    // Second and any value not listed fall here.
                    return now.Date.Add(new TimeSpan(now.Hour, now.Minute, now.Second + limit.Offset));
            }
        }
    }

    public class DateTimeFormatter {
        readonly CultureInfo culture;
        readonly DateTimeFormatViewModel viewModel;
        DateTimeFormatter(CultureInfo culture, DateTimeFormatViewModel viewModel) {
            this.culture = culture;
            this.viewModel = viewModel;
        }
        public static DateTimeFormatter CreateInstance(CultureInfo culture, DateTimeFormatViewModel viewModel) {
            return new DateTimeFormatter(culture, viewModel);
        }
        /// <summary>
        /// Formats a date at the view model's group interval; any other value, such as the year
        /// number passed at Year level, is formatted as it is.
        /// </summary>
        public string Format(object value) {
            // Convert.ToString gives an empty string for null.
            if (!(value is DateTime))
                return Convert.ToString(value, culture);
            DateTime date = (DateTime)value;
            switch (viewModel.GroupInterval) {
                case DateTimeGroupInterval.Year:
                    return date.Year.ToString(culture);
                case DateTimeGroupInterval.QuarterYear:
                    // Quarter number from the month: August gives (8 + 2) / 3, so Q3.
                    return string.Format(culture, "Q{0} {1}", (date.Month + 2) / 3, date.Year);
                case DateTimeGroupInterval.MonthYear:
                    return date.ToString("y", culture);
                case DateTimeGroupInterval.DayMonthYear:
                    return date.ToString("d", culture);
                case DateTimeGroupInterval.DateHour:
                    // Drops minutes and seconds before the short pattern, so 14:35 shows as 14:00.
                    return date.Date.AddHours(date.Hour).ToString("g", culture);
                case DateTimeGroupInterval.DateHourMinute:
                    return date.ToString("g", culture);
                default:
                    return date.ToString("G", culture);
            }
        }
    }
}
