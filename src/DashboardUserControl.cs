/*
 * Declares an empty WinForms user control and an empty drag-section class.
 */
using System.Windows.Forms;

namespace DevExpress.DashboardWin.Native {
    public class DashboardUserControl : UserControl {
    }
    public class GridColumnDragSection {
    }
}
