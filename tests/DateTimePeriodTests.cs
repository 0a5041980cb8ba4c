using System;
using System.Globalization;
using System.Threading;
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin;
using DevExpress.DashboardWin.Native;
using DevExpress.XtraEditors.Controls;
using Xunit;

namespace Tests {
    public class DateTimePeriodTests {
        static DateTimePeriodLimit Fixed(int year, int month, int day) {
            // Relative stays false, so the Date is used as it is.
            return new DateTimePeriodLimit { Date = new DateTime(year, month, day) };
        }
        static DateTimePeriodLimit Relative(DateTimeInterval interval, int offset) {
            return new DateTimePeriodLimit { Relative = true, Interval = interval, Offset = offset };
        }
        static string FormatInvariant(DateTimePeriodLimit start, DateTimePeriodLimit end, DateTimeGroupInterval groupInterval) {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The formatter reads the thread's culture; the finally block puts the old one back
            // even when formatting throws.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try {
                return DateTimePeriodFormatter.Format(new DateTimePeriod { Start = start, End = end }, groupInterval);
            } finally {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void FormatShowsBoundsAtOneLevel() {
            Assert.Equal("03/01/2026 - 03/15/2026", FormatInvariant(Fixed(2026, 3, 1), Fixed(2026, 3, 15), DateTimeGroupInterval.DayMonthYear));
            // Both bounds read 2025 at Year level, and the expected text shows that value once.
            Assert.Equal("2025", FormatInvariant(Fixed(2025, 1, 1), Fixed(2025, 12, 31), DateTimeGroupInterval.Year));
            // An open start gives the end text prefixed by to.
            Assert.Equal("to 03/15/2026", FormatInvariant(null, Fixed(2026, 3, 15), DateTimeGroupInterval.DayMonthYear));
            // Both bounds open give the all-values text.
            Assert.Equal("All values", FormatInvariant(null, null, DateTimeGroupInterval.DayMonthYear));
            DateTime month = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            string expected = month.AddMonths(-1).ToString("y", CultureInfo.InvariantCulture) + " - " + month.ToString("y", CultureInfo.InvariantCulture);
            // Although the level is DayMonthYear, both bounds are expected at month level: a
            // Month-relative start raises the display to MonthYear, so the Day-relative end shows
            // as the current month.
            Assert.Equal(expected, FormatInvariant(Relative(DateTimeInterval.Month, -1), Relative(DateTimeInterval.Day, 0), DateTimeGroupInterval.DayMonthYear));
        }

        [Fact]
        public void PeriodViewShowsCaptionAndPeriodText() {
            var view = new DateTimePeriodView(new DateTimePeriod { Name = "Last year", Start = Relative(DateTimeInterval.Year, -1), End = Relative(DateTimeInterval.Year, -1) });
            view.GroupInterval = DateTimeGroupInterval.Year;
            Assert.Equal("Last year", view.Caption);
            // Start and end both resolve to January 1 of last year, shown once as its year number.
            Assert.Equal((DateTime.Now.Year - 1).ToString(), view.Period);
            // A null period is refused, naming the parameter.
            Assert.Equal("period", Assert.Throws<ArgumentNullException>(() => new DateTimePeriodView(null)).ParamName);
        }

        [Fact]
        public void IntervalViewShowsNameOrEmptyText() {
            Assert.Equal("Quarter", new DateTimeIntervalView(DateTimeInterval.Quarter).ToString());
            // A null interval shows the empty-choice text.
            Assert.Equal("(none)", new DateTimeIntervalView(null).ToString());
        }

        class PeriodForm : IDateTimePeriodForm {
            public DateTimeGroupInterval GroupInterval;
            public event EventHandler<DateTimePeriodChangedEventArgs> Change;
            public event EventHandler<CustomDisplayTextEventArgs> CustomText;
            public void Initialize(DateTimeGroupInterval groupInterval, DateTimePeriod period, bool includeCurrentPeriod) {
                GroupInterval = groupInterval;
            }
            public void RaiseChange(DateTimePeriod period) {
                Change(this, new DateTimePeriodChangedEventArgs(period));
            }
            /// <summary>
            /// Starts with no display text and returns what the presenter's handler set.
            /// </summary>
            public string RaiseCustomText(object value) {
                var e = new CustomDisplayTextEventArgs(value, null);
                CustomText(this, e);
                return e.DisplayText;
            }
        }
        class RangeProvider : IRangeProvider {
            public string Format(object value) {
                return "<" + value + ">";
            }
        }

        [Fact]
        public void PresenterAddsAndEditsPeriodsAsStepsThatCanBeUndone() {
            var designer = new DashboardDesigner();
            var item = new RangeFilterDashboardItem { Argument = new Dimension { DateTimeGroupInterval = DateTimeGroupInterval.MonthYear } };
            var addView = new PeriodForm();
            // No period to edit, so a confirmed period is added.
            new DateTimePeriodFormPresenter(designer.History, item, null, new RangeProvider(), true).Initialize(addView);
            Assert.Equal(DateTimeGroupInterval.MonthYear, addView.GroupInterval);
            // The presenter fills display text through the range provider: 5 becomes <5>.
            Assert.Equal("<5>", addView.RaiseCustomText(5));
            var added = new DateTimePeriod { Name = "Added" };
            addView.RaiseChange(added);
            // The raised period object itself is stored.
            Assert.Equal(new[] { added }, item.DateTimePeriods);

            var editView = new PeriodForm();
            // Passing the added period switches to editing it, so a confirmed period replaces it
            // in place.
            new DateTimePeriodFormPresenter(designer.History, item, added, new RangeProvider(), true).Initialize(editView);
            var edited = new DateTimePeriod { Name = "Edited" };
            editView.RaiseChange(edited);
            Assert.Equal(new[] { edited }, item.DateTimePeriods);

            // Undo goes newest first: the edit is reverted, then the add.
            designer.History.Undo();
            Assert.Equal(new[] { added }, item.DateTimePeriods);
            designer.History.Undo();
            Assert.Empty(item.DateTimePeriods);
        }
    }
}
