// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo (DevExpress WinForms, not served):
// a painted cell; CellButtonRect is where its master-row expand button goes (empty: none).
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo {
    public partial class GridCellInfo {
        public Rectangle CellButtonRect { get; set; }
    }
}
