// Stand-in for DevExpress.XtraBars.BarShortcut (DevExpress WinForms, not served): the key combination that
// clicks an item (the ribbon form dispatches it).
using System.Windows.Forms;

namespace DevExpress.XtraBars {
    public partial class BarShortcut {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }
}
