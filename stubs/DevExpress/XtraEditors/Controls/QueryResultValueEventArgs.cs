// Stand-in for DevExpress.XtraEditors.Controls.QueryResultValueEventArgs (DevExpress WinForms, not served).
using System;

namespace DevExpress.XtraEditors.Controls {
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    public partial class QueryResultValueEventArgs : EventArgs {
        public QueryResultValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
    }
}
