// Stand-in for DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode (DevExpress WinForms, not served).
namespace DevExpress.XtraGrid.Views.Base {
    public enum ShowFilterPanelMode { Default, Never }
}
