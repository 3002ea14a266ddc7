// Stand-in for DevExpress.XtraGrid.ColumnSortMode (DevExpress WinForms, not served).
namespace DevExpress.XtraGrid {
    public enum ColumnSortMode { Default, DisplayText, Custom }
}
