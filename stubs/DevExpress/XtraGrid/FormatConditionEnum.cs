// Stand-in for DevExpress.XtraGrid.FormatConditionEnum (DevExpress WinForms, not served).
namespace DevExpress.XtraGrid {
    public enum FormatConditionEnum { None, Equal, Expression }
}
