/*
 * Adapts a DateTimePeriod for display in a list. The caption starts as the period name and can be
 * changed, DateTimePeriodFormatter produces the period text at the current grouping, and the
 * interface property hands back the underlying period.
 */
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.Native;
using DevExpress.Utils;

namespace DevExpress.DashboardWin.Native
{
    public class DateTimePeriodView : IDateTimePeriodView
    {
        const DateTimeGroupInterval DefaultGroupInterval = DateTimeGroupInterval.DateHourMinuteSecond;

        readonly DateTimePeriod period;
        string name;
        bool isDefault;
        /// <summary>
        /// Period is formatted to the second until GroupInterval is set.
        /// </summary>
        DateTimeGroupInterval groupInterval = DefaultGroupInterval;

        public string Caption { get { return name; } set { name = value; } }
        public bool IsDefault { get { return isDefault; } set { isDefault = value; } }
        /// <summary>
        /// This is recomputed on every read, so a later GroupInterval or culture change shows up
        /// the next time.
        /// </summary>
        public string Period => DateTimePeriodFormatter.Format(period, groupInterval);
        DateTimePeriod IDateTimePeriodView.Period => period;
        public DateTimeGroupInterval GroupInterval {
            get { return groupInterval; }
            set { groupInterval = value; }
        }

        public DateTimePeriodView(DateTimePeriod period)
        {
            Guard.ArgumentNotNull(period, "period");
            this.period = period;
            // The name is taken once, so renaming the period afterwards does not change Caption.
            name = period.Name;
        }
        public override string ToString()
        {
            return name;
        }
    }
}
