/*
 * Builds the localized caption of a date-time period: a single date, an open-ended from or to
 * text, a from-to range, or an all-values text. Format picks one grouping for both limits and
 * converts the period to dates. It formats each limit through FormatLimit with a formatter for the
 * current thread culture. It then chooses the text pattern from which limits produced text.
 */
using System;
using System.Threading;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;

namespace DevExpress.DashboardWin.Native
{
    public static class DateTimePeriodFormatter
    {
        public static string Format(IDateTimePeriod period, DateTimeGroupInterval groupInterval)
        {
            // A relative limit is shown at its own interval, while an absent or absolute limit
            // falls back to the argument's grouping.
            DateTimeInterval start = period.Start != null && period.Start.Relative ? period.Start.Interval : groupInterval.ToDateTimeInterval();
            DateTimeInterval end = period.End != null && period.End.Relative ? period.End.Interval : groupInterval.ToDateTimeInterval();
            // The larger of the two intervals by enum order sets the grouping for both limits, so
            // both are formatted alike.
            DateTimeGroupInterval formatInterval = start >= end ? start.ToGroupInterval() : end.ToGroupInterval();
            DateTimeFormatViewModel formatViewModel = new DateTimeFormatViewModel() { GroupInterval = formatInterval, YearFormat = YearFormat.Full};
            DateTimeFormatter formatter = DateTimeFormatter.CreateInstance(Thread.CurrentThread.CurrentCulture, formatViewModel);
            // A null limit stands for an open bound and is turned into an empty string by
            // FormatLimit.
            var limits = DateTimePeriodConverter.ToDate(period);
            string strStart = FormatLimit(formatInterval, formatter, limits[0]);
            string strEnd = FormatLimit(formatInterval, formatter, limits[1]);
            string periodTxt = string.Empty;
            // Equal texts collapse to one, so Year grouping with both limits in the same year
            // gives that year once; two empty texts also land here.
            if (strStart == strEnd)
                periodTxt = strStart;
            else if(string.IsNullOrEmpty(strStart) && !string.IsNullOrEmpty(strEnd))
                periodTxt = string.Format(DashboardLocalizer.GetString(DashboardStringId.PivotDashboardParameterDatesToString), strEnd);
            else if(!string.IsNullOrEmpty(strStart) && string.IsNullOrEmpty(strEnd))
                periodTxt = string.Format(DashboardLocalizer.GetString(DashboardStringId.PivotDashboardParameterDatesFromString), strStart);
            else
                periodTxt = string.Format(DashboardLocalizer.GetString(DashboardStringId.PivotDashboardParameterDatesFromTo), strStart, strEnd);

            // This is empty only when both limits were open, and in that case the all-values text
            // is returned.
            if (!string.IsNullOrEmpty(periodTxt))
                return periodTxt;
            return DashboardLocalizer.GetString(DashboardStringId.PivotDashboardParameterAllValues);
        }

        private static string FormatLimit(DateTimeGroupInterval groupInterval, DateTimeFormatter formatter, DateTime? limit)
        {
            if (limit != null)
            {
                object date = limit.Value;
                // For Year grouping the formatter gets just the year number instead of the full
                // DateTime.
                if (groupInterval == DateTimeGroupInterval.Year)
                    date = limit.Value.Year;
                return formatter.Format(date);
            }
            return string.Empty;
        }
    }
}
