// Stand-in for DevExpress.XtraBars.Ribbon.RibbonControl (DevExpress WinForms, not served): the application
// menu button and quick access toolbar on top, then one tab per visible page showing its groups' item links;
// its layout (the toolbar's links) is saved to and restored from XML.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon {
    public partial class RibbonControl : Control, ISupportInitialize {
        private readonly ToolStrip topStrip = new ToolStrip();
        private readonly TabControl tabs = new TabControl();
        private bool initializing;

        public RibbonControl() {
            Dock = DockStyle.Top;
            Toolbar = new RibbonQuickAccessToolbar(this);
            topStrip.GripStyle = ToolStripGripStyle.Hidden;
            topStrip.Dock = DockStyle.Top;
            tabs.Dock = DockStyle.Fill;
            tabs.SizeMode = TabSizeMode.Fixed;
            tabs.ItemSize = new Size(70, 20);
            Controls.Add(tabs);
            Controls.Add(topStrip);
            Toolbar.ItemLinks.Changed += (s, e) => RebuildTop();
        }

        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public object ApplicationButtonDropDownControl { get; set; }
        public int MaxItemId { get; set; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RibbonPageCategoryCollection PageCategories { get; } = new RibbonPageCategoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// Stored only; unlike in DevExpress, the style never changes how this ribbon looks.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; }

        public RibbonPage SelectedPage {
            get { return tabs.SelectedTab == null ? null : (RibbonPage)tabs.SelectedTab.Tag; }
            set {
                foreach (TabPage tab in tabs.TabPages)
                    if (tab.Tag == value) tabs.SelectedTab = tab;
            }
        }

        internal BarItem FindItem(string name) {
            foreach (BarItem item in Items)
                if (item.Name == name) return item;
            return null;
        }

        /// <summary>Shows the links as tool strip (or menu) items, a separator before each group start.</summary>
        internal static void Fill(ToolStripItemCollection target, IEnumerable<BarItemLink> links, bool large, bool inMenu = false) {
            foreach (ToolStripItem old in new List<ToolStripItem>(EnumerateItems(target))) old.Dispose();
            target.Clear();
            foreach (BarItemLink link in links) {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateView(link, large && link.Item.RibbonStyle == RibbonItemStyles.Large, inMenu));
            }
        }

        private static IEnumerable<ToolStripItem> EnumerateItems(ToolStripItemCollection items) {
            foreach (ToolStripItem item in items) yield return item;
        }

        private void RebuildTop() {
            if (initializing) return;
            Fill(topStrip.Items, Toolbar.ItemLinks, false);
            var menu = ApplicationButtonDropDownControl as PopupMenu;
            if (menu != null) {
                var appButton = new ToolStripButton("\u2261");
                appButton.Click += (s, e) => menu.CreateMenu().Show(topStrip, new Point(0, topStrip.Height));
                topStrip.Items.Insert(0, appButton);
            }
        }

        private void RebuildPages() {
            if (initializing) return;
            RibbonPage selected = SelectedPage;
            foreach (TabPage tab in tabs.TabPages) tab.Dispose();
            tabs.TabPages.Clear();
            var pages = new List<RibbonPage>(Pages);
            foreach (RibbonPageCategory category in PageCategories)
                if (category.Visible) pages.AddRange(category.Pages);
            foreach (RibbonPage page in pages) {
                var tab = new TabPage(page.Text) { Tag = page };
                var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
                var links = new List<BarItemLink>();
                // Group captions are not shown here. Each group after the first is only set off by
                // a separator before its first link, where DevExpress draws a captioned group.
                foreach (RibbonPageGroup group in page.Groups)
                    for (int i = 0; i < group.ItemLinks.Count; i++)
                        links.Add(i == 0 ? new BarItemLink(group.ItemLinks[i].Item, true) : group.ItemLinks[i]);
                Fill(strip.Items, links, true);
                tab.Controls.Add(strip);
                tabs.TabPages.Add(tab);
            }
            if (selected != null) SelectedPage = selected;
        }

        public void SaveLayoutToXml(string path) {
            // Only the quick access toolbar's links are written here, while DevExpress's layout
            // also covers page and group customizations.
            new XElement("Ribbon", Toolbar.SaveLayout()).Save(path);
        }

        public void RestoreLayoutFromXml(string path) {
            Toolbar.RestoreLayout(XElement.Load(path).Element("Toolbar"));
        }

        public void BeginInit() {
            initializing = true;
        }

        /// <summary>
        /// Pages are built only here and when a category's visibility changes. Pages, groups or
        /// links added later stay unseen until one of these runs, unlike DevExpress, which updates
        /// at once.
        /// </summary>
        public void EndInit() {
            initializing = false;
            foreach (RibbonPageCategory category in PageCategories)
                category.VisibleChanged += (s, e) => RebuildPages();
            RebuildTop();
            RebuildPages();
        }
    }

    public partial class RibbonBarItems : Collection<BarItem> {
        public void AddRange(IEnumerable<BarItem> items) {
            foreach (var item in items) Add(item);
        }
    }
}
