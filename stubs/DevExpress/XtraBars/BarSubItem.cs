// Stand-in for DevExpress.XtraBars.BarSubItem (DevExpress WinForms, not served): an item whose links drop down
// under it.
using System.Collections;
using System.Windows.Forms;

namespace DevExpress.XtraBars {
    public partial class BarSubItem : BarItem {
        public BarSubItem() {
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }

        protected internal override ToolStripItem CreateViewCore(bool inMenu) {
            var button = new ToolStripDropDownButton();
            button.DropDownOpening += (s, e) => {
                foreach (ToolStripItem old in new ArrayList(button.DropDownItems)) old.Dispose();
                button.DropDownItems.Clear();
                foreach (BarItemLink link in ItemLinks) {
                    if (link.BeginGroup && button.DropDownItems.Count > 0) button.DropDownItems.Add(new ToolStripSeparator());
                    button.DropDownItems.Add(link.Item.CreateView(link, false, true));
                }
            };
            button.DropDownItems.Add(new ToolStripSeparator());
            return button;
        }

        protected internal override void OnUserClick(BarItemLink link) {
        }
    }
}
