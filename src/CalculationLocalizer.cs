/*
 * Turns dashboard calculation settings into localization string ids: quick-measure options become
 * Win command captions, while calculation types, rank types, difference targets and window
 * definitions become common dashboard names. The options overload returns a short caption when
 * UseShortCaption is set. Otherwise it passes the options' window definition to one of five
 * private helpers, which switch first on the definition's concrete type and then on its
 * DefinitionMode. Those helpers and the other public overloads throw NotSupportedException for any
 * type or mode they don't list. Only the options overload catches, so its callers always get an
 * id, while callers of the rest must pass supported values.
 */
using System;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardWin.Localization;
namespace DevExpress.DashboardWin.Native {
	public static class CalculationLocalizer {
		/// <summary>
		/// Any exception raised in the try, including NotSupportedException from a helper, lands in
		/// the catch, and the `is` tests there cannot throw, so this overload always returns an id.
		/// Example: RunningSummaryQuickOptions with UseShortCaption false and a chart definition in
		/// GrandTotal mode makes GetRunningTotalDefinitionCaption hit its default branch and throw;
		/// the catch then returns CommandRunningSummaryCalculation. A null opts fails every test
		/// and ends at CommandPercentOfTotalCalculation.
		/// </summary>
		public static DashboardWinStringId GetStringId(this QuickMeasureCalculationOptions opts) {
			try {
				// None has a single caption: it is returned whatever UseShortCaption says, and
				// Options is never read.
				if (opts is NoneCalculationQuickOptions) return DashboardWinStringId.CommandNoneCalculation;
				// Each calculation below follows one pattern: the short caption is the plain
				// command name, and the long one depends on the window definition and its mode, so
				// the definition is read only when UseShortCaption is false.
				if (opts is PercentOfTotalQuickOptions)
					return (opts.UseShortCaption
						? DashboardWinStringId.CommandPercentOfTotalCalculation
						: GetPercentOfTotalDefinitionCaption(opts.Options.WDefinition));
				// The running-summary helper accepts fewer modes than the percent-of-total one, so
				// the catch is reached more often for this calculation.
				if (opts is RunningSummaryQuickOptions)
					return (opts.UseShortCaption
						? DashboardWinStringId.CommandRunningSummaryCalculation
						: GetRunningTotalDefinitionCaption(opts.Options.WDefinition));
				if (opts is RankQuickOptions)
					return (opts.UseShortCaption
						? DashboardWinStringId.CommandRankCalculation
						: GetRankDefinitionCaption(opts.Options.WDefinition));
				if (opts is DifferenceQuickOptions)
					return (opts.UseShortCaption
						? DashboardWinStringId.CommandDifferenceCalculation
						: GetDifferenceDefinitionCaption(opts.Options.WDefinition));
				// Percentage difference accepts the same modes as difference but returns its own
				// caption ids.
				if (opts is PercentageDifferenceQuickOptions)
					return (opts.UseShortCaption
						? DashboardWinStringId.CommandPercentageDifferenceCalculation
						: GetPercentageDifferenceDefinitionCaption(opts.Options.WDefinition));
				// Reached for an options type that no test above matches, or for null opts; the
				// catch turns this into the percent-of-total caption.
				throw new NotSupportedException();
			} catch {
				// A long caption that cannot be had falls back to the short caption of the
				// calculation asked for; an options type no check matches reads as percent of total.
				if (opts is RunningSummaryQuickOptions) return DashboardWinStringId.CommandRunningSummaryCalculation;
				if (opts is RankQuickOptions) return DashboardWinStringId.CommandRankCalculation;
				if (opts is DifferenceQuickOptions) return DashboardWinStringId.CommandDifferenceCalculation;
				if (opts is PercentageDifferenceQuickOptions) return DashboardWinStringId.CommandPercentageDifferenceCalculation;
				return DashboardWinStringId.CommandPercentOfTotalCalculation;
			}
		}
		/// <summary>
		/// Maps each of the seven listed calculation types to its dashboard name; a value outside
		/// them, such as an integer cast to the enum, throws, and nothing here catches it.
		/// </summary>
		public static DashboardStringId GetStringId(this CalculationType type) {
			switch (type) {
				case CalculationType.None:
					return DashboardStringId.CalculateNone;
				case CalculationType.RunningTotal:
					return DashboardStringId.CalculateRunningTotal;
				case CalculationType.MovingCalculation:
					return DashboardStringId.CalculateMovingCalculation;
				case CalculationType.Difference:
					return DashboardStringId.CalculateDifference;
				case CalculationType.PercentOfTotal:
					return DashboardStringId.CalculatePercentOfTotal;
				case CalculationType.Rank:
					return DashboardStringId.CalculateRank;
				case CalculationType.Expression:
					return DashboardStringId.CalculateExpression;
				default:
					throw new NotSupportedException();
			}
		}
		/// <summary>
		/// Five rank types map to one name each; any other value throws NotSupportedException.
		/// </summary>
		public static DashboardStringId GetStringId(this RankType rankType) {
			switch (rankType) {
				case RankType.Unique:
					return DashboardStringId.RankTypeUniqueName;
				case RankType.Competition:
					return DashboardStringId.RankTypeCompetitionName;
				case RankType.Dense:
					return DashboardStringId.RankTypeDenseName;
				case RankType.Modified:
					return DashboardStringId.RankTypeModifiedName;
				case RankType.Percent:
					return DashboardStringId.RankTypePercentName;
				default:
					throw new NotSupportedException();
			}
		}
		/// <summary>
		/// Four difference targets map to names; any other value throws.
		/// </summary>
		public static DashboardStringId GetStringId(this DifferenceTarget target) {
			switch (target) {
				case DifferenceTarget.Previous:
					return DashboardStringId.DifferenceTargetPreviousName;
				case DifferenceTarget.Next:
					return DashboardStringId.DifferenceTargetNextName;
				case DifferenceTarget.First:
					return DashboardStringId.DifferenceTargetFirstName;
				case DifferenceTarget.Last:
					return DashboardStringId.DifferenceTargetLastName;
				default:
					throw new NotSupportedException();
			}
		}
		/// <summary>
		/// Tries the concrete definition types in a fixed order (chart, pie, range filter, pivot,
		/// grid, card, then gauge, scatter, specific), and the first match decides the result.
		/// Unlike the caption helpers, every listed mode gets a name of its own: chart GrandTotal
		/// and Points give two ids here but share one percent-of-total caption. A null definition
		/// fails every as and is test and reaches the final throw.
		/// </summary>
		public static DashboardStringId GetStringId(this MeasureCalculationWindowDefinition definition) {
			// `as` yields null rather than throwing for another type, which lets each block be
			// skipped in turn.
			ChartWindowDefinition chartDefinition = definition as ChartWindowDefinition;
			if (chartDefinition != null) {
				// A chart definition is settled here: a mode outside these four throws rather than
				// falling through to the later type tests.
				switch (chartDefinition.DefinitionMode) {
					case ChartWindowDefinitionMode.Arguments:
						return DashboardStringId.ChartWindowDefinitionModeArgumentsName;
					case ChartWindowDefinitionMode.GrandTotal:
						return DashboardStringId.ChartWindowDefinitionModeGrandTotalName;
					case ChartWindowDefinitionMode.Points:
						return DashboardStringId.ChartWindowDefinitionModePointsName;
					case ChartWindowDefinitionMode.Series:
						return DashboardStringId.ChartWindowDefinitionModeSeriesName;
					default:
						throw new NotSupportedException();
				}
			}
			PieWindowDefinition pieDefinition = definition as PieWindowDefinition;
			if (pieDefinition != null) {
				switch (pieDefinition.DefinitionMode) {
					case PieWindowDefinitionMode.Arguments:
						return DashboardStringId.PieWindowDefinitionModeArgumentsName;
					case PieWindowDefinitionMode.Series:
						return DashboardStringId.PieWindowDefinitionModeSeriesName;
					case PieWindowDefinitionMode.GrandTotal:
						return DashboardStringId.PieWindowDefinitionModeGrandTotalName;
					case PieWindowDefinitionMode.Points:
						return DashboardStringId.PieWindowDefinitionModePointsName;
					default:
						throw new NotSupportedException();
				}
			}
			RangeFilterWindowDefinition rangeFilterDefinition = definition as RangeFilterWindowDefinition;
			if (rangeFilterDefinition != null) {
				switch (rangeFilterDefinition.DefinitionMode) {
					case RangeFilterWindowDefinitionMode.Arguments:
						return DashboardStringId.RangeFilterWindowDefinitionModeArgumentsName;
					case RangeFilterWindowDefinitionMode.Series:
						return DashboardStringId.RangeFilterWindowDefinitionModeSeriesName;
					case RangeFilterWindowDefinitionMode.GrandTotal:
						return DashboardStringId.RangeFilterWindowDefinitionModeGrandTotalName;
					case RangeFilterWindowDefinitionMode.Points:
						return DashboardStringId.RangeFilterWindowDefinitionModePointsName;
					default:
						throw new NotSupportedException();
				}
			}
			PivotWindowDefinition pivotDefinition = definition as PivotWindowDefinition;
			if (pivotDefinition != null) {
				// Every one of the eight pivot modes listed here has a name, although the caption
				// helpers accept only some of them.
				switch (pivotDefinition.DefinitionMode) {
					case PivotWindowDefinitionMode.ColumnGrandTotal:
						return DashboardStringId.PivotWindowDefinitionModeColumnGrandTotalName;
					case PivotWindowDefinitionMode.ColumnSiblings:
						return DashboardStringId.PivotWindowDefinitionModeColumnSiblingsName;
					case PivotWindowDefinitionMode.GrandTotal:
						return DashboardStringId.PivotWindowDefinitionModeGrandTotalName;
					case PivotWindowDefinitionMode.RowGrandTotal:
						return DashboardStringId.PivotWindowDefinitionModeRowGrandTotalName;
					case PivotWindowDefinitionMode.RowSiblings:
						return DashboardStringId.PivotWindowDefinitionModeRowSiblingsName;
					case PivotWindowDefinitionMode.RowsInColumn:
						return DashboardStringId.PivotWindowDefinitionModeRowsInColumnName;
					case PivotWindowDefinitionMode.Siblings:
						return DashboardStringId.PivotWindowDefinitionModeSiblingsName;
					case PivotWindowDefinitionMode.ColumnsInRow:
						return DashboardStringId.PivotWindowDefinitionModeColumnsInRowName;
					default:
						throw new NotSupportedException();
				}
			}
			// Grid and card definitions have names here but no long caption in any helper below,
			// so the options overload always gives the short caption for them.
			GridWindowDefinition gridDefinition = definition as GridWindowDefinition;
			if (gridDefinition != null) {
				switch (gridDefinition.DefinitionMode) {
					case GridWindowDefinitionMode.Cells:
						return DashboardStringId.GridWindowDefinitionModeCellsName;
					case GridWindowDefinitionMode.Columns:
						return DashboardStringId.GridWindowDefinitionModeColumnsName;
					case GridWindowDefinitionMode.Rows:
						return DashboardStringId.GridWindowDefinitionModeRowsName;
					case GridWindowDefinitionMode.Total:
						return DashboardStringId.GridWindowDefinitionModeTotalName;
					default:
						throw new NotSupportedException();
				}
			}
			CardWindowDefinition cardDefinition = definition as CardWindowDefinition;
			if (cardDefinition != null) {
				switch (cardDefinition.DefinitionMode) {
					case CardWindowDefinitionMode.Cards:
						return DashboardStringId.CardWindowDefinitionModeCardsName;
					case CardWindowDefinitionMode.Columns:
						return DashboardStringId.CardWindowDefinitionModeColumnsName;
					case CardWindowDefinitionMode.Rows:
						return DashboardStringId.CardWindowDefinitionModeRowsName;
					case CardWindowDefinitionMode.Total:
						return DashboardStringId.CardWindowDefinitionModeTotalName;
					default:
						throw new NotSupportedException();
				}
			}
			// Gauge, scatter and specific definitions have a single name each, so their mode is
			// not read.
			if (definition is GaugeWindowDefinition) return DashboardStringId.CalculationGaugeWindowDefinitionModeName;
			if (definition is ScatterWindowDefinition) return DashboardStringId.CalculationScatterWindowDefinitionModeName;
			if (definition is SpecificWindowDefinition) return DashboardStringId.CalculationSpecificWindowDefinitionModeName;
			// Any other definition type ends here.
			throw new NotSupportedException();
		}
		/// <summary>
		/// Builds the long percent-of-total caption. For chart, pie and range filter, Arguments
		/// gives the argument-total caption, Series gives the series-total one, and GrandTotal and
		/// Points share the grand-total one. For pivot, ColumnSiblings gives the column-grand-total
		/// caption, RowSiblings the row-grand-total one, and GrandTotal and Siblings the
		/// grand-total one; the other pivot modes throw. Grid, card and other definitions reach the
		/// final throw, so GetStringId shows the short caption for them.
		/// </summary>
		static DashboardWinStringId GetPercentOfTotalDefinitionCaption(MeasureCalculationWindowDefinition definition) {
			ChartWindowDefinition chartDefinition = definition as ChartWindowDefinition;
			if (chartDefinition != null) {
				switch (chartDefinition.DefinitionMode) {
					case ChartWindowDefinitionMode.Arguments:
						return DashboardWinStringId.CommandChartPercentOfArgumentTotalCalculation;
					case ChartWindowDefinitionMode.Series:
						return DashboardWinStringId.CommandChartPercentOfSeriesTotalCalculation;
					case ChartWindowDefinitionMode.GrandTotal:
					case ChartWindowDefinitionMode.Points:
						return DashboardWinStringId.CommandChartPercentOfGrandTotalCalculation;
					default:
						throw new NotSupportedException();
				}
			}
			// Pie follows the chart mapping mode for mode, with pie-specific caption ids.
			PieWindowDefinition pieDefinition = definition as PieWindowDefinition;
			if (pieDefinition != null) {
				switch (pieDefinition.DefinitionMode) {
					case PieWindowDefinitionMode.Arguments:
						return DashboardWinStringId.CommandPiePercentOfArgumentTotalCalculation;
					case PieWindowDefinitionMode.Series:
						return DashboardWinStringId.CommandPiePercentOfSeriesTotalCalculation;
					case PieWindowDefinitionMode.GrandTotal:
					case PieWindowDefinitionMode.Points:
						return DashboardWinStringId.CommandPiePercentOfGrandTotalCalculation;
					default:
						throw new NotSupportedException();
				}
			}
			RangeFilterWindowDefinition rangeFilterDefinition = definition as RangeFilterWindowDefinition;
			if (rangeFilterDefinition != null) {
				switch (rangeFilterDefinition.DefinitionMode) {
					case RangeFilterWindowDefinitionMode.Arguments:
						return DashboardWinStringId.CommandRangeFilterPercentOfArgumentTotalCalculation;
					case RangeFilterWindowDefinitionMode.Series:
						return DashboardWinStringId.CommandRangeFilterPercentOfSeriesTotalCalculation;
					case RangeFilterWindowDefinitionMode.GrandTotal:
					case RangeFilterWindowDefinitionMode.Points:
						return DashboardWinStringId.CommandRangeFilterPercentOfGrandTotalCalculation;
					default:
						throw new NotSupportedException();
				}
			}
			PivotWindowDefinition pivotDefinition = definition as PivotWindowDefinition;
			if (pivotDefinition != null) {
				switch (pivotDefinition.DefinitionMode) {
					// ColumnSiblings returns the column-grand-total caption and RowSiblings the
					// row-grand-total one; the ColumnGrandTotal and RowGrandTotal modes themselves
					// fall to the default branch and throw.
					case PivotWindowDefinitionMode.ColumnSiblings:
						return DashboardWinStringId.CommandPivotPercentOfColumnGrandTotalCalculation;
					case PivotWindowDefinitionMode.RowSiblings:
						return DashboardWinStringId.CommandPivotPercentOfRowGrandTotalCalculation;
					case PivotWindowDefinitionMode.GrandTotal:
					case PivotWindowDefinitionMode.Siblings:
						return DashboardWinStringId.CommandPivotPercentOfGrandTotalCalculation;
					default:
						throw new NotSupportedException();
				}
			}
			// Reached by grid, card, gauge, scatter, specific or null definitions.
			throw new NotSupportedException();
		}
		/// <summary>
		/// Builds the long running-summary caption and accepts only two modes per definition type:
		/// Arguments and Series for chart, pie and range filter, and ColumnSiblings and RowSiblings
		/// for pivot. Every other mode or type throws, so a pie definition in Points mode, for
		/// example, makes GetStringId fall back to CommandRunningSummaryCalculation.
		/// </summary>
		static DashboardWinStringId GetRunningTotalDefinitionCaption(MeasureCalculationWindowDefinition definition) {
			ChartWindowDefinition chartDefinition = definition as ChartWindowDefinition;
			if (chartDefinition != null) {
				switch (chartDefinition.DefinitionMode) {
					case ChartWindowDefinitionMode.Arguments:
						return DashboardWinStringId.CommandChartRunningSummaryAlongArgumentsCalculation;
					case ChartWindowDefinitionMode.Series:
						return DashboardWinStringId.CommandChartRunningSummaryAlongSeriesCalculation;
					default:
						throw new NotSupportedException();
				}
			}
			PieWindowDefinition pieDefinition = definition as PieWindowDefinition;
			if (pieDefinition != null) {
				switch (pieDefinition.DefinitionMode) {
					case PieWindowDefinitionMode.Arguments:
						return DashboardWinStringId.CommandPieRunningSummaryAlongArgumentsCalculation;
					case PieWindowDefinitionMode.Series:
						return DashboardWinStringId.CommandPieRunningSummaryAlongSeriesCalculation;
					default:
						throw new NotSupportedException();
				}
			}
			RangeFilterWindowDefinition rangeFilterDefinition = definition as RangeFilterWindowDefinition;
			if (rangeFilterDefinition != null) {
				switch (rangeFilterDefinition.DefinitionMode) {
					case RangeFilterWindowDefinitionMode.Arguments:
						return DashboardWinStringId.CommandRangeFilterRunningSummaryAlongArgumentCalculation;
					case RangeFilterWindowDefinitionMode.Series:
						return DashboardWinStringId.CommandRangeFilterRunningSummaryAlongSeriesCalculation;
					default:
						throw new NotSupportedException();
				}
			}
			// For pivot, ColumnSiblings runs along columns and RowSiblings along rows; Siblings
			// and GrandTotal throw.
			PivotWindowDefinition pivotDefinition = definition as PivotWindowDefinition;
			if (pivotDefinition != null) {
				switch (pivotDefinition.DefinitionMode) {
					case PivotWindowDefinitionMode.ColumnSiblings:
						return DashboardWinStringId.CommandPivotRunningSummaryAlongColumnsCalculation;
					case PivotWindowDefinitionMode.RowSiblings:
						return DashboardWinStringId.CommandPivotRunningSummaryAlongRowsCalculation;
					default:
						throw new NotSupportedException();
				}
			}
			throw new NotSupportedException();
		}
		/// <summary>
		/// Builds the long rank caption. It accepts the same modes as the percent-of-total helper,
		/// but GrandTotal and Points map to an along-points caption for chart, pie and range
		/// filter, and pivot GrandTotal and Siblings map to an along-cells caption. Other modes and
		/// types throw.
		/// </summary>
		static DashboardWinStringId GetRankDefinitionCaption(MeasureCalculationWindowDefinition definition) {
			ChartWindowDefinition chartDefinition = definition as ChartWindowDefinition;
			if (chartDefinition != null) {
				switch (chartDefinition.DefinitionMode) {
					case ChartWindowDefinitionMode.Arguments:
						return DashboardWinStringId.CommandChartRankAlongArgumentsCalculation;
					case ChartWindowDefinitionMode.Series:
						return DashboardWinStringId.CommandChartRankAlongSeriesCalculation;
					// Points is listed before GrandTotal here, unlike in the pie and range filter
					// switches; the order of the stacked case labels does not change the result.
					case ChartWindowDefinitionMode.Points:
					case ChartWindowDefinitionMode.GrandTotal:
						return DashboardWinStringId.CommandChartRankAlongPointsCalculation;
					default:
						throw new NotSupportedException();
				}
			}
			PieWindowDefinition pieDefinition = definition as PieWindowDefinition;
			if (pieDefinition != null) {
				switch (pieDefinition.DefinitionMode) {
					case PieWindowDefinitionMode.Arguments:
						return DashboardWinStringId.CommandPieRankAlongArgumentsCalculation;
					case PieWindowDefinitionMode.Series:
						return DashboardWinStringId.CommandPieRankAlongSeriesCalculation;
					case PieWindowDefinitionMode.GrandTotal:
					case PieWindowDefinitionMode.Points:
						return DashboardWinStringId.CommandPieRankAlongPointsCalculation;
					default:
						throw new NotSupportedException();
				}
			}
			RangeFilterWindowDefinition rangeFilterDefinition = definition as RangeFilterWindowDefinition;
			if (rangeFilterDefinition != null) {
				switch (rangeFilterDefinition.DefinitionMode) {
					case RangeFilterWindowDefinitionMode.Arguments:
						return DashboardWinStringId.CommandRangeFilterRankAlongArgumentCalculation;
					case RangeFilterWindowDefinitionMode.Series:
						return DashboardWinStringId.CommandRangeFilterRankAlongSeriesCalculation;
					case RangeFilterWindowDefinitionMode.GrandTotal:
					case RangeFilterWindowDefinitionMode.Points:
						return DashboardWinStringId.CommandRangeFilterRankAlongPointsCalculation;
					default:
						throw new NotSupportedException();
				}
			}
			PivotWindowDefinition pivotDefinition = definition as PivotWindowDefinition;
			if (pivotDefinition != null) {
				switch (pivotDefinition.DefinitionMode) {
					case PivotWindowDefinitionMode.ColumnSiblings:
						return DashboardWinStringId.CommandPivotRankAlongColumnsCalculation;
					case PivotWindowDefinitionMode.RowSiblings:
						return DashboardWinStringId.CommandPivotRankAlongRowsCalculation;
					case PivotWindowDefinitionMode.GrandTotal:
					case PivotWindowDefinitionMode.Siblings:
						return DashboardWinStringId.CommandPivotRankAlongCellsCalculation;
					default:
						throw new NotSupportedException();
				}
			}
			throw new NotSupportedException();
		}
		/// <summary>
		/// Builds the long difference caption. It accepts exactly the modes the running-summary
		/// helper does, and everything else throws, which leads GetStringId to the short
		/// CommandDifferenceCalculation.
		/// </summary>
		static DashboardWinStringId GetDifferenceDefinitionCaption(MeasureCalculationWindowDefinition definition) {
			ChartWindowDefinition chartDefinition = definition as ChartWindowDefinition;
			if (chartDefinition != null) {
				switch (chartDefinition.DefinitionMode) {
					case ChartWindowDefinitionMode.Arguments:
						return DashboardWinStringId.CommandChartDifferenceAlongArgumentsCalculation;
					case ChartWindowDefinitionMode.Series:
						return DashboardWinStringId.CommandChartDifferenceAlongSeriesCalculation;
					default:
						throw new NotSupportedException();
				}
			}
			PieWindowDefinition pieDefinition = definition as PieWindowDefinition;
			if (pieDefinition != null) {
				switch (pieDefinition.DefinitionMode) {
					case PieWindowDefinitionMode.Arguments:
						return DashboardWinStringId.CommandPieDifferenceAlongArgumentsCalculation;
					case PieWindowDefinitionMode.Series:
						return DashboardWinStringId.CommandPieDifferenceAlongSeriesCalculation;
					default:
						throw new NotSupportedException();
				}
			}
			RangeFilterWindowDefinition rangeFilterDefinition = definition as RangeFilterWindowDefinition;
			if (rangeFilterDefinition != null) {
				switch (rangeFilterDefinition.DefinitionMode) {
					case RangeFilterWindowDefinitionMode.Arguments:
						return DashboardWinStringId.CommandRangeFilterDifferenceAlongArgumentCalculation;
					case RangeFilterWindowDefinitionMode.Series:
						return DashboardWinStringId.CommandRangeFilterDifferenceAlongSeriesCalculation;
					default:
						throw new NotSupportedException();
				}
			}
			PivotWindowDefinition pivotDefinition = definition as PivotWindowDefinition;
			if (pivotDefinition != null) {
				switch (pivotDefinition.DefinitionMode) {
					case PivotWindowDefinitionMode.ColumnSiblings:
						return DashboardWinStringId.CommandPivotDifferenceAlongColumnsCalculation;
					case PivotWindowDefinitionMode.RowSiblings:
						return DashboardWinStringId.CommandPivotDifferenceAlongRowsCalculation;
					default:
						throw new NotSupportedException();
				}
			}
			throw new NotSupportedException();
		}
		/// <summary>
		/// Builds the long percentage-difference caption with the same accepted modes as the
		/// difference helper; pivot Siblings, for example, throws here, so GetStringId returns
		/// CommandPercentageDifferenceCalculation.
		/// </summary>
		static DashboardWinStringId GetPercentageDifferenceDefinitionCaption(MeasureCalculationWindowDefinition definition) {
			ChartWindowDefinition chartDefinition = definition as ChartWindowDefinition;
			if (chartDefinition != null) {
				switch (chartDefinition.DefinitionMode) {
					case ChartWindowDefinitionMode.Arguments:
						return DashboardWinStringId.CommandChartPercentageDifferenceAlongArgumentsCalculation;
					case ChartWindowDefinitionMode.Series:
						return DashboardWinStringId.CommandChartPercentageDifferenceAlongSeriesCalculation;
					default:
						throw new NotSupportedException();
				}
			}
			PieWindowDefinition pieDefinition = definition as PieWindowDefinition;
			if (pieDefinition != null) {
				switch (pieDefinition.DefinitionMode) {
					case PieWindowDefinitionMode.Arguments:
						return DashboardWinStringId.CommandPiePercentageDifferenceAlongArgumentsCalculation;
					case PieWindowDefinitionMode.Series:
						return DashboardWinStringId.CommandPiePercentageDifferenceAlongSeriesCalculation;
					default:
						throw new NotSupportedException();
				}
			}
			RangeFilterWindowDefinition rangeFilterDefinition = definition as RangeFilterWindowDefinition;
			if (rangeFilterDefinition != null) {
				switch (rangeFilterDefinition.DefinitionMode) {
					case RangeFilterWindowDefinitionMode.Arguments:
						return DashboardWinStringId.CommandRangeFilterPercentageDifferenceAlongArgumentCalculation;
					case RangeFilterWindowDefinitionMode.Series:
						return DashboardWinStringId.CommandRangeFilterPercentageDifferenceAlongSeriesCalculation;
					default:
						throw new NotSupportedException();
				}
			}
			PivotWindowDefinition pivotDefinition = definition as PivotWindowDefinition;
			if (pivotDefinition != null) {
				switch (pivotDefinition.DefinitionMode) {
					case PivotWindowDefinitionMode.ColumnSiblings:
						return DashboardWinStringId.CommandPivotPercentageDifferenceAlongColumnsCalculation;
					case PivotWindowDefinitionMode.RowSiblings:
						return DashboardWinStringId.CommandPivotPercentageDifferenceAlongRowsCalculation;
					default:
						throw new NotSupportedException();
				}
			}
			throw new NotSupportedException();
		}
	}
}
