/*
 * Base user control for grid column editors. InitializeCore copies an existing column's width
 * settings and name into protected properties, subclasses edit those values, and Prepare writes
 * them onto a target column. InitializeCore must run before Prepare; otherwise zero widths,
 * default width type and a null name are written. Dispose releases the designer components
 * container.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.DashboardCommon;
using System.Windows.Forms;
using DevExpress.DashboardCommon.ViewModel;

namespace DevExpress.DashboardWin.Native {
    public class GridColumnControlBase : DashboardUserControl {
        IContainer components;
        protected GridColumnDragSection Section { get; set; }
        protected int GroupIndex { get; set; }
        protected GridDashboardItem Grid { get; set; }
        protected GridColumnBase InitialColumn { get; set; }
        protected double FixedWidth { get; set; }
        protected double Weight { get; set; }
        protected GridColumnFixedWidthType WidthType { get; set; }
        protected string ColumnName { get; set; }
        public GridColumnControlBase() {
            InitializeComponent();
        }

        /// <summary>
        /// initialColumn is dereferenced right away, so it must not be null; section, group index
        /// and grid are only stored for subclasses.
        /// </summary>
        protected void InitializeCore(GridColumnDragSection section, int groupIndex, GridDashboardItem grid, GridColumnBase initialColumn) {
            Section = section;
            GroupIndex = groupIndex;
            Grid = grid;
            InitialColumn = initialColumn;
            FixedWidth = initialColumn.FixedWidth;
            WidthType = initialColumn.WidthType;
            Weight = initialColumn.Weight;
            ColumnName = initialColumn.Name;
        }
        /// <summary>
        /// Writes back only the width settings and name; section, group index and grid are not
        /// applied to the column.
        /// </summary>
        protected void Prepare(GridColumnBase column) {
            column.FixedWidth = FixedWidth;
            column.WidthType = WidthType;
            column.Weight = Weight;
            column.Name = ColumnName;
        }
        protected override void Dispose(bool disposing) {
            // components is assigned in InitializeComponent; the null check still guards disposal
            // if it is missing.
            if(disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        void InitializeComponent() {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
