/*
 * Pairs a value with the text a combo box shows for it: ToString returns that text, while equality
 * and hashing go by the value alone.
 */
using System;
namespace DevExpress.DashboardWin.Native {
	public class ComboBoxItem : ComboBoxItem<object> {
		public ComboBoxItem(object value, string displayText) : base(value, displayText) { }
	}
	public class ComboBoxItem<T> {
		readonly T value;
		readonly string displayText;
		public ComboBoxItem(T value, string displayText) {
			this.value = value;
			this.displayText = displayText;
		}
		public T Value { get { return value; } }
		public override int GetHashCode() {
			return value == null ? 0 : value.GetHashCode();
		}
		public override bool Equals(object obj) {
			ComboBoxItem<T> item = obj as ComboBoxItem<T>;
			// Items with different text but equal values compare equal, and two null values are
			// equal.
			return item == null ? false : (value == null ? item.Value == null : value.Equals(item.value));
		}
		public override string ToString() {
			return displayText;
		}
	}
}
