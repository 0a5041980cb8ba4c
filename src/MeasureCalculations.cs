/*
 * Declares measure calculation settings: the calculation kinds, rank and difference options, and
 * for each item kind a window definition that says which way a calculation runs. Each definition
 * mode enum belongs to one definition class; gauge, scatter and specific definitions carry no
 * mode, so the type alone tells them apart.
 */
namespace DevExpress.DashboardCommon {
    /// <summary>
    /// The tests expect RunningTotal to map to the CalculateRunningTotal caption.
    /// </summary>
    public enum CalculationType { None, RunningTotal, MovingCalculation, Difference, PercentOfTotal, Rank, Expression }
    public enum RankType { Unique, Competition, Dense, Modified, Percent }
    public enum DifferenceTarget { Previous, Next, First, Last }

    public enum ChartWindowDefinitionMode { Arguments, Series, GrandTotal, Points }
    public enum PieWindowDefinitionMode { Arguments, Series, GrandTotal, Points }
    public enum RangeFilterWindowDefinitionMode { Arguments, Series, GrandTotal, Points }
    /// <summary>
    /// The pivot has eight modes, splitting siblings and totals by rows and columns.
    /// </summary>
    public enum PivotWindowDefinitionMode { ColumnSiblings, RowSiblings, GrandTotal, Siblings, ColumnGrandTotal, RowGrandTotal, RowsInColumn, ColumnsInRow }
    public enum GridWindowDefinitionMode { Rows, Columns, Cells, Total }
    public enum CardWindowDefinitionMode { Cards, Rows, Columns, Total }

    /// <summary>
    /// The direction along which a measure calculation runs; each item kind has its own.
    /// </summary>
    public abstract class MeasureCalculationWindowDefinition {
    }
    /// <summary>
    /// Chart modes match the pie and range filter ones by name but are separate types.
    /// </summary>
    public class ChartWindowDefinition : MeasureCalculationWindowDefinition {
        public ChartWindowDefinitionMode DefinitionMode { get; set; }
    }
    public class PieWindowDefinition : MeasureCalculationWindowDefinition {
        public PieWindowDefinitionMode DefinitionMode { get; set; }
    }
    public class RangeFilterWindowDefinition : MeasureCalculationWindowDefinition {
        public RangeFilterWindowDefinitionMode DefinitionMode { get; set; }
    }
    public class PivotWindowDefinition : MeasureCalculationWindowDefinition {
        public PivotWindowDefinitionMode DefinitionMode { get; set; }
    }
    public class GridWindowDefinition : MeasureCalculationWindowDefinition {
        public GridWindowDefinitionMode DefinitionMode { get; set; }
    }
    public class CardWindowDefinition : MeasureCalculationWindowDefinition {
        public CardWindowDefinitionMode DefinitionMode { get; set; }
    }
    /// <summary>
    /// No mode; the tests expect one caption for the whole gauge definition.
    /// </summary>
    public class GaugeWindowDefinition : MeasureCalculationWindowDefinition {
    }
    public class ScatterWindowDefinition : MeasureCalculationWindowDefinition {
    }
    public class SpecificWindowDefinition : MeasureCalculationWindowDefinition {
    }
}
