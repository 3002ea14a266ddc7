// Stand-in for DevExpress.XtraNavBar.ViewInfo.NavBarSelectedLinkChangedEventArgs (DevExpress WinForms, not
// served): the link selected after a change of the selected link (null when none).
using System;

namespace DevExpress.XtraNavBar.ViewInfo {
    public delegate void NavBarSelectedLinkChangedEventHandler(object sender, NavBarSelectedLinkChangedEventArgs e);

    public class NavBarSelectedLinkChangedEventArgs : EventArgs {
        public NavBarSelectedLinkChangedEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
}
