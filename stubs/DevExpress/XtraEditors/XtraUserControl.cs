// Stand-in for DevExpress.XtraEditors.XtraUserControl (DevExpress WinForms, not served): a plain UserControl.
using System.Windows.Forms;

namespace DevExpress.XtraEditors {
    public partial class XtraUserControl : UserControl {
    }
}
