// Stand-in for DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs (DevExpress WinForms, not served).
using System;

namespace DevExpress.XtraEditors.Controls {
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    public partial class QueryDisplayTextEventArgs : EventArgs {
        public QueryDisplayTextEventArgs(object editValue, string displayText) {
            EditValue = editValue;
            DisplayText = displayText;
        }
        public object EditValue { get; }
        public string DisplayText { get; set; }
    }
}
