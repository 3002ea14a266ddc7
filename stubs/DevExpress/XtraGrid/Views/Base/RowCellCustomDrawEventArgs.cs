// Stand-in for DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs (DevExpress WinForms, not served).
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base {
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public partial class RowCellCustomDrawEventArgs : EventArgs {
        /// <summary>
        /// Lacks DevExpress's Graphics, Bounds, Appearance and CellValue members.
        /// </summary>
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cell, string displayText) {
            RowHandle = rowHandle; Column = column; Cell = cell; DisplayText = displayText;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Cell { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
    }
}
