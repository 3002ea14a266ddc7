// Stand-in for DevExpress.XtraEditors.Controls.TextEditStyles (DevExpress WinForms, not served).
namespace DevExpress.XtraEditors.Controls {
    public enum TextEditStyles { Standard }
}
