// Stand-in for DevExpress.XtraEditors.PopupContainerControl (DevExpress WinForms, not served): the panel a
// PopupContainerEdit shows as its popup; OwnerEdit is the editor showing it.
using System.Windows.Forms;

namespace DevExpress.XtraEditors {
    public partial class PopupContainerControl : Panel {
        public PopupContainerControl() {
            Size = new System.Drawing.Size(200, 100);
        }
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }
}
