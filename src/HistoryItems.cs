/*
 * Holds the undoable steps for card options, a shared layout template across cards, and added or
 * edited date-time periods. Each Redo applies its change and captures what Undo needs, so a step
 * must be redone before it is undone. The history's newest-first undo order keeps the captured
 * state matching the current values.
 */
using System.Collections.Generic;
using DevExpress.DashboardCommon;

namespace DevExpress.DashboardWin.Native {
    public class CardOptionsHistoryItem : IHistoryItem {
        readonly Card card;
        readonly Card changed;
        /// <summary>
        /// Filled by Redo; before any Redo it holds a new Card's defaults, so Undo alone would
        /// reset the card to them.
        /// </summary>
        readonly Card former = new Card();
        public CardOptionsHistoryItem(CardDashboardItem dashboardItem, Card card, bool showSparkline, DeltaOptions deltaOptions, SparklineOptions sparklineOptions, CardLayoutTemplate layoutTemplate, Dictionary<FormatValueType, DataItemNumericFormat> numericFormats) {
            this.card = card;
            // Holds the passed references, not copies, so later changes to those objects show on
            // the card.
            changed = new Card {
                ShowSparkline = showSparkline,
                DeltaOptions = deltaOptions,
                SparklineOptions = sparklineOptions,
                LayoutTemplate = layoutTemplate,
                NumericFormats = numericFormats
            };
        }
        public void Redo(DashboardDesigner designer) {
            // Snapshot first; reversed, the new values would be saved as the former ones.
            CopySettings(card, former);
            CopySettings(changed, card);
        }
        public void Undo(DashboardDesigner designer) {
            CopySettings(former, card);
        }
        /// <summary>
        /// Copies the five settings by reference.
        /// </summary>
        static void CopySettings(Card source, Card target) {
            target.ShowSparkline = source.ShowSparkline;
            target.DeltaOptions = source.DeltaOptions;
            target.SparklineOptions = source.SparklineOptions;
            target.LayoutTemplate = source.LayoutTemplate;
            target.NumericFormats = source.NumericFormats;
        }
    }

    public class CardsLayoutTemplateHistoryItem : IHistoryItem {
        readonly CardDashboardItem dashboardItem;
        readonly CardLayoutTemplate layoutTemplate;
        /// <summary>
        /// The former template of each card, by position in Cards.
        /// </summary>
        readonly List<CardLayoutTemplate> formerTemplates = new List<CardLayoutTemplate>();
        public CardsLayoutTemplateHistoryItem(CardDashboardItem dashboardItem, CardLayoutTemplate layoutTemplate) {
            this.dashboardItem = dashboardItem;
            this.layoutTemplate = layoutTemplate;
        }
        public void Redo(DashboardDesigner designer) {
            // Cleared so a repeated Redo saves one snapshot, not two.
            formerTemplates.Clear();
            foreach (Card card in dashboardItem.Cards) {
                formerTemplates.Add(card.LayoutTemplate);
                card.LayoutTemplate = layoutTemplate;
            }
        }
        public void Undo(DashboardDesigner designer) {
            // Restores by index, so the cards must keep their count and order from Redo until
            // Undo.
            for (int i = 0; i < formerTemplates.Count; i++)
                dashboardItem.Cards[i].LayoutTemplate = formerTemplates[i];
        }
    }

    public abstract class DateTimePeriodsHistoryItemBase : IHistoryItem {
        readonly ISupportDateTimePeriods dateTimePeriodsHolder;
        /// <summary>
        /// Read through the holder on every use, so steps work on its current list.
        /// </summary>
        protected List<DateTimePeriod> DateTimePeriods { get { return dateTimePeriodsHolder.DateTimePeriods; } }
        protected DateTimePeriodsHistoryItemBase(ISupportDateTimePeriods dateTimePeriodsHolder) {
            this.dateTimePeriodsHolder = dateTimePeriodsHolder;
        }
        public abstract void Redo(DashboardDesigner designer);
        public abstract void Undo(DashboardDesigner designer);
    }

    public class AddDateTimePeriodsHistoryItem : DateTimePeriodsHistoryItemBase {
        readonly List<DateTimePeriod> periods;
        public AddDateTimePeriodsHistoryItem(ISupportDateTimePeriods dateTimePeriodsHolder, List<DateTimePeriod> periods) : base(dateTimePeriodsHolder) {
            this.periods = periods;
        }
        public override void Redo(DashboardDesigner designer) {
            DateTimePeriods.AddRange(periods);
        }
        public override void Undo(DashboardDesigner designer) {
            // Remove matches by reference, taking the first occurrence of each added period.
            foreach (DateTimePeriod period in periods)
                DateTimePeriods.Remove(period);
        }
    }

    public class EditDateTimePeriodHistoryItem : DateTimePeriodsHistoryItemBase {
        readonly DateTimePeriod initialPeriod;
        readonly DateTimePeriod changedPeriod;
        public EditDateTimePeriodHistoryItem(ISupportDateTimePeriods dateTimePeriodsHolder, DateTimePeriod initialPeriod, DateTimePeriod changedPeriod) : base(dateTimePeriodsHolder) {
            this.initialPeriod = initialPeriod;
            this.changedPeriod = changedPeriod;
        }
        public override void Redo(DashboardDesigner designer) {
            Replace(initialPeriod, changedPeriod);
        }
        public override void Undo(DashboardDesigner designer) {
            Replace(changedPeriod, initialPeriod);
        }
        void Replace(DateTimePeriod oldPeriod, DateTimePeriod newPeriod) {
            // Replaces at the old period's position, so editing b in [a, b, c] gives [a, b', c];
            // an old period not in the list makes IndexOf return -1 and the setter throw.
            DateTimePeriods[DateTimePeriods.IndexOf(oldPeriod)] = newPeriod;
        }
    }
}
