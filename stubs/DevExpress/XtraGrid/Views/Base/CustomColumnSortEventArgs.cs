// Stand-in for DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs (DevExpress WinForms, not served).
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base {
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    public partial class CustomColumnSortEventArgs : EventArgs {
        /// <summary>
        /// Has no ListSourceRowIndex1, ListSourceRowIndex2 or SortOrder, unlike DevExpress's args.
        /// </summary>
        public CustomColumnSortEventArgs(GridColumn column, object rowObject1, object rowObject2, object value1, object value2) {
            Column = column; RowObject1 = rowObject1; RowObject2 = rowObject2; Value1 = value1; Value2 = value2;
        }
        public GridColumn Column { get; }
        public object RowObject1 { get; }
        public object RowObject2 { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }
}
