// Stand-in for DevExpress.XtraNavBar.OptionsNavPane (DevExpress WinForms, not served): the navigation pane's
// state; a collapsed pane narrows to its group buttons, an expanded one takes its expanded width.
namespace DevExpress.XtraNavBar {
    public enum NavPaneState { Expanded, Collapsed }

    public partial class NavBarOptionsNavPane {
        private readonly NavBarControl navBar;
        private NavPaneState state;

        internal NavBarOptionsNavPane(NavBarControl navBar) { this.navBar = navBar; ExpandedWidth = 180; }

        public int ExpandedWidth { get; set; }
        public bool ShowGroupImageInHeader { get; set; }

        public NavPaneState NavPaneState {
            get { return state; }
            set {
                state = value;
                navBar.Width = value == NavPaneState.Expanded ? ExpandedWidth : 40;
                navBar.linkList.Visible = value == NavPaneState.Expanded;
            }
        }
    }
}
