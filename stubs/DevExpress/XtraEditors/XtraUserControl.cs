// Stand-in for DevExpress.XtraEditors.XtraUserControl (DevExpress WinForms, not served): a plain UserControl.
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors {
    public partial class XtraUserControl : UserControl {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
