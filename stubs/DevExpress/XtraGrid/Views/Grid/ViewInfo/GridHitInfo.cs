// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo (DevExpress WinForms, not served):
// what lies under a point of a grid view.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo {
    public partial class GridHitInfo {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InColumnPanel { get; internal set; }
        public bool InGroupPanel { get; internal set; }
    }
}
