/*
 * Main window of the to-do app, in one part of its class. The constructor creates a single
 * database context and builds the synchronizer on it. It hands both, with the designer's views, to
 * the task, calendar and note controllers and lastly to the navigation controller. It then
 * restores saved layouts, filter options and the tab, and starts the sync timer. The designer's
 * ribbon and application menu items only forward to command methods, and some commands offer their
 * choices as a menu at the pointer. Disconnect and restore replace the data, so they reset the
 * context and then reload every view.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Galvonix.DesktopTodo2;
using Galvonix.DesktopTodo2.Controller;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Properties;
using Galvonix.DesktopTodo2.Util;
using Microsoft.Win32;
using NLog;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace desktoptodo2
{
    public partial class DesktopTodo2Form : RibbonForm, IApplicationView
    {
        /// <summary>
        /// The live database file in the profile folder, which backup, restore and archive copy;
        /// ConfigUtil.GetPath gives its full path.
        /// </summary>
        const string DatabaseFileName = "DesktopTodo2.db";

        static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The one context shared by the synchronizer and every controller; Restore disposes it
        /// before overwriting its file.
        /// </summary>
        DesktopTodoContext Adb;
        /// <summary>
        /// Its task and note synchronizers are passed to the view controllers, so it must be
        /// created before them.
        /// </summary>
        SyncController _synchronizer;
        NavViewController navController;
        TaskViewController taskController;
        CalendarViewController calendarController;
        NoteViewController noteController;

        // Holds the quick access toolbar's designer layout, so a layout reset can go back to it.
        readonly MemoryStream toolbarDefaultLayout = new MemoryStream();
        DateTime lastSyncTime;
        bool shouldExitAfterSync;
        // Past Due's start: the designer presses that filter, and restoring it raises no change.
        DateTime tasksCompletedStart = DateTimeUtil.FAR_FUTURE;
        Size WindowSize { get; set; }

        /// <summary>
        /// Creates the context, the controllers and the synchronizer over the designer's controls,
        /// then restores the saved layouts, filters and tab and starts the sync timer.
        /// </summary>
        public DesktopTodo2Form()
        {
            // Set before InitializeComponent so the bar items built there already use this
            // localizer.
            BarLocalizer.Active = new MyBarLocalizer();
            InitializeComponent();

            // Order matters: the context comes first, then the synchronizer that takes it, then
            // the controllers that take the synchronizer's parts.
            Adb = new DesktopTodoContext();
            _synchronizer = new SyncController(Adb, this);
            // The task and calendar controllers share the task view, the scheduler control and one
            // task synchronizer.
            taskController = new TaskViewController(taskView, schedulerControl, _synchronizer.TaskSynchronizer, Adb);
            calendarController = new CalendarViewController(schedulerControl, schedulerStorage, taskView, _synchronizer.TaskSynchronizer, Adb);
            noteController = new NoteViewController(noteView, _synchronizer.NoteSynchronizer, Adb);
            // Each tab's Tag is its controller; the ribbon's find, group, columns, edit and delete
            // act on the selected tab's one.
            taskTabPage.Tag = taskController;
            calendarTabPage.Tag = calendarController;
            noteTabPage.Tag = noteController;
            // Built last because it takes the three view controllers.
            navController = new NavViewController(navBarControl, Adb, new List<DataViewController> { taskController, calendarController, noteController });

            // Captured before any saved layout is restored, so it holds the designer's toolbar;
            // the stream is rewound so a later reset reads it from its start.
            ribbonControl.Toolbar.SaveLayoutToStream(toolbarDefaultLayout);
            toolbarDefaultLayout.Seek(0, SeekOrigin.Begin);
            // Each saved layout is applied only if its file exists, so a first run keeps the
            // designer's layout.
            if (File.Exists(ConfigUtil.GetPath("FormsLayout.xml"))) ribbonControl.RestoreLayoutFromXml(ConfigUtil.GetPath("FormsLayout.xml"));
            if (File.Exists(ConfigUtil.GetPath("PopupControlToolbarLayout.xml"))) ribbonControl.Toolbar.RestoreLayoutFromXml(ConfigUtil.GetPath("PopupControlToolbarLayout.xml"));
            // An empty saved skin name keeps the current skin.
            if (Settings.Default.SkinName != "") UserLookAndFeel.Default.SkinName = Settings.Default.SkinName;

            // The filter options are restored before the filter is built from them.
            filterBarCheckItem1.Checked = Settings.Default.ShowFutureTask;
            filterBarCheckItem2.Checked = Settings.Default.ShowNegativePriority;
            filterBarCheckItem3.Checked = Settings.Default.ShowDeferredTask;
            toggleBarButtonItem.Down = Settings.Default.ShowTaskInfo;
            // Presses the completed-tasks option whose item name was saved. A name that matches no
            // item leaves the designer's choice. Every item in this submenu must be a
            // BarButtonItem, or the cast throws.
            foreach (BarItemLink link in optionsBarSubItem.ItemLinks)
                if (link.Item.Name == Settings.Default.ShowCompleted) ((BarButtonItem)link.Item).Down = true;
            // The task filter is built once, after all restored options are in place.
            taskController.UpdateFilter(GetTaskSelectionParams());

            calendarRibbonPageCategory.Visible = false;
            xtraTabControl.SelectedTabPageIndex = Settings.Default.SelectedTabIndex;
            schedulerControl.OptionsBehavior.ShowRemindersForm = Settings.Default.EnableReminder;

            Text = Title;
            SetAppStatus("[Ready]");
            UpdateTaskCountStatusDisplays();

            lastSyncTime = DateTime.Now;
            // The saved TimeSpan in whole milliseconds, so 15 minutes gives 900000;
            // Convert.ToInt32 throws OverflowException for spans above int.MaxValue milliseconds,
            // about 24.8 days.
            timer.Interval = Convert.ToInt32(Settings.Default.SyncInterval.TotalMilliseconds);
            // The timer runs only when interval sync is on, but the interval is set either way.
            timer.Enabled = Settings.Default.SyncOnInterval;
            // SystemEvents is static, so this subscription keeps the form reachable until it is
            // removed.
            SystemEvents.PowerModeChanged += SystemEvents_PowerModeChanged;
        }

        #region Designer item handlers

        /// <summary>
        /// Every item in this region only forwards to a command method, so the ribbon and the
        /// application menu share one path per command.
        /// </summary>
        private void appMenuBarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            buttonOption_ItemClick(sender, e);
        }

        private void appMenuBarButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            buttonSyncSyncNow_ItemClick(sender, e);
        }

        private void appMenuBarButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            // One item connects or disconnects, depending on whether an account is stored.
            if (IsSyncConnected) buttonSyncDisconnect_ItemClick(sender, e);
            else buttonSyncConnect_ItemClick(sender, e);
        }

        private void appMenuBarButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            buttonBackup_ItemClick(sender, e);
        }

        private void appMenuBarButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            buttonRestore_ItemClick(sender, e);
        }

        private void appMenuBarButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            buttonArchive_ItemClick(sender, e);
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            buttonExit_ItemClick(sender, e);
        }

        private void newBarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            buttonNewTask_ItemClick(sender, e);
        }

        private void newBarButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            buttonInsertTask_ItemClick(sender, e);
        }

        private void newBarButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddNote();
        }

        private void editBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditTaskOrNote();
        }

        private void deleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            buttonDeleteTask_ItemClick(sender, e);
        }

        private void toolsBarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditFolders();
        }

        private void toolsBarButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditContexts();
        }

        private void toolsBarButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            RegenerateTags();
        }

        private void toolsBarButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            buttonShowAllTasks_ItemClick(sender, e);
        }

        private void actionBarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            buttonDuplicateTask_ItemClick(sender, e);
        }

        private void actionBarButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            buttonCopyTask_ItemClick(sender, e);
        }

        private void actionBarButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            buttonExport_ItemClick(sender, e);
        }

        private void actionBarButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            buttonPrint_ItemClick(sender, e);
        }

        private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReloadTasks();
        }

        private void toggleBarButtonItem_DownChanged(object sender, ItemClickEventArgs e)
        {
            buttonShowNavBar_ItemClick(sender, e);
        }

        private void viewBarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            buttonFindTask_ItemClick(sender, e);
        }

        private void viewBarButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            buttonGroupTask_ItemClick(sender, e);
        }

        private void viewBarButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            buttonOptionColumns_ItemClick(sender, e);
        }

        private void extraBarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            buttonAbout_ItemClick(sender, e);
        }

        /// <summary>
        /// Each choice passes on the sender and arguments of the original click, not those of the
        /// menu item.
        /// </summary>
        private void extraBarButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowActionMenu(
                new ToolStripMenuItem("Documentation", null, (s, a) => buttonOptionDocumentation_ItemClick(sender, e)),
                new ToolStripMenuItem("Web Site", null, (s, a) => buttonOptionWebsite_ItemClick(sender, e)),
                new ToolStripMenuItem("Download New Version", null, (s, a) => buttonOptionDownloadNew_ItemClick(sender, e)),
                new ToolStripMenuItem("More Language Packs", null, (s, a) => buttonOptionMoreLangPacks_ItemClick(sender, e)));
        }

        private void extraBarButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowActionMenu(
                new ToolStripMenuItem("Navigation Left", null, (s, a) => buttonOptionToolbarDockLeft_ItemClick(sender, e)),
                new ToolStripMenuItem("Navigation Right", null, (s, a) => buttonOptionToolbarDockRight_ItemClick(sender, e)),
                new ToolStripMenuItem("Reset Layout", null, (s, a) => buttonOptionReset_ItemClick(sender, e)));
        }

        private void extraBarButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            buttonImport_ItemClick(sender, e);
        }

        #endregion

        /// <summary>
        /// Shows the choices as a menu at the pointer; each runs its action when picked.
        /// </summary>
        void ShowActionMenu(params ToolStripItem[] items)
        {
            var menu = new ContextMenuStrip();
            menu.Items.AddRange(items);
            // MousePosition is in screen coordinates, which this Show overload takes, so the menu
            // opens at the pointer wherever the click came from.
            menu.Show(MousePosition);
        }

        /// <summary>
        /// Connected when either an account or an access token is stored; each Any() is a database
        /// query, so every read of this property asks the store again.
        /// </summary>
        bool IsSyncConnected { get { return Adb.AccountInfo.Any() || Adb.AccessToken.Any(); } }

        /// <summary>
        /// Starts a sync only for a connected store and never while one runs (the form is disabled
        /// then).
        /// </summary>
        void MaybeStartSync()
        {
            if (Enabled && IsSyncConnected) _synchronizer.Sync();
        }

        void ConnectSync()
        {
            ShowSyncConfirmDialog();
        }

        /// <summary>
        /// Removing the sync account also clears the local data, so everything is reloaded.
        /// </summary>
        void DisconnectSync()
        {
            if (XtraMessageBox.Show("Disconnecting removes the account and all local data. Do you want to continue?", "Disconnect",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            // Order: remove the account and data, replace the context, then reload every view from
            // the new one. Cancel, or closing the box, changes nothing.
            _synchronizer.RemoveSync();
            ResetDbContext();
            ReloadAll();
        }

        void ReloadAll()
        {
            // Folders and contexts are loaded first so that their Local collections are filled;
            // ToBindingList gives the task view lists that stay in step with those collections.
            Adb.Folders.Load();
            Adb.Contexts.Load();
            taskView.SetFolders(Adb.Folders.Local.ToBindingList());
            taskView.SetContexts(Adb.Contexts.Local.ToBindingList());
            RefreshTagNav();
            navController.ReloadNavs();
            taskController.Load();
            calendarController.Load();
            noteController.Load();
            UpdateTaskCountStatusDisplays();
            Text = Title;
        }

        void DuplicateTask()
        {
            // Each selected task is cloned and stored on its own. With no selection nothing is
            // added, and the counts are refreshed once after the loop.
            foreach (var task in taskView.SelectedTasks)
                StoreTask(task.Clone());
            UpdateTaskCountStatusDisplays();
        }

        /// <summary>
        /// Opens a copy of the focused task as a new task, under the same parent.
        /// </summary>
        void CopyTask()
        {
            var task = taskView.FocusedTask;
            // Does nothing when no task is focused.
            if (task != null) AddTask(task.Clone(), task.Parent);
        }

        void Backup()
        {
            saveFileDialog.Filter = "Database File(*.db)|*.db|All Files(*.*)|*.*";
            if (saveFileDialog.ShowDialog() != DialogResult.OK) return;
            // Overwrite is on, so picking an existing file replaces it with the current database.
            File.Copy(ConfigUtil.GetPath(DatabaseFileName), saveFileDialog.FileName, true);
        }

        void Restore()
        {
            using (var dlg = new OpenFileDialog())
            {
                dlg.Filter = "Database File(*.db)|*.db|All Files(*.*)|*.*";
                if (dlg.ShowDialog() != DialogResult.OK) return;
                if (XtraMessageBox.Show("Restoring replaces all current data. Do you want to continue?", "Restore",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK) return;
                // Order: dispose the old context, overwrite the database file with the chosen one,
                // make a new context, then reload every view from it.
                Adb.Dispose();
                File.Copy(dlg.FileName, ConfigUtil.GetPath(DatabaseFileName), true);
                ResetDbContext();
                ReloadAll();
            }
        }

        /// <summary>
        /// Keeps a dated copy of the database in the profile folder.
        /// </summary>
        void Archive()
        {
            // The stamp has second precision, so a time of 14:05:09 gives a name ending
            // -140509.db; a second archive in the same second overwrites the first.
            string path = ConfigUtil.GetPath("DesktopTodo2-" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".db");
            File.Copy(ConfigUtil.GetPath(DatabaseFileName), path, true);
            ShowInfoMessageBox("The data has been archived to " + path, "Archive");
        }

        /// <summary>
        /// Offers the three exports (text, PDF, XLSX) as a menu at the pointer.
        /// </summary>
        void Export()
        {
            ShowActionMenu(
                new ToolStripMenuItem("Text File", null, (s, a) => ExportToText()),
                new ToolStripMenuItem("Portable Document Format", null, (s, a) => ExportToPdf()),
                new ToolStripMenuItem("Excel Workbook", null, (s, a) => ExportToXlsx()));
        }

        /// <summary>
        /// Adds one task per non-blank line of a text file, in the selected navigation.
        /// </summary>
        void Import()
        {
            using (var dlg = new OpenFileDialog())
            {
                dlg.Filter = "Text File(*.txt)|*.txt|All Files(*.*)|*.*";
                if (dlg.ShowDialog() != DialogResult.OK) return;
                // The whole file is read at once. Blank or whitespace-only lines are skipped and
                // the rest are trimmed, so a line "  Buy milk " becomes the title "Buy milk".
                foreach (var line in File.ReadAllLines(dlg.FileName).Where(l => l.Trim() != ""))
                {
                    // Each new task comes from the NewTask of the selected navigation, so an
                    // import lands in whatever navigation is selected at that moment.
                    var task = navController.SelectedNavigation.NewTask();
                    task.Title = line.Trim();
                    StoreTask(task);
                }
                // Counts are refreshed once, after all lines are stored.
                UpdateTaskCountStatusDisplays();
            }
        }
    }
}
