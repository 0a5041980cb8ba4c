/*
 * Pairs each quick calculation with its options; the tests show the menu caption chosen from the
 * derived type, UseShortCaption and the options' window definition.
 */
namespace DevExpress.DashboardCommon.Native {
    public class MeasureCalculationOptions {
        /// <summary>
        /// Holds the definition the long caption depends on.
        /// </summary>
        public MeasureCalculationWindowDefinition WDefinition { get; set; }
    }
    /// <summary>
    /// A calculation offered in the quick-calculation menu; the derived type tells which one.
    /// </summary>
    public abstract class QuickMeasureCalculationOptions {
        /// <summary>
        /// When set, the tests expect a generic caption whatever the window definition.
        /// </summary>
        public bool UseShortCaption { get; set; }
        public MeasureCalculationOptions Options { get; set; }
    }
    public class NoneCalculationQuickOptions : QuickMeasureCalculationOptions {
    }
    public class PercentOfTotalQuickOptions : QuickMeasureCalculationOptions {
    }
    public class RunningSummaryQuickOptions : QuickMeasureCalculationOptions {
    }
    public class RankQuickOptions : QuickMeasureCalculationOptions {
    }
    public class DifferenceQuickOptions : QuickMeasureCalculationOptions {
    }
    public class PercentageDifferenceQuickOptions : QuickMeasureCalculationOptions {
    }
}
