/*
 * Carries the group level that DateTimeFormatter formats at, plus a year format.
 */
namespace DevExpress.DashboardCommon.ViewModel {
    public enum YearFormat { Full }

    public class DateTimeFormatViewModel {
        public DateTimeGroupInterval GroupInterval { get; set; }
        public YearFormat YearFormat { get; set; }
    }
}
