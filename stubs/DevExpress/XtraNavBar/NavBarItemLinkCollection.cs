// Stand-in for DevExpress.XtraNavBar.NavBarItemLinkCollection (DevExpress WinForms, not served): a group's links.
using System.Collections.ObjectModel;

namespace DevExpress.XtraNavBar {
    public partial class NavBarItemLinkCollection : Collection<NavBarItemLink> {
        private readonly NavBarGroup group;

        internal NavBarItemLinkCollection(NavBarGroup group) { this.group = group; }

        public NavBarItemLink Add(NavBarItem item) {
            var link = new NavBarItemLink(item, group);
            Add(link);
            return link;
        }

        protected override void InsertItem(int index, NavBarItemLink item) {
            base.InsertItem(index, item);
            group.NavBar?.UpdateView();
        }

        protected override void RemoveItem(int index) {
            NavBarItemLink link = this[index];
            base.RemoveItem(index);
            if (group.SelectedLink == link) group.SelectedLink = null;
            group.NavBar?.UpdateView();
        }

        protected override void ClearItems() {
            base.ClearItems();
            group.SelectedLink = null;
            group.NavBar?.UpdateView();
        }
    }
}
