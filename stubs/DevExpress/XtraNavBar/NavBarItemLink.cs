// Stand-in for DevExpress.XtraNavBar.NavBarItemLink (DevExpress WinForms, not served): an item shown in a group;
// a click selects it in its group and raises the item's LinkClicked.
namespace DevExpress.XtraNavBar {
    public partial class NavBarItemLink {
        internal NavBarItemLink(NavBarItem item, NavBarGroup group) { Item = item; Group = group; }

        public NavBarItem Item { get; }

        public NavBarGroup Group { get; }

        public string Caption { get { return Item.Caption; } }

        /// <summary>Does what a click on the link does: makes its group active, selects it, raises LinkClicked.</summary>
        public void PerformClick() {
            if (Group.NavBar != null) Group.NavBar.ActiveGroup = Group;
            Group.SelectedLink = this;
            Item.RaiseLinkClicked(this);
        }
    }
}
