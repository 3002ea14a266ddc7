// Stand-in for the navigation pane's layout options (DevExpress WinForms, not served): appearance is visual.
namespace DevExpress.XtraNavBar {
    public partial class NavBarOptionsLayout {
        public bool StoreAppearance { get; set; }
    }
}
