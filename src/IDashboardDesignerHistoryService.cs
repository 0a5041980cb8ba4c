namespace DevExpress.DashboardWin.ServiceModel {
    public interface IDashboardDesignerHistoryService {
        /// <summary>
        /// Applies the step, then records it.
        /// </summary>
        void RedoAndAdd(IHistoryItem item);
    }
}
