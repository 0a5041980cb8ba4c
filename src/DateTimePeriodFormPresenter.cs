/*
 * Connects a date-time period editing form to the designer's undo history. Initialize must run
 * first: it hands the form the grouping of the holder's argument, the period being edited and the
 * current-period flag, then subscribes to the form's events. Each Change becomes one history item,
 * and the range provider formats the CustomText display.
 */
using System.Collections.Generic;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardWin.ServiceModel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.DashboardWin.Native
{
    public class DateTimePeriodFormPresenter
    {
        readonly IDashboardDesignerHistoryService historyService;
        readonly ISupportDateTimePeriods dateTimePeriodsHolder;
        readonly DateTimePeriod initialPeriod;
        readonly IRangeProvider rangeProvider;
        readonly bool includeCurrentPeriod;

        /// <summary>
        /// This is read when Initialize runs, so the form gets the argument's grouping as it stands
        /// at that moment.
        /// </summary>
        DateTimeGroupInterval DateTimeGroupInterval => dateTimePeriodsHolder.Argument.GetActualDateTimeGroupInterval();
        public DateTimePeriodFormPresenter(IDashboardDesignerHistoryService historyService, ISupportDateTimePeriods dateTimePeriodsHolder, DateTimePeriod initialPeriod, IRangeProvider rangeProvider, bool includeCurrentPeriod)
        {
            this.historyService = historyService;
            this.dateTimePeriodsHolder = dateTimePeriodsHolder;
            this.initialPeriod = initialPeriod;
            this.rangeProvider = rangeProvider;
            this.includeCurrentPeriod = includeCurrentPeriod;
        }
        public void Initialize(IDateTimePeriodForm view)
        {
            view.Initialize(DateTimeGroupInterval, initialPeriod, includeCurrentPeriod);
            // Calling Initialize again on the same view subscribes the handlers twice, so each
            // change would be recorded twice.
            view.Change += OnChange;
            view.CustomText += OnCustomText;
        }
        void OnCustomText(object sender, CustomDisplayTextEventArgs e)
        {
            e.DisplayText = rangeProvider.Format(e.Value);
        }
        void OnChange(object sender, DateTimePeriodChangedEventArgs e)
        {
            DateTimePeriodsHistoryItemBase item;
            // A null initial period means the form creates a new period, so an add item wraps it
            // in a one-element list; otherwise the edit item pairs the old and new periods.
            if (initialPeriod == null)
                item = new AddDateTimePeriodsHistoryItem(dateTimePeriodsHolder, new List<DateTimePeriod> { e.Period });
            else
                item = new EditDateTimePeriodHistoryItem(dateTimePeriodsHolder, initialPeriod, e.Period);
            this.historyService.RedoAndAdd(item);
        }
    }
}
