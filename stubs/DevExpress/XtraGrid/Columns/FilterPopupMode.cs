// Stand-in for DevExpress.XtraGrid.Columns.FilterPopupMode (DevExpress WinForms, not served).
namespace DevExpress.XtraGrid.Columns {
    public enum FilterPopupMode { Default, CheckedList }
}
