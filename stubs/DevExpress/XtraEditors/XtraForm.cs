// Stand-in for DevExpress.XtraEditors.XtraForm (DevExpress WinForms, not served): a plain Form.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors {
    public partial class XtraForm : Form {
        public DefaultBoolean AllowFormGlass { get; set; }
    }
}
