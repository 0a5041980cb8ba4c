using System;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardWin;
using DevExpress.DashboardWin.Native;
using DevExpress.XtraEditors.Controls;

namespace Example {
    class PeriodForm : IDateTimePeriodForm {
        public event EventHandler<DateTimePeriodChangedEventArgs> Change;
        /// <summary>
        /// Handlers are dropped, so no display text supplied by the presenter reaches this form.
        /// </summary>
        public event EventHandler<CustomDisplayTextEventArgs> CustomText { add { } remove { } }
        public void Initialize(DateTimeGroupInterval groupInterval, DateTimePeriod period, bool includeCurrentPeriod) {
            Console.WriteLine("Period form opened at " + groupInterval);
        }
        public void Confirm(DateTimePeriod period) {
            Change(this, new DateTimePeriodChangedEventArgs(period));
        }
    }

    static class Program {
        static void Main() {
            Console.WriteLine("Calculation: " + DashboardLocalizer.GetString(CalculationType.RunningTotal.GetStringId()));

            var designer = new DashboardDesigner();
            var rangeFilter = new RangeFilterDashboardItem { Argument = new Dimension { DateTimeGroupInterval = DateTimeGroupInterval.MonthYear } };
            var form = new PeriodForm();
            // With no period passed to edit, the confirmed period is added to the filter as a
            // history step, as the tests show.
            new DateTimePeriodFormPresenter(designer.History, rangeFilter, null, null, true).Initialize(form);
            form.Confirm(new DateTimePeriod {
                Name = "Last three months",
                Start = new DateTimePeriodLimit { Relative = true, Interval = DateTimeInterval.Month, Offset = -3 },
                End = new DateTimePeriodLimit { Relative = true, Interval = DateTimeInterval.Month, Offset = 0 }
            });
            foreach (DateTimePeriod period in rangeFilter.DateTimePeriods) {
                var view = new DateTimePeriodView(period) { GroupInterval = rangeFilter.Argument.GetActualDateTimeGroupInterval() };
                Console.WriteLine(view.Caption + ": " + view.Period);
            }
            Console.WriteLine("Periods: " + rangeFilter.DateTimePeriods.Count);
            // Reverts the add step, so the count printed next is one lower.
            designer.History.Undo();
            Console.WriteLine("Periods after undo: " + rangeFilter.DateTimePeriods.Count);
        }
    }
}
