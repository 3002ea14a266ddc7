// Stand-in for DevExpress.XtraBars.BarSubItem (DevExpress WinForms, not served): an item whose links drop down
// under it.
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars {
    public partial class BarSubItem : BarItem {
        public BarSubItem() {
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }

        protected internal override ToolStripItem CreateViewCore(bool inMenu) {
            var button = new ToolStripDropDownButton();
            button.DropDownOpening += (s, e) => RibbonControl.Fill(button.DropDownItems, ItemLinks, false, true);
            button.DropDownItems.Add(new ToolStripSeparator());
            return button;
        }

        protected internal override void OnUserClick(BarItemLink link) {
        }
    }
}
