// Stand-in for DevExpress.XtraNavBar.NavBarItem (DevExpress WinForms, not served): an entry of the navigation
// pane, shown through its links in the groups; a click on a link raises LinkClicked.
using System;
using System.ComponentModel;

namespace DevExpress.XtraNavBar {
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    public partial class NavBarItem : Component {
        private string caption = "";

        public NavBarItem() { }

        public NavBarItem(string caption) { Caption = caption; }

        public string Caption {
            get { return caption; }
            set { caption = value ?? ""; NavBar?.UpdateView(); }
        }

        public object Tag { get; set; }

        public NavBarControl NavBar { get; internal set; }

        public event NavBarLinkEventHandler LinkClicked;

        internal void RaiseLinkClicked(NavBarItemLink link) {
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
        }
    }
}
