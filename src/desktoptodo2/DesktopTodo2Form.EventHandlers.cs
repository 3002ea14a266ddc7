/*
 * Handles the main ribbon form's events. Ribbon buttons call form-level helpers, or the
 * DataViewController kept in the selected tab page's Tag. Task grid edits and reminder changes are
 * saved through the single DesktopTodoContext in Adb, and edited tasks are registered as dirty
 * with the synchronizer. ResetDbContext is what keeps the navigation, task, calendar and note
 * controllers and the synchronizer all working against that same context. Closing the form may be
 * turned into a sync first, depending on the SyncOnExit setting and the pending sync count.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraRichEdit;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;
using Galvonix.DesktopTodo2;
using Galvonix.DesktopTodo2.Controller;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Properties;
using Galvonix.DesktopTodo2.Util;
using NLog;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace desktoptodo2
{
    public partial class DesktopTodo2Form : RibbonForm, IApplicationView
    {
        /// <summary>
        /// Uses the email of the first AccountInfo row in the title. When there are no account rows
        /// it falls back to a fixed title.
        /// </summary>
        public string Title { get { var user = Adb.AccountInfo.FirstOrDefault(); if (user != null) return user.Email + " - DesktopTodo!"; else return "DesktopTodo!!"; } }

        /// <summary>
        /// A null task makes it call AddTasks with no argument. In that branch tagsAdded stays
        /// empty, so the tag navigation is not refreshed. The task count displays are updated in
        /// both branches.
        /// </summary>
        public void AddTask(Task task, Task parent)
        {
            List<Tag> tagsAdded = new List<Tag>();
            if (task != null)
            {
                // The parent is assigned before AddTasks runs, so the task already carries it when
                // it is added and its tags are extracted.
                task.Parent = parent;
                tagsAdded = AddTasks(task);
            }
            else AddTasks();
            if (tagsAdded.Count > 0) RefreshTagNav();
            UpdateTaskCountStatusDisplays();
        }

        /// <summary>
        /// Swaps in a fresh context and hands it to every consumer. Any consumer left out of this
        /// list would keep using the disposed context.
        /// </summary>
        public void ResetDbContext()
        {
            // Adb is null on the first call, so there is nothing to dispose then.
            if (Adb != null) Adb.Dispose();

            // The new context must exist before the SetDbContext calls below, because each of them
            // receives this instance.
            Adb = new DesktopTodoContext();
            navController.SetDbContext(Adb);
            _synchronizer.SetDbContext(Adb);
            taskController.SetDbContext(Adb);
            calendarController.SetDbContext(Adb);
            noteController.SetDbContext(Adb);
        }

        /// <summary>
        /// The flag is set to true before the prompt, and only the Cancel answer clears it. With
        /// SyncOnExit off, or a SyncCount of zero, the form closes without asking.
        /// </summary>
        private void DesktopTodo2Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            shouldExitAfterSync = true;

            var cancel = false;
            if (Settings.Default.SyncOnExit && _synchronizer.SyncCount > 0)
            {
                var result = XtraMessageBox.Show("There are changes not synchronized yet. Do you want to sync now?", "Sync On Exit",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    // Yes cancels this close, starts a sync and disables the form. No leaves
                    // cancel false, so the form closes without syncing.
                    cancel = true;
                    _synchronizer.Sync();
                    Enabled = false;
                }
                else if (result == DialogResult.Cancel)
                {
                    cancel = true;
                    shouldExitAfterSync = false;
                }
            }
            e.Cancel = cancel;
        }

        private void buttonOption_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When BeginCriticalSection returns true the handler returns without opening the
            // dialog.
            if (Util.BeginCriticalSection(24)) return;

            using (OptionDialog dlg = new OptionDialog(Adb, _synchronizer))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Runs only on OK. Folders, contexts, navigation and calendar are reloaded
                    // from the shared context, then the reminder and sync timer settings are
                    // reapplied.
                    taskView.SetFolders(Adb.Folders.Local.ToBindingList());
                    taskView.SetContexts(Adb.Contexts.Local.ToBindingList());
                    navController.ReloadNavs();
                    calendarController.Load();

                    schedulerControl.OptionsBehavior.ShowRemindersForm = Settings.Default.EnableReminder;

                    // Converts the TimeSpan to whole milliseconds for the timer. For example, 15
                    // minutes becomes 900000. A span above int.MaxValue milliseconds (about 24.8
                    // days) makes Convert.ToInt32 throw.
                    timer.Interval = Convert.ToInt32(Settings.Default.SyncInterval.TotalMilliseconds);
                    timer.Enabled = Settings.Default.SyncOnInterval;
                }
            }
        }

        private void buttonAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Time left until the next interval sync is the interval minus the time since
            // lastSyncTime. A 10 min interval with the last sync 4 min ago gives 6 min. The result
            // is zero when interval sync is off, and negative once the elapsed time exceeds the
            // interval.
            TimeSpan syncCounterValue = !Settings.Default.SyncOnInterval ? TimeSpan.Zero :
                TimeSpan.FromMilliseconds(timer.Interval) - (DateTime.Now - lastSyncTime);
            // The version shown fixes the first three parts at 1.0.0 and takes only the revision
            // from the executing assembly.
            using (var displayDialog = new desktoptodo.AboutDialog("1.0.0." + Assembly.GetExecutingAssembly().GetName().Version.Revision.ToString(),
                Settings.Default.ProfileDir, syncCounterValue))
            {
                displayDialog.ShowDialog();
            }
        }

        private void buttonExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void buttonNewTask_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewTask();
        }

        private void buttonInsertTask_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike buttonNewTask, this passes the focused task to NewTask.
            NewTask(taskView.FocusedTask);
        }

        private void buttonDeleteTask_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteTaskOrNote();
        }

        private void buttonDuplicateTask_ItemClick(object sender, ItemClickEventArgs e)
        {
            DuplicateTask();
        }

        private void buttonCopyTask_ItemClick(object sender, ItemClickEventArgs e)
        {
            CopyTask();
        }

        private void buttonFindTask_ItemClick(object sender, ItemClickEventArgs e)
        {
            (xtraTabControl.SelectedTabPage.Tag as DataViewController).Find();
        }

        private void buttonGroupTask_ItemClick(object sender, ItemClickEventArgs e)
        {
            (xtraTabControl.SelectedTabPage.Tag as DataViewController).Group();
        }

        private void buttonShowAllTasks_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Switches to the first tab page before filtering.
            xtraTabControl.SelectedTabPageIndex = 0;
            taskController.Filter();
        }

        private void buttonOptionColumns_ItemClick(object sender, ItemClickEventArgs e)
        {
            (xtraTabControl.SelectedTabPage.Tag as DataViewController).Columns();
        }

        private void buttonSyncSyncNow_ItemClick(object sender, ItemClickEventArgs e)
        {
            _synchronizer.Sync();
        }

        private void buttonSyncConnect_ItemClick(object sender, ItemClickEventArgs e)
        {
            ConnectSync();
        }

        private void buttonSyncDisconnect_ItemClick(object sender, ItemClickEventArgs e)
        {
            DisconnectSync();
        }

        private void buttonBackup_ItemClick(object sender, ItemClickEventArgs e)
        {
            Backup();
        }

        private void buttonRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            Restore();
        }

        private void buttonShowNavBar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows or hides the task info pane to match the toggle button's pressed state.
            taskView.TaskInfoIsShown = toggleBarButtonItem.Down;
        }

        private void buttonOptionToolbarDockLeft_ItemClick(object sender, ItemClickEventArgs e)
        {
            navBarControl.Dock = DockStyle.Left;
        }

        private void buttonOptionToolbarDockRight_ItemClick(object sender, ItemClickEventArgs e)
        {
            navBarControl.Dock = DockStyle.Right;
        }

        private void buttonOptionReset_ItemClick(object sender, ItemClickEventArgs e)
        {
            taskView.ResetLayout();
            navController.ResetLayout();
            // Restores the toolbar from the stored default layout stream.
            ribbonControl.Toolbar.RestoreLayoutFromStream(toolbarDefaultLayout);
            // Rewinds the stream after reading it. Without this, the next reset would start
            // reading at the end of the stream and restore nothing.
            toolbarDefaultLayout.Seek(0, SeekOrigin.Begin);
        }

        private void buttonPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            taskView.Print();
        }

        private void buttonExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            Export();
        }

        private void buttonImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            Import();
        }

        private void buttonArchive_ItemClick(object sender, ItemClickEventArgs e)
        {
            Archive();
        }

        private void buttonOptionWebsite_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenWebSiteAfterWindows7UAC("https://support.todo.example/");
        }

        private void buttonOptionDocumentation_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the English file name is checked, in the application's startup folder.
            if (File.Exists(Application.StartupPath + "\\EN_-_TaskView_Control.pdf"))
            {
                // Disposing the Process object releases only the handle. The program that opened
                // the PDF keeps running.
                using (var p = new Process())
                {
                    p.StartInfo.FileName = Application.StartupPath + "\\EN_-_TaskView_Control.pdf";
                    p.Start();
                }
            }
            else
                XtraMessageBox.Show(this, "Cannot find documentation.\n\nPlease download the documentation file (File 'EN_-_TaskView_Control.pdf' for English or 'HU_-_TaskView_Control.pdf' for Hungarian)\nand save it in the same folder as TaskView.exe.", "File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void buttonOptionDownloadNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenWebSiteAfterWindows7UAC("http://www.devexpress.com/Products/Try/");
        }

        private void buttonOptionMoreLangPacks_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenWebSiteAfterWindows7UAC("http://www.devexpress.com/i18n/taskcontrol/index.xml");
        }

        private void navBarControl_SelectedLinkChanged(object sender, NavBarSelectedLinkChangedEventArgs e)
        {
            // A null link leaves the title unchanged. A link whose item has a Tag gets its caption
            // put in front of the title.
            if (e.Link != null)
            {
                if (e.Link.Item.Tag != null)
                {
                    Text = e.Link.Caption + " - " + Title;
                }
                else Text = Title;
            }
        }

        private void taskView_Edited(object sender, TaskEditEventArgs e)
        {
            // When BeginCriticalSection returns true, the edit is neither registered for sync nor
            // saved.
            if (Util.BeginCriticalSection(28)) return;

            if (e.Task != null)
            {
                // Every task edit is marked dirty for the next sync before it is saved, whichever
                // branch follows.
                _synchronizer.TaskSynchronizer.RegisterDirty(e.Task);

                if (e.FieldName == Task.Field.Tag.ToString())
                {
                    // Only a tag edit re-extracts tags. The autocompleter is rebuilt only when
                    // new tags appeared.
                    var tagsAdded = Adb.ExtractTags(e.Task);
                    Adb.SaveChanges();
                    if (tagsAdded.Count > 0) RefreshTagNav();
                }
                else if (e.FieldName == Task.Field.Completed.ToString() && e.Task.Repeat != "" && e.Task.Completed)
                {
                    // This branch is taken when the Completed field was edited, the task has a
                    // non-empty Repeat and is now completed. The next occurrence is created,
                    // saved, and only then added to the task controller.
                    var newTask = TaskUtil.CompleteRepeatedTask(e.Task, Adb);
                    Adb.SaveChanges();
                    taskController.Add(newTask);
                }
                else Adb.SaveChanges();

                // Refreshes the calendar after each save, so appointments built from tasks show
                // the edit.
                schedulerControl.RefreshData();
                UpdateTaskCountStatusDisplays();
            }
        }

        private void taskView_FilterChanged(object sender, FilterChangedEventArgs e)
        {
            // The task filter string is also applied to the calendar appointments. An empty filter
            // hides the status item that shows it.
            schedulerControl.Storage.Appointments.Filter = e.FilterString;
            statusBarStaticItem2.Visibility = e.FilterString != "" ? BarItemVisibility.Always : BarItemVisibility.Never;
            statusBarStaticItem2.Caption = e.FilterString;
        }

        private void view_PopupMenu(object sender, System.EventArgs e)
        {
            // The menu opens at the current mouse position in screen coordinates.
            popupMenu.ShowPopup(Control.MousePosition);
        }

        private void schedulerControl_SelectionChanged(object sender, System.EventArgs e)
        {
            // Only the first selected appointment is examined. Its reminder details are logged
            // only when it has a reminder.
            if (schedulerControl.SelectedAppointments.Count > 0)
            {
                var apt = schedulerControl.SelectedAppointments[0];
                var task = apt.GetSourceObject(schedulerStorage) as Task;
                if (apt.Reminder != null)
                {
                    logger.Debug("reminder: alerttime {0}", apt.Reminder.AlertTime);
                    logger.Debug("reminder: info {0}", task.ReminderInfo);
                }
            }
        }

        private void schedulerControl_PopupMenuShowing(object sender, DevExpress.XtraScheduler.PopupMenuShowingEventArgs e)
        {
            // In the appointment menu, the open item is relabelled and the delete item is removed.
            // In the cell menu, the items that create recurring appointments and events are
            // removed.
            if (e.Menu.Id == DevExpress.XtraScheduler.SchedulerMenuItemId.AppointmentMenu)
            {
                var menuItemOpenAppointment = e.Menu.GetMenuItemById(DevExpress.XtraScheduler.SchedulerMenuItemId.OpenAppointment);
                menuItemOpenAppointment.Image = null;
                menuItemOpenAppointment.Caption = "View Calendar Item..";
                e.Menu.RemoveMenuItem(DevExpress.XtraScheduler.SchedulerMenuItemId.DeleteAppointment);
            }
            else if (e.Menu.Id == DevExpress.XtraScheduler.SchedulerMenuItemId.CellMenu)
            {
                e.Menu.RemoveMenuItem(DevExpress.XtraScheduler.SchedulerMenuItemId.NewRecurringAppointment);
                e.Menu.RemoveMenuItem(DevExpress.XtraScheduler.SchedulerMenuItemId.NewRecurringEvent);
            }
        }

        private void schedulerControl_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            // Setting Handled suppresses the scheduler's built-in edit form, so only
            // calendarController's editor appears.
            calendarController.Edit(e.Appointment, schedulerStorage);
            e.Handled = true;
        }

        private void schedulerStorage_AppointmentChanging(object sender, PersistentObjectCancelEventArgs e)
        {
            var apt = e.Object as Appointment;
            var task = apt.GetSourceObject(schedulerStorage) as Task;
            // An appointment with no reminders left counts as dismissed. Otherwise a snooze offset
            // is stored for the task.
            if (apt.Reminders.Count == 0) task.ReminderDismissed = true;
            else
            {
                // The gap between the scheduler's alert time and the task's original alert time
                // (due time minus Reminder minutes) is stored as the snooze, in whole minutes, so a
                // 1 h 5 min gap stores 65, and a negative gap stores a negative value.
                TimeSpan snooze = apt.Reminder.AlertTime - (task.DueDateTime - TimeSpan.FromMinutes(task.Reminder));
                // The cast truncates toward zero, so a 64.9 minute gap stores 64 and a -2.5 minute
                // gap stores -2.
                task.ReminderSnooze = (int)snooze.TotalMinutes;
                logger.Debug("reminder: snooze {0}", snooze);
            }
            logger.Debug("reminder: dismissed {0}", task.ReminderDismissed);
            // Saves on every appointment change, including when only the snooze or dismissed state
            // differs.
            Adb.SaveChanges();
        }

        private void schedulerStorage_AppointmentDeleting(object sender, PersistentObjectCancelEventArgs e)
        {
            // Deletion is handed to calendarController.Delete with no arguments, and e.Cancel is
            // not set here.
            calendarController.Delete();
        }

        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Selecting the calendar tab shows the calendar ribbon category, selects its page and
            // moves the scheduler to today. Any other tab hides the category.
            if (e.Page == calendarTabPage)
            {
                calendarRibbonPageCategory.Visible = true;
                ribbonControl.SelectedPage = calendarRibbonPage;
                schedulerControl.GoToToday();
            }
            else
                calendarRibbonPageCategory.Visible = false;
        }
    }
}
