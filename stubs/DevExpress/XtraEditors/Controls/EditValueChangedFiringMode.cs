// Stand-in for DevExpress.XtraEditors.Controls.EditValueChangedFiringMode (DevExpress WinForms, not served).
namespace DevExpress.XtraEditors.Controls {
    public enum EditValueChangedFiringMode { Default }
}
