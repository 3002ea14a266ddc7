// Stand-in for DevExpress.XtraNavBar.NavBarGroupCollection (DevExpress WinForms, not served): the control's groups.
using System.Collections.ObjectModel;

namespace DevExpress.XtraNavBar {
    public partial class NavBarGroupCollection : Collection<NavBarGroup> {
        private readonly NavBarControl navBar;

        internal NavBarGroupCollection(NavBarControl navBar) { this.navBar = navBar; }

        public void AddRange(NavBarGroup[] groups) {
            foreach (NavBarGroup g in groups) Add(g);
        }

        protected override void InsertItem(int index, NavBarGroup item) {
            item.NavBar = navBar;
            base.InsertItem(index, item);
            navBar.OnGroupsChanged();
        }

        protected override void RemoveItem(int index) {
            this[index].NavBar = null;
            base.RemoveItem(index);
            navBar.OnGroupsChanged();
        }

        protected override void ClearItems() {
            foreach (NavBarGroup g in this) g.NavBar = null;
            base.ClearItems();
            navBar.OnGroupsChanged();
        }
    }
}
