// Stand-in for DevExpress.XtraLayout.LayoutControlItem (DevExpress WinForms, not served): the item holding a control.
using System.Windows.Forms;

namespace DevExpress.XtraLayout {
    public partial class LayoutControlItem : BaseLayoutItem {
        public Control Control { get; set; }
    }
}
