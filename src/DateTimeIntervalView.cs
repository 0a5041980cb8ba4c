/*
 * Turns an optional date-time interval into display text. DateTimeIntervalView wraps the nullable
 * value, and its ToString shows a dedicated empty-value string for null. Any other value goes to
 * DateTimeIntervalLocalizer, which maps it through a static table to a string identifier and then
 * asks the dashboard localizer for the text.
 */
using System.Collections.Generic;
using Interval = DevExpress.DashboardCommon.DateTimeInterval;
using Localizer = DevExpress.DashboardCommon.Localization.DashboardLocalizer;
using StringId = DevExpress.DashboardCommon.Localization.DashboardStringId;

namespace DevExpress.DashboardWin.Native {
    public class DateTimeIntervalView {
        readonly Interval? interval;
        public Interval? Interval { get { return interval; } }

        public DateTimeIntervalView(Interval? interval) {
            this.interval = interval;
        }

        public override string ToString() {
            // Null is handled here, before Localize, because the table has no entry for a missing
            // interval.
            return interval == null ? Localizer.GetString(StringId.DashboardParameterBrowserDateTimeIntervalEmptyValueTypeText) : DateTimeIntervalLocalizer.Localize(interval.Value);
        }
    }
    public static class DateTimeIntervalLocalizer {
        static Dictionary<Interval, StringId> CreateIntervalDisplayTextTable() {
            // The static field initializer builds this table once, and Add throws on a repeated
            // key, so each interval can appear only once.
            Dictionary<Interval, StringId> table = new Dictionary<Interval, StringId>();
            table.Add(Interval.Year, StringId.DashboardParameterBrowserDateTimeIntervalYearValueTypeText);
            table.Add(Interval.Quarter, StringId.DashboardParameterBrowserDateTimeIntervalQuarterValueTypeText);
            table.Add(Interval.Month, StringId.DashboardParameterBrowserDateTimeIntervalMonthValueTypeText);
            table.Add(Interval.Day, StringId.DashboardParameterBrowserDateTimeIntervalDayValueTypeText);
            table.Add(Interval.Hour, StringId.DashboardParameterBrowserDateTimeIntervalHourValueTypeText);
            table.Add(Interval.Minute, StringId.DashboardParameterBrowserDateTimeIntervalMinuteValueTypeText);
            table.Add(Interval.Second, StringId.DashboardParameterBrowserDateTimeIntervalSecondValueTypeText);
            return table;
        }

        static readonly Dictionary<Interval, StringId> intervalDisplayTextTable = CreateIntervalDisplayTextTable();

        public static string Localize(Interval interval) {
            // An interval outside the seven table entries makes the indexer throw
            // KeyNotFoundException; Quarter, for example, resolves to its quarter string
            // identifier.
            return Localizer.GetString(intervalDisplayTextTable[interval]);
        }
    }
 }
