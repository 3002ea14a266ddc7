// Stand-in for DevExpress.XtraGrid.Columns.ColumnFilterInfo (DevExpress WinForms, not served): a
// column's filter as a criteria string.
namespace DevExpress.XtraGrid.Columns {
    public partial class ColumnFilterInfo {
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo();

        public ColumnFilterInfo() : this("") { }
        public ColumnFilterInfo(string filterString) { FilterString = filterString ?? ""; }

        public string FilterString { get; }
    }
}
