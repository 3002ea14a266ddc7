// Stand-in for DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs (DevExpress WinForms, not served).
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid {
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public partial class RowCellClickEventArgs : MouseEventArgs {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) {
            RowHandle = rowHandle; Column = column;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public bool Handled { get; set; }
    }
}
