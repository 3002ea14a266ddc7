/*
 * Drives a DevExpress NavBarControl whose four groups (folder, context, tag, due) hold items that
 * each carry a Navigation in their Tag. Clicking an item, or restoring the saved selection, passes
 * that Navigation to every DataViewController through Load. The constructor captures the designer
 * layout in a memory stream before any saved XML layout is restored, so ResetLayout can return to
 * it. Group references are taken by index after each restore, and items are rebuilt from the
 * database context on each LoadNavs. The active group, link index and pane state are kept in
 * Settings.Default.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraNavBar;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Navigation;
using Galvonix.DesktopTodo2.Properties;

namespace Galvonix.DesktopTodo2.Controller
{
    public class NavViewController
    {
        private const string NavLayoutFilename = "navlayout.xml";
        /// <summary>
        /// Holds the layout as built, before the saved file is applied; it is rewound after every
        /// read so it can be restored again.
        /// </summary>
        private readonly MemoryStream _defaultLayout = new MemoryStream();
        private readonly List<DataViewController> _dataViewControllers;
        private DesktopTodoContext _dbContext;

        private NavBarControl _navBarControl;
        /// <summary>
        /// A single item linked as the first entry of every group, carrying a plain Navigation.
        /// </summary>
        private NavBarItem _todoNavItem;  

        // groups
        private NavBarGroup _groupFolder;
        private NavBarGroup _groupContext;
        private NavBarGroup _groupTag;
        private NavBarGroup _groupDue;

        public Navigation.Navigation SelectedNavigation
        {
            get 
            {
                if( _navBarControl.SelectedLink != null )
                    return _navBarControl.SelectedLink.Item.Tag as Navigation.Navigation;
                else
                    return _todoNavItem.Tag as Navigation.Navigation;
            }
        }

        public NavViewController(NavBarControl navBarControl, DesktopTodoContext dbContext, List<DataViewController> controllers)
        {
            _dataViewControllers = controllers;
            SetDbContext(dbContext);

            // init memory stream to hold default layout
            _navBarControl = navBarControl;
            // Attached before any layout is restored, so the handler also covers the restore done
            // by LoadLayout below.
            _navBarControl.LayoutUpgrade += NavBar_LayoutUpgrade;
            _navBarControl.SaveToStream(_defaultLayout);
            // SaveToStream leaves the position at the end, so it is rewound before ResetLayout
            // reads from it.
            _defaultLayout.Seek(0, SeekOrigin.Begin);

            // setup
            SetupTodoNavItem();
            // Restore the saved layout before taking group references, since restoring replaces
            // the groups that SetupGroups picks by index.
            LoadLayout();
            SetupGroups();

            // navigation
            LoadNavs();
        }

        /// <summary>
        /// Only swaps the reference; existing items keep their Navigations until LoadNavs or
        /// ReloadTagNav rebuilds them.
        /// </summary>
        public void SetDbContext(DesktopTodoContext dbContext)
        {
            _dbContext = dbContext;
        }

        public void SaveLayout()
        {
            _navBarControl.SaveToXml(ConfigUtil.GetPath(NavLayoutFilename));
        }

        /// <summary>
        /// The selection is saved first so the rebuild can restore it. The control then returns to
        /// the captured default layout, with docking and pane state forced.
        /// </summary>
        public void ResetLayout()
        {
            SaveActiveNav();            

            _navBarControl.RestoreFromStream(_defaultLayout);
            _defaultLayout.Seek(0, SeekOrigin.Begin);
            _navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            _navBarControl.OptionsNavPane.NavPaneState = NavPaneState.Expanded;

            // The restored groups are new objects, so the group references are taken again.
            SetupGroups();
            LoadNavs();
        }

        public void ReloadNavs()
        {
            SaveActiveNav();
            LoadNavs();
        }

        public void LoadNavs()
        {
            _navBarControl.Items.Clear();
            _navBarControl.Items.Add(_todoNavItem);
            SetupFolderNavItems();
            SetupContextNavItems();
            SetupTagNavItems();
            SetupDueNavItems();
            RestoreActiveNav();
        }

        /// <summary>
        /// Rebuilds only the tag group. Items linked there are removed from the control, the
        /// group's links are cleared, and the tags are reloaded.
        /// </summary>
        public void ReloadTagNav()
        {
            SaveActiveNav();
            List<NavBarItem> itemsToRemove = new List<NavBarItem>();
            foreach (NavBarItemLink itemLink in _groupTag.ItemLinks)
                itemsToRemove.Add(itemLink.Item);
            // The todo item is linked in every group, so only its link in this group goes.
            itemsToRemove.Remove(_todoNavItem);
            // Items are removed from the control's collection, not only unlinked, so old tag items
            // do not pile up across reloads.
            itemsToRemove.ForEach(e => _navBarControl.Items.Remove(e));
            _groupTag.ItemLinks.Clear();

            SetupTagNavItems();

            RestoreActiveNav();
        }

        public void RestoreActiveNav()
        {
            if (Settings.Default.ActiveNavGroup != null)
            {
                // restore view
                foreach (NavBarGroup g in _navBarControl.Groups)
                    if (g.Name == Settings.Default.ActiveNavGroup)
                    {
                        _navBarControl.ActiveGroup = g;
                        break;
                    }

                if (_navBarControl.ActiveGroup != null)
                {
                    _navBarControl.ActiveGroup.SelectedLinkIndex = Settings.Default.ActiveNavIndex;

                    // no nav available after loading, select todo nav item
                    if (_navBarControl.SelectedLink == null)
                        _navBarControl.ActiveGroup.SelectedLinkIndex = 0;
                }

                _navBarControl.OptionsNavPane.NavPaneState =
                    Settings.Default.NavExpanded ?
                    NavPaneState.Expanded : NavPaneState.Collapsed;

                // Pushes the restored selection to every data view, the same as a click would.
                UpdateCurrentNav(_navBarControl.SelectedLink.Item.Tag as Navigation.Navigation);
            }
        }

        public void SaveActiveNav()
        {
            // The group name and index are stored rather than the item, since items are recreated
            // on every load.
            Settings.Default.ActiveNavGroup = _navBarControl.ActiveGroup.Name;
            Settings.Default.ActiveNavIndex = _navBarControl.ActiveGroup.SelectedLinkIndex;
            Settings.Default.NavExpanded = _navBarControl.OptionsNavPane.NavPaneState == NavPaneState.Expanded;
            Settings.Default.Save();
        }

        /// <summary>
        /// Falls back to the default layout when the control reports a layout upgrade, then rebinds
        /// the groups and rebuilds the items.
        /// </summary>
        private void NavBar_LayoutUpgrade(object sender, LayoutUpgradeEventArgs e)
        {
            ResetLayout();
            SetupGroups();
            LoadNavs();
        }

        private void NavBar_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            UpdateCurrentNav(e.Link.Item.Tag as Navigation.Navigation);
        }

        /// <summary>
        /// Every controller loads the same Navigation, in list order.
        /// </summary>
        private void UpdateCurrentNav(Navigation.Navigation nav)
        {
            foreach (var c in _dataViewControllers)
                c.Load(nav);
        }

        private void SetupFolderNavItems()
        {
            _groupFolder.ItemLinks.Add(_todoNavItem);
            foreach (var folder in _dbContext.GetFoldersSortedByName())
                AddNavItem(_groupFolder, new FolderNavigation(folder), folder.Name);
        }

        private void SetupContextNavItems()
        {
            _groupContext.ItemLinks.Add(_todoNavItem);
            foreach (var context in _dbContext.GetContextsSortedByName())
                AddNavItem(_groupContext, new ContextNavigation(context), context.Name);
        }

        private void SetupTagNavItems()
        {
            _groupTag.ItemLinks.Add(_todoNavItem);
            foreach (var tag in _dbContext.GetTagsSortedByName())
                AddNavItem(_groupTag, new TagNavigation(tag), tag.Name);
        }

        private void SetupDueNavItems()
        {
            _groupDue.ItemLinks.Add(_todoNavItem);
            // The due group has fixed entries, not read from the database.
            AddNavItem(_groupDue, new DueTodayNavigation(), "Today");
            AddNavItem(_groupDue, new DueOverNavigation(), "Past Due");
            AddNavItem(_groupDue, new DueTomorrowNavigation(), "Tomorrow");
            AddNavItem(_groupDue, new DueNoneNavigation(), "No Due Date");
        }
   
        private void SetupTodoNavItem()
        {
            _todoNavItem = new NavBarItem("Todo");
            _todoNavItem.Tag = new Navigation.Navigation();
            _todoNavItem.LinkClicked += NavBar_LinkClicked;
        }

        /// <summary>
        /// AddItem creates a new item together with its link in the group. The Tag set here is what
        /// the click handler and SelectedNavigation read back.
        /// </summary>
        private void AddNavItem(NavBarGroup navBarGroup, Navigation.Navigation navigation, String caption)
        {
            var navBarItem = navBarGroup.AddItem().Item;
            navBarItem.Tag = navigation;
            navBarItem.Caption = caption;
            navBarItem.LinkClicked += NavBar_LinkClicked;
        }

        private void LoadLayout()
        {
            string layoutFilePath = ConfigUtil.GetPath(NavLayoutFilename);
            // With no saved file, the layout captured in the constructor stays in place.
            if (File.Exists(layoutFilePath))
                _navBarControl.RestoreFromXml(layoutFilePath);
        }

        /// <summary>
        /// Binding by position requires at least four groups, in folder, context, tag, due order.
        /// </summary>
        private void SetupGroups()
        {
            _groupFolder = _navBarControl.Groups[0];
            _groupContext = _navBarControl.Groups[1];
            _groupTag = _navBarControl.Groups[2];
            _groupDue = _navBarControl.Groups[3];
        }
    }
}
