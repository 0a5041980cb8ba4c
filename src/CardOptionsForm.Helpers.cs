/*
 * Display wrappers for the kinds of data element that a card row can show in the editor.
 * CardEditorDataSource holds a CardRowDataElementValueType and forwards its text to it.
 * CardRowDataElementValueType turns each fixed kind into a localized name and treats any kind
 * missing from its switch as a dimension value, labelled by dimension name or by 1-based index.
 * Equality and hashing look at the dimension index only for DimensionValue entries and never at
 * the name, so list lookups match by kind and slot.
 */
using System.Text;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DashboardWin;
using DevExpress.Utils;

namespace DevExpress.DashboardWin.Native {
    /// <summary>
    /// Value can be replaced after construction, and ToString always reads the current Value, so
    /// the displayed text follows that replacement.
    /// </summary>
    public class CardEditorDataSource {
        CardRowDataElementValueType value;
        public CardRowDataElementValueType Value {
            get { return value; }
            set { this.value = value; }
        }
        public CardEditorDataSource(CardRowDataElementValueType value) {
            this.value = value;
        }
        public override string ToString() {
            return Value.ToString();
        }
    }

    public class CardRowDataElementValueType {
        EditorCardRowDataElementType value;
        /// <summary>
        /// Zero-based position of the dimension; the display adds 1 to it, and equality uses it
        /// only for DimensionValue entries.
        /// </summary>
        int dimensionIndex;
        /// <summary>
        /// Optional label used only for display; equality and hashing ignore it.
        /// </summary>
        string dimensionName;
        
        public EditorCardRowDataElementType Value {
            get { return value; }
            set { this.value = value; }
        }
        public int DimensionIndex {
            get { return dimensionIndex; }
        }

        /// <summary>
        /// Leaves the index at 0 and the name null, so a dimension value built this way is shown as
        /// the dimension label followed by "[1]".
        /// </summary>
        public CardRowDataElementValueType(EditorCardRowDataElementType value) {
            this.value = value;
        }
        public CardRowDataElementValueType(EditorCardRowDataElementType value, int dimensionIndex, string dimensionName) : this(value) {
            this.dimensionIndex = dimensionIndex;
            this.dimensionName = dimensionName;
        }
        public override string ToString() {
            switch (value) {
                case EditorCardRowDataElementType.AbsoluteVariation:
                    return DashboardLocalizer.GetString(DashboardStringId.CardRowDataElementValueName_AbsoluteVariation);
                case EditorCardRowDataElementType.ActualValue:
                    return DashboardLocalizer.GetString(DashboardStringId.CardRowDataElementValueName_ActualValue);
                case EditorCardRowDataElementType.CardName:
                    return DashboardLocalizer.GetString(DashboardStringId.CardRowDataElementValueName_CardName);
                case EditorCardRowDataElementType.PercentOfTarget:
                    return DashboardLocalizer.GetString(DashboardStringId.CardRowDataElementValueName_PercentOfTarget);
                case EditorCardRowDataElementType.PercentVariation:
                    return DashboardLocalizer.GetString(DashboardStringId.CardRowDataElementValueName_PercentVariation);
                case EditorCardRowDataElementType.TargetValue:
                    return DashboardLocalizer.GetString(DashboardStringId.CardRowDataElementValueName_TargetValue);
                case EditorCardRowDataElementType.Title:
                    return DashboardLocalizer.GetString(DashboardStringId.CardRowDataElementValueName_Title);
                case EditorCardRowDataElementType.Subtitle:
                    return DashboardLocalizer.GetString(DashboardStringId.CardRowDataElementValueName_Subtitle);
                case EditorCardRowDataElementType.DeltaIndicator:
                    return DashboardLocalizer.GetString(DashboardStringId.CardRowDataElementValueName_DeltaIndicator);
                case EditorCardRowDataElementType.Sparkline:
                    return DashboardLocalizer.GetString(DashboardStringId.CardRowDataElementValueName_Sparkline);
                // DimensionValue and any other kind not listed above fall here and are shown as a
                // dimension.
                default:
                    return GetDimensionValueDisplayText();
            }
        }
        string GetDimensionValueDisplayText() {
            // A non-empty name takes precedence; the index is shown only when the name is null or
            // empty.
            if(!string.IsNullOrEmpty(dimensionName))
                return string.Format("{0} {1}", DashboardLocalizer.GetString(DashboardStringId.CardRowDataElementValueName_Dimension), dimensionName);
            // Converts to 1-based for display, so index 2 is shown as the dimension label followed
            // by "[3]".
            int readableIndex = dimensionIndex + 1;
            return string.Format("{0} [{1}]", DashboardLocalizer.GetString(DashboardStringId.CardRowDataElementValueName_Dimension), readableIndex);
        }
        public override bool Equals(object obj) {
            CardRowDataElementValueType element = obj as CardRowDataElementValueType;
            if(element == null)
                return false;
            // For non-dimension kinds the index plays no part, so two ActualValue entries with
            // different indexes are equal.
            if(element.value != EditorCardRowDataElementType.DimensionValue)
                return element.value == value;
            // Names are not compared, so two dimension entries with the same index but different
            // names are equal.
            return element.value == value && element.dimensionIndex == dimensionIndex;
        }
        public override int GetHashCode() {
            // Non-dimension kinds hash by kind alone, matching Equals, which ignores their index.
            if(value != EditorCardRowDataElementType.DimensionValue)
                return value.GetHashCode();
            // XOR with the index gives different dimension slots different hashes while keeping
            // equal entries equal.
            return value.GetHashCode() ^ dimensionIndex.GetHashCode();
        }
    }
}
