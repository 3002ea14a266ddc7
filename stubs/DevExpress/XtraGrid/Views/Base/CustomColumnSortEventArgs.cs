// Stand-in for DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs (DevExpress WinForms, not served).
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base {
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    public partial class CustomColumnSortEventArgs : EventArgs {
        public CustomColumnSortEventArgs(GridColumn column, object rowObject1, object rowObject2, object value1, object value2,
            int listSourceRowIndex1, int listSourceRowIndex2, System.Windows.Forms.SortOrder sortOrder) {
            Column = column; RowObject1 = rowObject1; RowObject2 = rowObject2; Value1 = value1; Value2 = value2;
            ListSourceRowIndex1 = listSourceRowIndex1; ListSourceRowIndex2 = listSourceRowIndex2; SortOrder = sortOrder;
        }
        public GridColumn Column { get; }
        public object RowObject1 { get; }
        public object RowObject2 { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int ListSourceRowIndex1 { get; }
        public int ListSourceRowIndex2 { get; }
        public System.Windows.Forms.SortOrder SortOrder { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }
}
