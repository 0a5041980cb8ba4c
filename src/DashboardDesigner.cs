/*
 * Keeps an undo history of designer steps: a step is either applied and recorded, or recorded
 * after being applied elsewhere, and Undo reverts and drops the newest one. The designer creates
 * its one history and is passed back to every step.
 */
using System.Collections.Generic;
using DevExpress.DashboardWin.ServiceModel;

namespace DevExpress.DashboardWin {
    /// <summary>
    /// One step of the designer's history.
    /// </summary>
    public interface IHistoryItem {
        void Redo(DashboardDesigner designer);
        void Undo(DashboardDesigner designer);
    }

    public class DashboardDesignerHistory : IDashboardDesignerHistoryService {
        readonly DashboardDesigner designer;
        /// <summary>
        /// Newest step last; undone steps are discarded, so there is no redo.
        /// </summary>
        readonly List<IHistoryItem> items = new List<IHistoryItem>();
        public DashboardDesignerHistory(DashboardDesigner designer) {
            this.designer = designer;
        }
        public void Add(IHistoryItem item) {
            items.Add(item);
        }
        public void RedoAndAdd(IHistoryItem item) {
            item.Redo(designer);
            Add(item);
        }
        /// <summary>
        /// Undoes the last recorded step and drops it from the history.
        /// </summary>
        public void Undo() {
            // An empty history throws here, since the index is -1.
            IHistoryItem item = items[items.Count - 1];
            items.RemoveAt(items.Count - 1);
            item.Undo(designer);
        }
    }

    public class DashboardDesigner {
        readonly DashboardDesignerHistory history;
        public DashboardDesignerHistory History { get { return history; } }
        public DashboardDesigner() {
            history = new DashboardDesignerHistory(this);
        }
    }
}
