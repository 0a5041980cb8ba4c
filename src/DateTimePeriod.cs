using System;

namespace DevExpress.DashboardCommon {
    /// <summary>
    /// Declared from the shortest interval up, so that a larger interval compares greater.
    /// </summary>
    public enum DateTimeInterval { Second, Minute, Hour, Day, Month, Quarter, Year }
    public enum DateTimeGroupInterval { Year, QuarterYear, MonthYear, DayMonthYear, DateHour, DateHourMinute, DateHourMinuteSecond }

    /// <summary>
    /// One bound of a period: a fixed Date, or, when Relative, the current Interval moved by
    /// Offset intervals.
    /// </summary>
    public class DateTimePeriodLimit {
        public bool Relative { get; set; }
        public DateTimeInterval Interval { get; set; }
        public int Offset { get; set; }
        public DateTime Date { get; set; }
    }

    /// <summary>
    /// A null Start or End leaves that side of the period open.
    /// </summary>
    public interface IDateTimePeriod {
        DateTimePeriodLimit Start { get; }
        DateTimePeriodLimit End { get; }
    }

    public class DateTimePeriod : IDateTimePeriod {
        public string Name { get; set; }
        public DateTimePeriodLimit Start { get; set; }
        public DateTimePeriodLimit End { get; set; }
    }
}
