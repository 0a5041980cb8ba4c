/*
 * Checks how calculation options, settings and window definitions map to localization string ids,
 * including the NotSupportedException for values with no mapping, and that every dashboard string
 * id has text.
 */
using System;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardWin.Localization;
using DevExpress.DashboardWin.Native;
using Xunit;

namespace Tests {
    public class CalculationLocalizerTests {
        /// <summary>
        /// Sets the options in place and returns the same object, so each case fits in one
        /// expression.
        /// </summary>
        static QuickMeasureCalculationOptions With(QuickMeasureCalculationOptions opts, bool useShortCaption, MeasureCalculationWindowDefinition definition) {
            opts.UseShortCaption = useShortCaption;
            opts.Options = new MeasureCalculationOptions { WDefinition = definition };
            return opts;
        }

        [Fact]
        public void MenuCaptionIsShortLongOrTheShortCaptionOfTheCalculationAskedFor() {
            var chartSeries = new ChartWindowDefinition { DefinitionMode = ChartWindowDefinitionMode.Series };
            var pivotRowsInColumn = new PivotWindowDefinition { DefinitionMode = PivotWindowDefinitionMode.RowsInColumn };
            // Short caption: the chart series definition is ignored.
            Assert.Equal(DashboardWinStringId.CommandRankCalculation, With(new RankQuickOptions(), true, chartSeries).GetStringId());
            // Long caption on chart series picks the series-specific id.
            Assert.Equal(DashboardWinStringId.CommandChartRunningSummaryAlongSeriesCalculation, With(new RunningSummaryQuickOptions(), false, chartSeries).GetStringId());
            // Pivot rows-in-column has no specific long caption, so the generic one is expected.
            Assert.Equal(DashboardWinStringId.CommandRunningSummaryCalculation, With(new RunningSummaryQuickOptions(), false, pivotRowsInColumn).GetStringId());
        }

        [Fact]
        public void SettingCaptionsAndUnsupportedValues() {
            Assert.Equal(DashboardStringId.CalculateRunningTotal, CalculationType.RunningTotal.GetStringId());
            Assert.Equal(DashboardStringId.RankTypeDenseName, RankType.Dense.GetStringId());
            Assert.Equal(DashboardStringId.DifferenceTargetFirstName, DifferenceTarget.First.GetStringId());
            Assert.Equal(DashboardStringId.PivotWindowDefinitionModeRowsInColumnName, new PivotWindowDefinition { DefinitionMode = PivotWindowDefinitionMode.RowsInColumn }.GetStringId());
            // A mode-less definition maps by its type alone.
            Assert.Equal(DashboardStringId.CalculationGaugeWindowDefinitionModeName, new GaugeWindowDefinition().GetStringId());
            // 99 is outside RankType, so no mapping exists.
            Assert.Throws<NotSupportedException>(() => ((RankType)99).GetStringId());
            // A null definition is refused the same way.
            Assert.Throws<NotSupportedException>(() => ((MeasureCalculationWindowDefinition)null).GetStringId());
        }

        [Fact]
        public void EveryDashboardStringIdHasAText() {
            // Each id's name is the failure message, so a failure names the id lacking text.
            foreach (DashboardStringId id in Enum.GetValues(typeof(DashboardStringId)))
                Assert.False(string.IsNullOrEmpty(DashboardLocalizer.GetString(id)), id.ToString());
        }
    }
}
