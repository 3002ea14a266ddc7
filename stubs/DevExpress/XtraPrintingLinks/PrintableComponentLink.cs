// Stand-in for DevExpress.XtraPrintingLinks.PrintableComponentLink (DevExpress WinForms, not served):
// a printer is a device, so printing and its preview are plain no-ops.
using System.ComponentModel;

namespace DevExpress.XtraPrintingLinks {
    public partial class PrintableComponentLink {
        public Component Component { get; set; }

        public void PrintDlg() { }
        public void ShowPreview() { }
    }
}
