// Stand-in for DevExpress.XtraNavBar.NavBarControl (DevExpress WinForms, not served): a navigation pane of groups
// holding item links. One group is active; the selected link is the active group's. It lists the active group's
// links with a button per group below them. Its layout (groups, active group, pane state and width) goes to and
// from XML files and streams; restoring creates new groups and raises LayoutUpgrade for another layout version.
// A button on top collapses or expands the pane.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar {
    public enum NavBarViewKind { Default, NavigationPane }

    public enum LinkSelectionModeType { None, OneInGroup }

    public delegate void LayoutUpgradeEventHandler(object sender, LayoutUpgradeEventArgs e);

    /// <summary>
    /// Carries no data here; DevExpress's args give PreviousVersion.
    /// </summary>
    public class LayoutUpgradeEventArgs : EventArgs {
    }

    public partial class NavBarControl : Control, ISupportInitialize {
        private NavBarGroup activeGroup;
        private NavBarItemLink shownLink;
        internal readonly ListBox linkList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly FlowLayoutPanel groupButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };

        public NavBarControl() {
            Groups = new NavBarGroupCollection(this);
            Items = new NavBarItemCollection(this);
            OptionsNavPane = new NavBarOptionsNavPane(this);
            OptionsLayout = new NavBarOptionsLayout();
            LayoutVersion = "";
            var collapse = new Button { Dock = DockStyle.Top, Height = 20, Text = "<>" };
            collapse.Click += (s, e) => OptionsNavPane.NavPaneState =
                OptionsNavPane.NavPaneState == NavPaneState.Expanded ? NavPaneState.Collapsed : NavPaneState.Expanded;
            Controls.Add(linkList);
            Controls.Add(collapse);
            Controls.Add(groupButtons);
            linkList.MouseClick += (s, e) => {
                int index = linkList.IndexFromPoint(e.Location);
                if (index >= 0 && activeGroup != null && index < activeGroup.ItemLinks.Count)
                    activeGroup.ItemLinks[index].PerformClick();
            };
        }

        public NavBarGroupCollection Groups { get; }
        public NavBarItemCollection Items { get; }
        public NavBarOptionsNavPane OptionsNavPane { get; }
        public NavBarOptionsLayout OptionsLayout { get; }
        public string LayoutVersion { get; set; }
        public LinkSelectionModeType LinkSelectionMode { get; set; }
        /// <summary>
        /// Ignored here: the pane looks the same for every value, whereas DevExpress switches its
        /// paint style.
        /// </summary>
        public NavBarViewKind PaintStyleKind { get; set; }

        public event NavBarSelectedLinkChangedEventHandler SelectedLinkChanged;
        public event LayoutUpgradeEventHandler LayoutUpgrade;

        public NavBarGroup ActiveGroup {
            get { return activeGroup; }
            set { activeGroup = value; OnSelectionChanged(); }
        }

        /// <summary>The selected link of the active group.</summary>
        public NavBarItemLink SelectedLink {
            get { return activeGroup == null ? null : activeGroup.SelectedLink; }
        }

        public void BeginInit() { }

        public void EndInit() { UpdateView(); }

        internal void OnGroupsChanged() {
            if (activeGroup != null && !Groups.Contains(activeGroup)) activeGroup = null;
            groupButtons.Controls.Clear();
            foreach (NavBarGroup g in Groups) {
                NavBarGroup group = g;
                var button = new Button { Text = g.Caption, Image = g.SmallImage, Width = 32, Height = 28 };
                button.Click += (s, e) => ActiveGroup = group;
                groupButtons.Controls.Add(button);
            }
            OnSelectionChanged();
        }

        internal void OnSelectionChanged() {
            UpdateView();
            NavBarItemLink link = SelectedLink;
            if (link == shownLink) return;
            shownLink = link;
            SelectedLinkChanged?.Invoke(this, new NavBarSelectedLinkChangedEventArgs(link));
        }

        internal void UpdateView() {
            linkList.BeginUpdate();
            linkList.Items.Clear();
            if (activeGroup != null) {
                foreach (NavBarItemLink link in activeGroup.ItemLinks) linkList.Items.Add(link.Caption);
                linkList.SelectedIndex = activeGroup.SelectedLinkIndex;
            }
            linkList.EndUpdate();
        }

        public void SaveToXml(string path) {
            using (var stream = File.Create(path)) SaveToStream(stream);
        }

        public void RestoreFromXml(string path) {
            using (var stream = File.OpenRead(path)) RestoreFromStream(stream);
        }

        public void SaveToStream(Stream stream) {
            // The XML format is this stub's own; DevExpress writes its own layout serialization,
            // so files from one do not restore in the other.
            var root = new XElement("NavBarLayout",
                new XAttribute("Version", LayoutVersion ?? ""),
                new XAttribute("ActiveGroup", activeGroup == null ? "" : activeGroup.Name ?? ""),
                new XAttribute("NavPaneState", OptionsNavPane.NavPaneState),
                new XAttribute("ExpandedWidth", OptionsNavPane.ExpandedWidth),
                Groups.Select(g => new XElement("Group",
                    new XAttribute("Name", g.Name ?? ""),
                    new XAttribute("Caption", g.Caption ?? ""),
                    new XAttribute("Expanded", g.Expanded))));
            new XDocument(root).Save(stream);
        }

        /// <summary>Replaces the groups with new ones as the layout describes them; items are not part of it.</summary>
        public void RestoreFromStream(Stream stream) {
            XElement root = XDocument.Load(stream).Root;
            var old = Groups.ToList();
            Groups.Clear();
            foreach (XElement e in root.Elements("Group")) {
                var previous = old.FirstOrDefault(g => g.Name == (string)e.Attribute("Name"));
                Groups.Add(new NavBarGroup {
                    Name = (string)e.Attribute("Name"),
                    Caption = (string)e.Attribute("Caption"),
                    Expanded = (bool)e.Attribute("Expanded"),
                    SmallImage = previous?.SmallImage,
                    LargeImage = previous?.LargeImage
                });
            }
            ActiveGroup = Groups.FirstOrDefault(g => g.Name == (string)root.Attribute("ActiveGroup"));
            OptionsNavPane.ExpandedWidth = (int)root.Attribute("ExpandedWidth");
            OptionsNavPane.NavPaneState = (NavPaneState)Enum.Parse(typeof(NavPaneState), (string)root.Attribute("NavPaneState"));
            string version = (string)root.Attribute("Version");
            if (version != (LayoutVersion ?? ""))
                LayoutUpgrade?.Invoke(this, new LayoutUpgradeEventArgs());
        }
    }
}
