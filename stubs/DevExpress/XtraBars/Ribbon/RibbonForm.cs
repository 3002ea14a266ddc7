// Stand-in for DevExpress.XtraBars.Ribbon.RibbonForm (DevExpress WinForms, not served): a form that hosts a
// ribbon and dispatches the ribbon items' shortcut keys to them.
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon {
    public partial class RibbonForm : XtraForm {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (Ribbon != null) {
                foreach (BarItem item in Ribbon.Items) {
                    if (item.ItemShortcut != null && item.ItemShortcut.Key == keyData && item.Enabled) {
                        item.OnUserClick(null);
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
