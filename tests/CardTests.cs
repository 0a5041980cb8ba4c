using System;
using System.Collections.Generic;
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin;
using DevExpress.DashboardWin.Native;
using Xunit;

namespace Tests {
    public class CardTests {
        /// <summary>
        /// Records the card handed to Initialize and raises the events on demand; raising before
        /// the presenter subscribes throws, since no handler is attached.
        /// </summary>
        class CardOptionsForm : ICardOptionsForm {
            public Card InitializedCard;
            public event EventHandler<CardChangedEventArgs> Change;
            public event EventHandler<CardsLayoutTempateChangedEventArgs> CardsLayoutTemplateChanged;
            public void Initialize(List<Dimension> seriesDimensions, Card card) {
                InitializedCard = card;
            }
            public void RaiseChange(CardChangedEventArgs e) {
                Change(this, e);
            }
            public void RaiseCardsLayoutTemplateChanged(CardLayoutTemplate template) {
                CardsLayoutTemplateChanged(this, new CardsLayoutTempateChangedEventArgs(template));
            }
        }

        [Fact]
        public void PresenterAppliesEachChangeAsAStepThatCanBeUndone() {
            var designer = new DashboardDesigner();
            var item = new CardDashboardItem();
            // Distinct template objects let Assert.Same tell which one each card holds.
            CardLayoutTemplate firstTemplate = new CardLayoutTemplate(), secondTemplate = new CardLayoutTemplate();
            Card first = new Card { LayoutTemplate = firstTemplate }, second = new Card { LayoutTemplate = secondTemplate };
            item.Cards.Add(first);
            item.Cards.Add(second);
            var view = new CardOptionsForm();
            // The presenter edits the second card only.
            new CardOptionsFormPresenter(designer, item, second).Initialize(view);
            Assert.Same(second, view.InitializedCard);

            var delta = new DeltaOptions();
            var sparkline = new SparklineOptions();
            var template = new CardLayoutTemplate();
            var formats = new Dictionary<FormatValueType, DataItemNumericFormat> { { FormatValueType.PercentOfTarget, new DataItemNumericFormat() } };
            view.RaiseChange(new CardChangedEventArgs(second, true, delta, sparkline, template, formats));
            Assert.True(second.ShowSparkline);
            Assert.Same(delta, second.DeltaOptions);
            Assert.Same(sparkline, second.SparklineOptions);
            Assert.Same(template, second.LayoutTemplate);
            Assert.Same(formats, second.NumericFormats);

            var shared = new CardLayoutTemplate();
            // This step reaches every card, not just the edited one.
            view.RaiseCardsLayoutTemplateChanged(shared);
            Assert.Same(shared, first.LayoutTemplate);
            Assert.Same(shared, second.LayoutTemplate);

            // Undoes the layout step: each card gets back what it held just before it, so the
            // second card returns to the template set by the option change, not secondTemplate.
            designer.History.Undo();
            Assert.Same(firstTemplate, first.LayoutTemplate);
            Assert.Same(template, second.LayoutTemplate);
            designer.History.Undo();
            // Undoing the option change restores the second card's earlier values: no sparkline
            // and no delta options.
            Assert.False(second.ShowSparkline);
            Assert.Null(second.DeltaOptions);
            Assert.Same(secondTemplate, second.LayoutTemplate);
        }

        [Fact]
        public void LayoutTemplateTypeItemShowsItsNameAndIsEqualByType() {
            // The enum name is split into words; null shows as Unknown.
            Assert.Equal("Vertically Bulleted", new CardLayoutTemplateTypeItem(CardLayoutTemplateType.VerticallyBulleted).ToString());
            Assert.Equal("Unknown", new CardLayoutTemplateTypeItem(null).ToString());
            // Equal by the type value, null included.
            Assert.Equal(new CardLayoutTemplateTypeItem(null), new CardLayoutTemplateTypeItem(null));
            Assert.NotEqual(new CardLayoutTemplateTypeItem(null), new CardLayoutTemplateTypeItem(CardLayoutTemplateType.Custom));
        }

        [Fact]
        public void RowDataElementLabelsAndDimensionEquality() {
            Assert.Equal("Actual Value", new CardRowDataElementValueType(EditorCardRowDataElementType.ActualValue).ToString());
            Assert.Equal("Dimension Region", new CardRowDataElementValueType(EditorCardRowDataElementType.DimensionValue, 0, "Region").ToString());
            // With no name, the label shows the index counted from 1: index 0 gives [1].
            Assert.Equal("Dimension [1]", new CardEditorDataSource(new CardRowDataElementValueType(EditorCardRowDataElementType.DimensionValue, 0, null)).ToString());
            var byIndex = new CardRowDataElementValueType(EditorCardRowDataElementType.DimensionValue, 1, "Region");
            // Dimension values compare by index and ignore the name.
            Assert.Equal(byIndex, new CardRowDataElementValueType(EditorCardRowDataElementType.DimensionValue, 1, "Country"));
            Assert.NotEqual(byIndex, new CardRowDataElementValueType(EditorCardRowDataElementType.DimensionValue, 2, "Region"));
        }

        [Fact]
        public void ComboBoxItemIsEqualByValue() {
            var item = new ComboBoxItem(5, "five");
            // Equal by value alone; the text is ignored.
            Assert.Equal(item, new ComboBoxItem(5, "5"));
            // Matching hash codes keep equal items together in hashed collections.
            Assert.Equal(item.GetHashCode(), new ComboBoxItem(5, "5").GetHashCode());
            Assert.NotEqual(item, new ComboBoxItem(6, "five"));
            Assert.Equal(new ComboBoxItem(null, "a"), new ComboBoxItem(null, "b"));
        }
    }
}
