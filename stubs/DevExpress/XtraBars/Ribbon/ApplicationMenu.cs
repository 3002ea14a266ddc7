// Stand-in for DevExpress.XtraBars.Ribbon.ApplicationMenu (DevExpress WinForms, not served): the menu under the
// ribbon's application button.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon {
    public partial class ApplicationMenu : PopupMenu {
        public ApplicationMenu(IContainer container) : base(container) { }

        public MenuDrawMode MenuDrawMode { get; set; }
    }
}
