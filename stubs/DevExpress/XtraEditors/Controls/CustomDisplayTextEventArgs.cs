// Stand-in for DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs (DevExpress WinForms, not served).
using System;

namespace DevExpress.XtraEditors.Controls {
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public partial class CustomDisplayTextEventArgs : EventArgs {
        public CustomDisplayTextEventArgs(object value, string displayText) {
            Value = value;
            DisplayText = displayText;
        }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
}
