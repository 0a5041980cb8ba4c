/*
 * Wraps a nullable card layout template type so it can be shown as a list item. ToString gives a
 * localized name, and Equals and GetHashCode compare only the wrapped value, so two items holding
 * the same type, or both holding null, are treated as the same entry.
 */
using System;
using DevExpress.Utils;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DashboardWin;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardWin.Native
{
    public class CardLayoutTemplateTypeItem
    {
        readonly CardLayoutTemplateType? type;
        public CardLayoutTemplateType? Type { get { return type; } }
        public CardLayoutTemplateTypeItem(CardLayoutTemplateType? type)
        {
            this.type = type;
        }
        public override string ToString()
        {
            // A null type has no matching template, so it is shown with the localized "unknown"
            // text instead of going through the switch.
            if (!type.HasValue)
                return DashboardLocalizer.GetString(DashboardStringId.CardLayoutTemplateType_Unknown);
            else
                switch (type.Value)
                {
                    case CardLayoutTemplateType.Custom:
                        return DashboardLocalizer.GetString(DashboardStringId.CardLayoutTemplateType_Custom);
                    case CardLayoutTemplateType.HorizontallyBulleted:
                        return DashboardLocalizer.GetString(DashboardStringId.CardLayoutTemplateType_HorizontallyBulleted);
                    case CardLayoutTemplateType.HorizontallyHighlighted:
                        return DashboardLocalizer.GetString(DashboardStringId.CardLayoutTemplateType_HorizontallyHighlighted);
                    case CardLayoutTemplateType.VerticallyBulleted:
                        return DashboardLocalizer.GetString(DashboardStringId.CardLayoutTemplateType_VerticallyBulleted);
                    case CardLayoutTemplateType.VerticallyHighlighted:
                        return DashboardLocalizer.GetString(DashboardStringId.CardLayoutTemplateType_VerticallyHighlighted);
                }
            // Reached only by an enum value that has no case above, which is then shown as an
            // empty string.
            return string.Empty;
        }
        public override bool Equals(object obj)
        {
            var that = obj as CardLayoutTemplateTypeItem;
            // Nullable equality applies here: two null types are equal, and a null type never
            // equals a type with a value.
            return that != null && that.type == type;
        }
        public override int GetHashCode()
        {
            // A null nullable hashes to 0, so two null items get equal hashes, as Equals needs.
            return type.GetHashCode();
        }
    }
}
