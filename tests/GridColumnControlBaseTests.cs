/*
 * Checks that a grid column control, set up with one column, carries its name and width settings
 * onto another column. The nested subclass exposes the protected initialize-then-prepare sequence.
 */
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin.Native;
using Xunit;

namespace Tests {
    public class GridColumnControlBaseTests {
        class ColumnControl : GridColumnControlBase {
            public void CarryOver(GridColumnBase initialColumn, GridColumnBase column) {
                // Initialization runs first so the control holds initialColumn before Prepare
                // works on column.
                InitializeCore(new GridColumnDragSection(), 0, new GridDashboardItem(), initialColumn);
                Prepare(column);
            }
        }

        [Fact]
        public void PreparedColumnKeepsWidthSettingsAndName() {
            var initial = new GridColumnBase { Name = "Sales", WidthType = GridColumnFixedWidthType.FixedWidth, FixedWidth = 120, Weight = 2.5 };
            var column = new GridColumnBase();
            // The assertions run after disposal, so the copied values must outlast the control.
            using (var control = new ColumnControl())
                control.CarryOver(initial, column);
            Assert.Equal("Sales", column.Name);
            Assert.Equal(GridColumnFixedWidthType.FixedWidth, column.WidthType);
            Assert.Equal(120, column.FixedWidth);
            Assert.Equal(2.5, column.Weight);
        }
    }
}
