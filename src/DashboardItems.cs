/*
 * Declares the dashboard item model the designer edits: card settings and their formats,
 * dimensions with a date-time group level, range filters holding date-time periods, and grid
 * column widths. Lists are created once and exposed by reference, so presenters and history steps
 * change them in place.
 */
using System.Collections.Generic;

namespace DevExpress.DashboardCommon {
    public enum CardLayoutTemplateType { Custom, HorizontallyBulleted, HorizontallyHighlighted, VerticallyBulleted, VerticallyHighlighted }
    public enum EditorCardRowDataElementType {
        ActualValue, TargetValue, AbsoluteVariation, PercentVariation, PercentOfTarget,
        CardName, Title, Subtitle, DeltaIndicator, Sparkline, DimensionValue
    }
    public enum FormatValueType { ActualValue, TargetValue, AbsoluteVariation, PercentVariation, PercentOfTarget }
    public enum CardProperties { }

    public class DeltaOptions { }
    public class SparklineOptions { }
    public class CardLayoutTemplate { }
    public class DataItemNumericFormat { }

    public class Dimension {
        public DateTimeGroupInterval DateTimeGroupInterval { get; set; }
        /// <summary>
        /// Returns the stored level unchanged.
        /// </summary>
        public DateTimeGroupInterval GetActualDateTimeGroupInterval() {
            return DateTimeGroupInterval;
        }
    }

    public class Card {
        public bool ShowSparkline { get; set; }
        public DeltaOptions DeltaOptions { get; set; }
        public SparklineOptions SparklineOptions { get; set; }
        public CardLayoutTemplate LayoutTemplate { get; set; }
        /// <summary>
        /// Keyed by which card value the format applies to.
        /// </summary>
        public Dictionary<FormatValueType, DataItemNumericFormat> NumericFormats { get; set; }
    }

    public class CardDashboardItem {
        /// <summary>
        /// The same list instances live as long as the item; history steps restore card settings by
        /// position in Cards.
        /// </summary>
        readonly List<Dimension> seriesDimensions = new List<Dimension>();
        readonly List<Card> cards = new List<Card>();
        public List<Dimension> SeriesDimensions { get { return seriesDimensions; } }
        public List<Card> Cards { get { return cards; } }
    }

    public interface ISupportDateTimePeriods {
        Dimension Argument { get; }
        /// <summary>
        /// History steps for periods read and change this list directly.
        /// </summary>
        List<DateTimePeriod> DateTimePeriods { get; }
    }

    public class RangeFilterDashboardItem : ISupportDateTimePeriods {
        /// <summary>
        /// Kept in order; an edit replaces a period at its current position.
        /// </summary>
        readonly List<DateTimePeriod> dateTimePeriods = new List<DateTimePeriod>();
        public Dimension Argument { get; set; }
        public List<DateTimePeriod> DateTimePeriods { get { return dateTimePeriods; } }
    }

    public enum GridColumnFixedWidthType { Weight, FitToContent, FixedWidth }

    public class GridColumnBase {
        public string Name { get; set; }
        public GridColumnFixedWidthType WidthType { get; set; }
        public double FixedWidth { get; set; }
        public double Weight { get; set; }
    }

    public class GridDashboardItem { }
}
