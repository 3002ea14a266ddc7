// Stand-in for DevExpress.XtraNavBar.NavBarItemCollection (DevExpress WinForms, not served): the control's items;
// removing an item removes its links from every group.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraNavBar {
    public partial class NavBarItemCollection : Collection<NavBarItem> {
        private readonly NavBarControl navBar;

        internal NavBarItemCollection(NavBarControl navBar) { this.navBar = navBar; }

        protected override void InsertItem(int index, NavBarItem item) {
            item.NavBar = navBar;
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index) {
            Unlink(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems() {
            foreach (NavBarItem item in this.ToList()) Unlink(item);
            base.ClearItems();
        }

        private void Unlink(NavBarItem item) {
            item.NavBar = null;
            foreach (NavBarGroup g in navBar.Groups)
                foreach (NavBarItemLink link in g.ItemLinks.Where(l => l.Item == item).ToList())
                    g.ItemLinks.Remove(link);
        }
    }
}
