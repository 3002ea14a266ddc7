// Stand-in for DevExpress.XtraPrintingLinks.PrintableComponentLink (DevExpress WinForms, not served):
// a printer is a device, so printing is a plain no-op.
namespace DevExpress.XtraPrintingLinks {
    public partial class PrintableComponentLink {
        public void PrintDlg() { }
    }
}
