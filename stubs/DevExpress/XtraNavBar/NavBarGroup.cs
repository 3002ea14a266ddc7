// Stand-in for DevExpress.XtraNavBar.NavBarGroup (DevExpress WinForms, not served): a group of item links with
// its own selected link; images are visual.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraNavBar {
    public partial class NavBarGroup : Component {
        private NavBarItemLink selectedLink;

        public NavBarGroup() { ItemLinks = new NavBarItemLinkCollection(this); }

        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Expanded { get; set; }
        public Image LargeImage { get; set; }
        public Image SmallImage { get; set; }

        public NavBarItemLinkCollection ItemLinks { get; }

        public NavBarControl NavBar { get; internal set; }

        internal NavBarItemLink SelectedLink {
            get { return selectedLink; }
            set { selectedLink = value; NavBar?.OnSelectionChanged(); }
        }

        /// <summary>Index of the selected link; an index outside the links selects none.</summary>
        public int SelectedLinkIndex {
            get { return selectedLink == null ? -1 : ItemLinks.IndexOf(selectedLink); }
            set { SelectedLink = value >= 0 && value < ItemLinks.Count ? ItemLinks[value] : null; }
        }

        /// <summary>Adds a new item to the control and links it in this group.</summary>
        public NavBarItemLink AddItem() {
            var item = new NavBarItem();
            NavBar?.Items.Add(item);
            return ItemLinks.Add(item);
        }
    }
}
