// Stand-in for DevExpress.XtraEditors.XtraMessageBox (DevExpress WinForms, not served): hands on to MessageBox.
using System.Windows.Forms;

namespace DevExpress.XtraEditors {
    public partial class XtraMessageBox {
        public static DialogResult Show(string text) {
            // Shows the plain Windows dialog, not DevExpress's skinned form.
            return MessageBox.Show(text);
        }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
            return MessageBox.Show(text, caption, buttons, icon);
        }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
