// Stand-in for the display-text event arguments of an outside editors/utilities library that
// can't be had here.
using System;

namespace DevExpress.XtraEditors.Controls {
    public class CustomDisplayTextEventArgs : EventArgs {
        readonly object value;
        public object Value { get { return value; } }
        public string DisplayText { get; set; }
        public CustomDisplayTextEventArgs(object value, string displayText) {
            this.value = value;
            DisplayText = displayText;
        }
    }
}
