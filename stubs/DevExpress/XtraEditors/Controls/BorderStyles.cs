// Stand-in for DevExpress.XtraEditors.Controls.BorderStyles (DevExpress WinForms, not served).
namespace DevExpress.XtraEditors.Controls {
    public enum BorderStyles { Default, UltraFlat }
}
