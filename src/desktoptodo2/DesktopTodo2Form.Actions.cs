/*
 * Handles the main form's ribbon commands, dialogs, exports, sync progress and window life cycle.
 * The filter option buttons set the tasksCompletedStart field, and the filter check items are read
 * directly. GetTaskSelectionParams combines both into a TaskSelectionParam for
 * taskController.UpdateFilter. Adding tasks and notes goes through the data context Adb, the
 * synchronizer and the task, calendar and note controllers, and then the status-bar counts are
 * refreshed. StartSync disables the form behind a wait form, and FinishSync re-enables it,
 * restarts the timer, reloads every controller and may close the form.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Galvonix.DesktopTodo2;
using Galvonix.DesktopTodo2.Controller;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Navigation;
using Galvonix.DesktopTodo2.Util;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Galvonix.DesktopTodo2.Properties;
using Galvonix.DesktopTodo2.DataAccess;

namespace desktoptodo2
{
    public partial class DesktopTodo2Form : RibbonForm, IApplicationView
    {
        /// <summary>
        /// Makes the four option buttons act as one exclusive choice and maps that choice to the
        /// earliest completion date shown.
        /// </summary>
        void optionBarButtonItem_DownChanged(object sender, ItemClickEventArgs e)
        {
            // Only a button that has just become Down does any work. A button switched up, whether
            // by the user or by the assignments below, leaves here.
            if (!((BarButtonItem)e.Item).Down) return;
            // The switch keys on the item's name; any other item takes the default branch, "All".
            switch (e.Item.Name)
            {
                case "optionBarButtonItem1": // Past Due
                    // Item1 is Down at this point, so the negation sets the other three buttons
                    // up. Each branch below follows the same pattern.
                    optionBarButtonItem3.Down = optionBarButtonItem2.Down = optionBarButtonItem4.Down = !optionBarButtonItem1.Down;
                    tasksCompletedStart = DateTimeUtil.FAR_FUTURE;
                    break;
                case "optionBarButtonItem2": // This Week
                    optionBarButtonItem1.Down = optionBarButtonItem3.Down = optionBarButtonItem4.Down = !optionBarButtonItem2.Down;
                    // DateTime.Now.Date drops the time of day, so at 15:30 the start becomes
                    // midnight seven days earlier.
                    tasksCompletedStart = DateTime.Now.Date.Subtract(TimeSpan.FromDays(7));
                    break;
                case "optionBarButtonItem3": // Recently Completed
                    optionBarButtonItem1.Down = optionBarButtonItem2.Down = optionBarButtonItem4.Down = !optionBarButtonItem3.Down;
                    tasksCompletedStart = DateTime.Now.Date;
                    break;
                default:
                    optionBarButtonItem1.Down = optionBarButtonItem3.Down = optionBarButtonItem2.Down = !optionBarButtonItem4.Down;
                    // The Unix epoch is the earliest start of the four branches, which lets the
                    // widest range of completion dates through.
                    tasksCompletedStart = UnixDateTimeHelper.UnixEpoch;
                    break;
            }

            // For an item captioned "All", the sub-menu reads "Filters: All [Change]".
            optionsBarSubItem.Caption = "Filters: " + e.Item.Caption + " [Change]";
            taskController.UpdateFilter(GetTaskSelectionParams());
        }

        void filterBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            taskController.UpdateFilter(GetTaskSelectionParams());
        }

        void timer_Tick(object sender, EventArgs e)
        {
            MaybeStartSync();
        }

        void NewTask()
        {
            NewTask(null);
        }

        /// <summary>
        /// With a navigation link selected, the link's Navigation builds the starting task. If the
        /// link's Tag is not a Navigation, nothing is added. With no link selected, AddTask
        /// receives null.
        /// </summary>
        void NewTask(Task parentTask)
        {
            if (navBarControl.SelectedLink != null)
            {
                var navigation = navBarControl.SelectedLink.Item.Tag as Navigation;
                if (navigation == null) return;
                AddTask(navigation.NewTask(), parentTask);
                return;
            }

            AddTask(null, parentTask);
        }

        List<Tag> AddTasks()
        {
            var newTask = new Task();
            // The task dialog edits a task that is already set as a child of whichever task is
            // focused in the task view.
            newTask.Parent = taskView.FocusedTask;

            return AddTasks(newTask);
        }

        List<Tag> AddTasks(Task newTask)
        {
            List<Tag> tags = new List<Tag>();
            // The folder and context lists come from the entities already loaded in Adb, via
            // DbSet.Local, so no query runs here.
            using (var tcd = new TaskDialog(newTask, Adb.Folders.Local.ToList(), Adb.Contexts.Local.ToList(), Adb))
            {
                if (tcd.ShowDialog() == DialogResult.OK)
                    tags = StoreTask(newTask);
            }

            return tags;
        }

        /// <summary>
        /// Stores a new task, registers it for sync and shows it; gives the tags it brought in.
        /// </summary>
        List<Tag> StoreTask(Task newTask)
        {
            // The task is added, its tags are extracted and it is registered for sync before the
            // single SaveChanges. Only then is it handed to the task and calendar views.
            Adb.Tasks.Add(newTask);
            var tags = Adb.ExtractTags(newTask);
            _synchronizer.TaskSynchronizer.RegisterNew(newTask);
            Adb.SaveChanges();
            taskController.Add(newTask);
            calendarController.Add(newTask);
            return tags;
        }

        void AddNote()
        {
            if (navBarControl.SelectedLink != null)
            {
                var navigation = navBarControl.SelectedLink.Item.Tag as Navigation;
                if (navigation != null)
                    noteController.Add(navigation.NewNote());
            }
            else
                noteController.Add();
            // Runs whether or not a note was added, including when the selected link's Tag is not
            // a Navigation.
            UpdateTaskCountStatusDisplays();
        }

        void EditTaskOrNote()
        {
            // The selected tab page's Tag holds the DataViewController for tasks or notes. Tag
            // navigation is rebuilt only when the edit produced new tags.
            var result = (xtraTabControl.SelectedTabPage.Tag as DataViewController).Edit();
            if (result.NewTags.Count > 0)
                RefreshTagNav();
            UpdateTaskCountStatusDisplays();
        }

        void DeleteTaskOrNote()
        {
            (xtraTabControl.SelectedTabPage.Tag as DataViewController).Delete();
            UpdateTaskCountStatusDisplays();
        }

        void EditFolders()
        {
            using (var dlg = new FolderDialog(Adb, _synchronizer.FolderSynchronizer))
            {
                dlg.Text = "Filter by Folder";
                // The dialog result is ignored: after the dialog closes, the folder list is always
                // rebound from Adb and the navigation reloaded, so any changes made inside the
                // dialog show up.
                dlg.ShowDialog();
                taskView.SetFolders(Adb.Folders.Local.ToBindingList());

                navController.ReloadNavs();
                UpdateTaskCountStatusDisplays();
            }
        }

        void EditContexts()
        {
            using (var dlg = new ContextDialog(Adb, _synchronizer.ContextSynchronizer))
            {
                dlg.Text = "Filter by Location";
                // Same pattern as EditFolders: contexts are rebound and the navigation reloaded
                // whatever the dialog returns.
                dlg.ShowDialog();
                taskView.SetContexts(Adb.Contexts.Local.ToBindingList());

                navController.ReloadNavs();
                UpdateTaskCountStatusDisplays();
            }
        }

        void ReloadTasks()
        {
            taskController.Load();

            // PerformClick is called on each option button that is down. The filter is then
            // rebuilt from the current check states.
            foreach (BarItemLink link in optionsBarSubItem.ItemLinks)
            {
                var item = link.Item as BarButtonItem;
                if (item.Down) item.PerformClick();
            }

            taskController.UpdateFilter(GetTaskSelectionParams());
        }

        void RegenerateTags()
        {
            // The wait form covers the tag rebuild and save, and it is closed only after the
            // navigation has been reloaded.
            splashScreenManager.ShowWaitForm();
            splashScreenManager.SetWaitFormDescription("Regenerating tags");
            Adb.RefreshTags();
            Adb.SaveChanges();
            navController.ReloadNavs();
            splashScreenManager.CloseWaitForm();
        }

        void ExportToText()
        {
            saveFileDialog.Filter = "Text File(*.txt)|*.txt|All Files(*.*)|*.*";
            if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

            taskView.ExportToText(saveFileDialog.FileName);
            // The exported file is opened with whatever program is registered for its extension;
            // as for PDF, a failure to open it is reported as information.
            try
            {
                Process.Start(saveFileDialog.FileName);
            }
            catch (Exception ex)
            {
                ShowInfoMessageBox("File Text has been created successfully but couldn't be opened. " +
                    Environment.NewLine + ex.Message, "Text Creation Failed");
            }
        }

        void ExportToPdf()
        {
            saveFileDialog.Filter = "Portable Document Format(*.pdf)|*.pdf|All Files(*.*)|*.*";
            if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

            taskView.ExportToPdf(saveFileDialog.FileName);

            try
            {
                Process.Start(saveFileDialog.FileName);
            }
            catch (Exception ex)
            {
                ShowInfoMessageBox("File PDF has been created successfully but couldn't be opened. " +
                    Environment.NewLine + ex.Message, "PDF Creation Failed");
            }
        }

        void ExportToXlsx()
        {
            saveFileDialog.Filter = "Excel Workbook(*.xlsx)|*.xlsx|All Files(*.*)|*.*";
            if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

            taskView.ExportToXlsx(saveFileDialog.FileName);

            try
            {
                Process.Start(saveFileDialog.FileName);
            }
            catch (Exception e)
            {
                // Unlike the text and PDF exports, the exception text goes to the log rather than
                // into the message box.
                logger.Error(e.Message);

                ShowInfoMessageBox("File Excel has been created successfully but couldn't be opened. See log for more detail", "XLSX Creation Failed");
            }
        }

        public void ShowSimpleMessageBox(string message)
        {
            XtraMessageBox.Show(message);
        }

        public void ShowWarningMessageBox(string message, string caption)
        {
            XtraMessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public void ShowErrorMessageBox(string message, string caption)
        {
            XtraMessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void ShowInfoMessageBox(string message, string caption)
        {
            XtraMessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        TaskSelectionParam GetTaskSelectionParams()
        {
            var taskSelectionParams = new TaskSelectionParam();
            taskSelectionParams.CompletedStart = tasksCompletedStart;
            // With "future" tasks hidden, MaxDate is tomorrow at midnight, so only dates up to the
            // end of today pass.
            taskSelectionParams.MaxDate = filterBarCheckItem1.Checked ? DateTimeUtil.FAR_FUTURE : DateTime.Now.Date.AddDays(1);
            // Checking the item lowers the priority floor from 0 to -100; unchecked, tasks below
            // priority 0 fall outside the filter.
            taskSelectionParams.MinPriority = filterBarCheckItem2.Checked ? -100 : 0;
            // Checking the item raises the status ceiling from 3 to 100. These checkboxes are
            // saved on close as ShowFutureTask, ShowNegativePriority and ShowDeferredTask.
            taskSelectionParams.MaxStatus = filterBarCheckItem3.Checked ? 100 : 3;

            return taskSelectionParams;
        }

        public void SetAppStatus(string caption)
        {
            statusBarStaticItem1.Caption = caption;
        }

        public void UpdateTaskSyncStatus(int percentage)
        {
            // Progress text is set only while the wait form is showing.
            if (splashScreenManager.IsSplashFormVisible)
            {
                string description;
                // A percentage of 0 or less gives the generic "Synchronizing..." text; 40 gives
                // "Synchronizing: 40%".
                if (percentage > 0)
                    description = "Synchronizing: " + percentage + "%";
                else
                    description = "Synchronizing...";
                splashScreenManager.SetWaitFormDescription(description);
            }
        }

        public void StartSync()
        {
            // Disabling the form blocks user input until FinishSync re-enables it.
            Enabled = false;
            splashScreenManager.ShowWaitForm();
            splashScreenManager.SetWaitFormDescription("Starting synchronization");
        }

        public void FinishSync(Exception e)
        {
            Enabled = true;
            lastSyncTime = DateTime.Now;
            // Stop followed by Start restarts the interval, so the next timer tick is a full
            // interval after this sync finished.
            timer.Stop();
            timer.Start();

            if (splashScreenManager.IsSplashFormVisible) splashScreenManager.CloseWaitForm();

            // Every view is reloaded so that the data the sync changed is displayed, whether or
            // not the sync failed.
            navController.ReloadNavs();
            taskController.Load();
            calendarController.Load();
            noteController.Load();
            UpdateTaskCountStatusDisplays();
            SetAppStatus("[Ready]");

            if (e != null)
                ShowErrorMessageBox(e.Message, "Synchronization Error");

            // The exit request is honoured only after the reload and any error message.
            if (shouldExitAfterSync)
                Close();
        }

        public void UpdateTaskCountStatusDisplays()
        {
            // Each count's status item is hidden when that count is zero.
            updateStatusCountDisplay(DesktopTodoRepository.GetOverdueCount(), "Overdue", statusBarStaticItem5);
            updateStatusCountDisplay(DesktopTodoRepository.GetDueTodayCount(), "Due Today", statusBarStaticItem4);
            updateStatusCountDisplay(_synchronizer.SyncCount, "Items Pending Sync", statusBarStaticItem3);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Only the size in the normal window state is recorded, so the size saved on close is
            // never the maximized or minimized one.
            if (WindowState == FormWindowState.Normal) WindowSize = Size;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Restores the size saved by OnClosed.
            Size = Settings.Default.WindowSize;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (Settings.Default.SyncOnStart) MaybeStartSync();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The name of the first option button found down is saved as ShowCompleted.
            foreach (BarItemLink item in optionsBarSubItem.ItemLinks)
            {
                if ((item.Item as BarButtonItem).Down)
                {
                    Settings.Default.ShowCompleted = item.Item.Name;
                    break;
                }
            }

            base.OnClosing(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            navBarControl.Visible = true;

            navController.SaveLayout();
            ribbonControl.SaveLayoutToXml(ConfigUtil.GetPath("FormsLayout.xml"));
            ribbonControl.Toolbar.SaveLayoutToXml(ConfigUtil.GetPath("PopupControlToolbarLayout.xml"));
            navController.SaveActiveNav();

            // WindowSize holds the last normal-state size captured in OnResize.
            Settings.Default.WindowSize = WindowSize;
            Settings.Default.SkinName = UserLookAndFeel.Default.SkinName;
            Settings.Default.SelectedTabIndex = xtraTabControl.SelectedTabPageIndex;
            Settings.Default.ShowFutureTask = filterBarCheckItem1.Checked;
            Settings.Default.ShowNegativePriority = filterBarCheckItem2.Checked;
            Settings.Default.ShowDeferredTask = filterBarCheckItem3.Checked;
            Settings.Default.ShowTaskInfo = toggleBarButtonItem.Down;
            Settings.Default.Save();
        }

        void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            switch (e.Mode)
            {
                // On resume, the sync clock restarts from now and the timer follows the
                // SyncOnInterval setting. Tasks are reloaded so that filters based on today's date
                // are recomputed.
                case PowerModes.Resume:
                    lastSyncTime = DateTime.Now;
                    timer.Enabled = Settings.Default.SyncOnInterval;
                    ReloadTasks();
                    break;
                case PowerModes.Suspend:
                    // The timer is stopped on suspend, so no sync starts while the machine sleeps.
                    timer.Enabled = false;
                    break;
                case PowerModes.StatusChange:
                    break;
            }
        }

        static void updateStatusCountDisplay(int count, string caption, BarStaticItem statusItem)
        {
            // A count of 3 with "Overdue" gives the caption "Overdue: 3", shown. A count of 0
            // hides the item.
            statusItem.Caption = caption + ": " + count;
            statusItem.Visibility = count > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
        }
    }
}
