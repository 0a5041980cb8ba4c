/*
 * Connects a card options view to the dashboard designer. Initialize fills the view with the
 * item's series dimensions and the card, then subscribes to the view's two events. Each event
 * becomes a history item that is applied at once through Redo and then added to the designer's
 * history, so it can be undone. The event-args classes carry the values the view reports. Each
 * call to Initialize adds another pair of subscriptions.
 */
using System;
using System.Collections.Generic;
using DevExpress.DashboardCommon;

namespace DevExpress.DashboardWin.Native {
    public class CardOptionsFormPresenter {
        /// <summary>
        /// These three references are set once in the constructor and used by both handlers.
        /// </summary>
        readonly DashboardDesigner designer;
        readonly Card card;
        readonly CardDashboardItem dashboardItem;
        public CardOptionsFormPresenter(DashboardDesigner designer, CardDashboardItem dashboardItem, Card card) {
            this.designer = designer;
            this.card = card;
            this.dashboardItem = dashboardItem;
        }
        public void Initialize(ICardOptionsForm view) {
            // The view is filled before the handlers are attached, so any event it raises while
            // initializing does not reach this presenter.
            view.Initialize(dashboardItem.SeriesDimensions, card);
            view.Change += OnChange;
            view.CardsLayoutTemplateChanged += OnCardsLayoutTemplateChanged;
        }

        /// <summary>
        /// Handles a template switch on its own, without the other card options, as one history
        /// step.
        /// </summary>
        void OnCardsLayoutTemplateChanged(object sender, CardsLayoutTempateChangedEventArgs e) {
            CardsLayoutTemplateHistoryItem item = new CardsLayoutTemplateHistoryItem(dashboardItem, e.LayoutTemplate);
            // The change is applied first and recorded afterwards, so the history only contains
            // items that have already taken effect.
            item.Redo(designer);
            designer.History.Add(item);
        }

        void OnChange(object sender, CardChangedEventArgs e) {
            // All option values from the form go into one history item, so a single undo reverts
            // the whole edit together.
            CardOptionsHistoryItem item = new CardOptionsHistoryItem(
                dashboardItem,
                e.Card,
                e.ShowSparkline,
                e.DeltaOptions,
                e.SparklineOptions,
                e.LayoutTemplate,
                e.NumericFormats);
            item.Redo(designer);
            designer.History.Add(item);
        }
    }

    /// <summary>
    /// A full snapshot of the card options the view reports; every value is passed on to the
    /// history item unchanged.
    /// </summary>
    public class CardChangedEventArgs : EventArgs {
        public Card Card { get; set; }
        public bool ShowSparkline { get; set; }
        public SparklineOptions SparklineOptions { get; set; }
        public DeltaOptions DeltaOptions { get; set; }
        public CardLayoutTemplate LayoutTemplate { get; set; }
        public Dictionary<FormatValueType, DataItemNumericFormat> NumericFormats { get; set; }
        public CardChangedEventArgs(Card card, bool showSparkline, DeltaOptions deltaOptions, SparklineOptions sparklineOptions, CardLayoutTemplate layoutTemplate, Dictionary<FormatValueType, DataItemNumericFormat> numericFormats) {
            Card = card;
            ShowSparkline = showSparkline;
            DeltaOptions = deltaOptions;
            SparklineOptions = sparklineOptions;
            LayoutTemplate = layoutTemplate;
            NumericFormats = numericFormats;
        }
    }

    /// <summary>
    /// Carries only the newly chosen layout template.
    /// </summary>
    public class CardsLayoutTempateChangedEventArgs : EventArgs {
        public CardLayoutTemplate LayoutTemplate { get; set; }

        public CardsLayoutTempateChangedEventArgs(CardLayoutTemplate layoutTemplate){
            LayoutTemplate = layoutTemplate;
        }
    }

    /// <summary>
    /// Reports whether the editor line for one card property should be visible.
    /// </summary>
    public class CardPropertyEditorLineChangedEventArgs : EventArgs {
        public bool Visible { get; set; }
        public CardProperties CardProperty { get; set; }
        public CardPropertyEditorLineChangedEventArgs(bool visible, CardProperties cardProperty) {
            Visible = visible;
            CardProperty = cardProperty;
        }
    }
}
