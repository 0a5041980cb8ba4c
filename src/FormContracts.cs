using System;
using System.Collections.Generic;
using DevExpress.DashboardCommon;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.DashboardWin.Native {
    /// <summary>
    /// The card-options dialog; the caller implements it.
    /// </summary>
    public interface ICardOptionsForm {
        void Initialize(List<Dimension> seriesDimensions, Card card);
        event EventHandler<CardChangedEventArgs> Change;
        event EventHandler<CardsLayoutTempateChangedEventArgs> CardsLayoutTemplateChanged;
    }

    /// <summary>
    /// The dialog that adds or edits a date-time period; the caller implements it.
    /// </summary>
    public interface IDateTimePeriodForm {
        void Initialize(DateTimeGroupInterval groupInterval, DateTimePeriod period, bool includeCurrentPeriod);
        event EventHandler<DateTimePeriodChangedEventArgs> Change;
        event EventHandler<CustomDisplayTextEventArgs> CustomText;
    }

    public class DateTimePeriodChangedEventArgs : EventArgs {
        readonly DateTimePeriod period;
        public DateTimePeriod Period { get { return period; } }
        public DateTimePeriodChangedEventArgs(DateTimePeriod period) {
            this.period = period;
        }
    }

    public interface IDateTimePeriodView {
        DateTimePeriod Period { get; }
    }

    /// <summary>
    /// Formats the values of a range filter's argument; the caller implements it.
    /// </summary>
    public interface IRangeProvider {
        string Format(object value);
    }
}
