// Stand-in for DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs (DevExpress WinForms, not served).
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base {
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public partial class CellValueChangedEventArgs : EventArgs {
        /// <summary>
        /// Lacks the new Value that DevExpress's version of these args carries.
        /// </summary>
        public CellValueChangedEventArgs(int rowHandle, GridColumn column) {
            RowHandle = rowHandle; Column = column;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }
}
