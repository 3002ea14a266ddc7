// Stand-in for DevExpress.XtraEditors.XtraForm (DevExpress WinForms, not served): a plain Form.
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors {
    public partial class XtraForm : Form {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public DefaultBoolean AllowFormGlass { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
