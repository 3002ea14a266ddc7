/*
 * Starts the real main window the way the app's single-instance controller creates it, then drives
 * it through ribbon items, private event handlers and modal dialogs. Afterwards it checks the
 * database, task grid, scheduler, status bar and settings. A modal dialog blocks the call that
 * opens it, so answers are queued beforehand with OnDialog or OnDialogs, whose Idle hooks fire
 * inside the dialog's own message loop. Controls and handlers are reached by private field and
 * method names through reflection. Each test resets Settings.Default and points it at a new
 * profile folder, so window state and options saved by one test do not carry into the next.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using desktoptodo2;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;
using Galvonix.DesktopTodo2;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Properties;
using Xunit;

namespace DesktopTodo2.Tests
{
    /// <summary>
    /// The main window as Program's single-instance controller creates it, on a fresh profile
    /// folder (needs a display).
    /// </summary>
    public class MainFormTests
    {
        /// <summary>
        /// OnCreateMainForm is protected; this subclass calls it to build the main window without
        /// running an application loop and returns the MainForm it set.
        /// </summary>
        class Starter : SingleInstanceController
        {
            public DesktopTodo2Form Create()
            {
                OnCreateMainForm();
                return (DesktopTodo2Form)MainForm;
            }
        }

        public MainFormTests()
        {
            // Reset puts every setting back to its default, ProfileDir included, so the temp
            // folder has to be assigned after it.
            Settings.Default.Reset();
            Settings.Default.ProfileDir = Path.Combine(Path.GetTempPath(), "dt2main" + Guid.NewGuid().ToString("N"));
        }

        static DesktopTodo2Form Open()
        {
            // Show raises Load, and DoEvents lets the messages queued by showing run before the
            // test inspects controls.
            var form = new Starter().Create();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Unlike the DialogTests helper, this looks only at the runtime type, so the field must be
        /// declared on that class itself. A missing name ends in a NullReferenceException.
        /// </summary>
        static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Runs the action on the next dialog of type T to open (its modal loop raises Idle).</summary>
        internal static void OnDialog<T>(Action<T> action) where T : Form
        {
            // The handler is declared before it is assigned so the lambda can remove itself. It
            // fires on every Idle until a visible modal T exists, then unhooks before running the
            // action, so message pumping inside the action cannot run it twice.
            EventHandler idle = null;
            idle = (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (dialog == null) return;
                Application.Idle -= idle;
                action(dialog);
            };
            Application.Idle += idle;
        }

        /// <summary>Answers the next dialogs to open, one step each, in turn.</summary>
        static void OnDialogs(params Action<Form>[] steps)
        {
            // last remembers the dialog answered most recently, so a form still closing is not
            // answered again; i counts the steps used. With OnDialogs(PickFile(backup), Ok), the
            // file dialog gets step one and the next, different modal form gets Ok. Because i then
            // equals the step count, the handler is removed before that step runs.
            Form last = null;
            int i = 0;
            EventHandler idle = null;
            idle = (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.Modal && f != last);
                if (dialog == null) return;
                last = dialog;
                if (++i == steps.Length) Application.Idle -= idle;
                steps[i - 1](dialog);
            };
            Application.Idle += idle;
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it with that result.
        /// </summary>
        static readonly Action<Form> Ok = d => d.DialogResult = DialogResult.OK;

        /// <summary>Picks the file (and file type) in Mono's file dialog and accepts it.</summary>
        static Action<Form> PickFile(string path, int filterIndex = 1)
        {
            return d =>
            {
                // The first combo box is taken as the file-type list and the second as the
                // file-name box. filterIndex is 1-based like FileDialog.FilterIndex, hence the
                // minus one.
                var boxes = d.Controls.OfType<ComboBox>().ToList();
                boxes[0].SelectedIndex = filterIndex - 1;
                boxes[1].Text = path;
                ((Button)d.AcceptButton).PerformClick();
            };
        }

        static void Click(DesktopTodo2Form form, string item)
        {
            Get<BarItem>(form, item).PerformClick();
        }

        static void Run(DesktopTodo2Form form, string method)
        {
            var m = form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
            // Every parameter receives null, since a new object array holds only nulls, so this
            // suits only handlers that ignore their sender and event arguments.
            m.Invoke(form, new object[m.GetParameters().Length]);
        }

        static void AddTaskDueToday(DesktopTodo2Form form, string title)
        {
            // The answer is queued first because the New button opens the task dialog modally and
            // returns only after it closes.
            OnDialog<TaskDialog>(d =>
            {
                Get<Control>(d, "titleTextEdit").Text = title;
                Get<DateTimeEdit>(d, "dueTimeEdit").Date = DateTime.Today;
                Get<Button>(d, "okButton").PerformClick();
            });
            Get<BarButtonItem>(form, "newBarButtonItem1").PerformClick();
        }

        [Fact]
        public void OpensOnFreshProfileAndAddedTaskIsStoredShownAndCounted()
        {
            using (var form = Open())
            {
                Assert.True(File.Exists(ConfigUtil.GetPath("DesktopTodo2.db")));

                AddTaskDueToday(form, "Call Bob");

                using (var db = new DesktopTodoContext())
                    Assert.Equal("Call Bob", db.Tasks.Single().Title);
                // One added task shows in three places: the grid's task list, the scheduler
                // appointments and the due-today status item, now visible with a count of 1.
                Assert.Equal("Call Bob", Get<TaskView>(form, "taskView").Tasks.Single().Title);
                Assert.Equal("Call Bob", Get<SchedulerStorage>(form, "schedulerStorage").Appointments.Items.Single().Subject);
                var dueToday = Get<BarStaticItem>(form, "statusBarStaticItem4");
                Assert.Equal("Due Today: 1", dueToday.Caption);
                Assert.Equal(BarItemVisibility.Always, dueToday.Visibility);
            }
        }

        /// <summary>Opens the sub item's drop-down in the ribbon and clicks the item in it.</summary>
        static void PickFromDropDown(DesktopTodo2Form form, string subItem, string item)
        {
            Func<Control, System.Collections.Generic.IEnumerable<Control>> all = null;
            // all flattens the control tree recursively, each control followed by its descendants.
            // The drop-down button is found by the BarItemLink in its Tag and opened before the
            // click so its items can act, then closed again.
            all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
            var button = all(form).OfType<ToolStrip>().SelectMany(s => s.Items.OfType<ToolStripDropDownButton>())
                .First(b => ((BarItemLink)b.Tag).Item == Get<BarItem>(form, subItem));
            button.ShowDropDown();
            button.DropDownItems.Cast<ToolStripItem>().First(i => (i.Tag as BarItemLink)?.Item == Get<BarItem>(form, item)).PerformClick();
            button.HideDropDown();
        }

        [Fact]
        public void FilterItemsSetGridFilterAndTitleFilterShowsInStatusBar()
        {
            using (var db = new DesktopTodoContext())
            {
                // Completion dates of today, 3 days ago and 30 days ago give the completed-task
                // options something to tell apart.
                foreach (int days in new[] { 0, 3, 30 })
                    db.Tasks.Add(new Task { Title = "done " + days, CompletionDate = DateTime.Now.AddDays(-days) });
                db.SaveChanges();
            }
            using (var form = Open())
            {
                var grid = Get<GridView>(Get<TaskView>(form, "taskView"), "gridView1");
                Func<string> shown = () => string.Join(",", Enumerable.Range(0, grid.DataRowCount).Select(i => ((Task)grid.GetRow(i)).Title).OrderBy(t => t));
                // Unchecked, the grid filter holds "Priority >= 0"; checked, it widens to ">=
                // -100".
                Get<BarCheckItem>(form, "filterBarCheckItem2").Checked = false;
                Assert.Contains("\"Priority\" >= 0", grid.ActiveFilterString);
                Get<BarCheckItem>(form, "filterBarCheckItem2").Checked = true;
                Assert.Contains("\"Priority\" >= -100", grid.ActiveFilterString);

                // The completed-task choices act as a radio group under the sub item, whose caption follows.
                PickFromDropDown(form, "optionsBarSubItem", "optionBarButtonItem2");
                // Item2 keeps the tasks completed 0 and 3 days ago, item3 only today's, item1 none
                // and item4 all three.
                Assert.Equal("done 0,done 3", shown());
                PickFromDropDown(form, "optionsBarSubItem", "optionBarButtonItem3");
                Assert.Equal("done 0", shown());
                PickFromDropDown(form, "optionsBarSubItem", "optionBarButtonItem1");
                Assert.Equal("", shown());
                PickFromDropDown(form, "optionsBarSubItem", "optionBarButtonItem4");
                Assert.Equal("done 0,done 3,done 30", shown());
                // Choosing item4 leaves item1 up, as in a radio group, and the sub item's caption
                // begins with "Filters: ".
                Assert.False(Get<BarButtonItem>(form, "optionBarButtonItem1").Down);
                Assert.StartsWith("Filters: ", Get<BarSubItem>(form, "optionsBarSubItem").Caption);

                var caption = Get<BarStaticItem>(form, "statusBarStaticItem2");
                // A filter on the Title column appears verbatim as the status caption and makes it
                // visible; clearing the filter hides the caption again.
                grid.Columns["Title"].FilterInfo = new ColumnFilterInfo("[Title] Like '%milk%'");
                Assert.Equal("[Title] Like '%milk%'", caption.Caption);
                Assert.Equal(BarItemVisibility.Always, caption.Visibility);
                grid.Columns["Title"].FilterInfo = ColumnFilterInfo.Empty;
                Assert.Equal(BarItemVisibility.Never, caption.Visibility);
            }
        }

        [Fact]
        public void ClosingSavesWindowTabFiltersAndNavigationAndNextStartRestoresThem()
        {
            // Closing stores window size, tab, filter choices and navigation group and link. The
            // second Open in the same test reads them back from Settings.Default, where group
            // index 3 returns as the group named navBarGroup4.
            using (var form = Open())
            {
                form.Size = new System.Drawing.Size(700, 500);
                Get<XtraTabControl>(form, "xtraTabControl").SelectedTabPageIndex = 2;
                Get<BarCheckItem>(form, "filterBarCheckItem3").Checked = true;
                Get<BarButtonItem>(form, "optionBarButtonItem4").Down = true;
                var nav = Get<DevExpress.XtraNavBar.NavBarControl>(form, "navBarControl");
                nav.ActiveGroup = nav.Groups[3];
                nav.ActiveGroup.SelectedLinkIndex = 3;
                form.Close();
            }
            using (var form = Open())
            {
                Assert.Equal(new System.Drawing.Size(700, 500), form.Size);
                Assert.Equal(2, Get<XtraTabControl>(form, "xtraTabControl").SelectedTabPageIndex);
                Assert.True(Get<BarCheckItem>(form, "filterBarCheckItem3").Checked);
                Assert.True(Get<BarButtonItem>(form, "optionBarButtonItem4").Down);
                var nav = Get<DevExpress.XtraNavBar.NavBarControl>(form, "navBarControl");
                Assert.Equal("navBarGroup4", nav.ActiveGroup.Name);
                Assert.Equal(3, nav.ActiveGroup.SelectedLinkIndex);
            }
        }

        [Fact]
        public void SyncOnExitAsksWhenChangesArePendingAndCancelKeepsTheWindow()
        {
            // With sync on exit, an account row and a newly added task pending, closing first
            // shows a question. Closing that box counts as cancelling the exit, so the main window
            // stays open and visible. OnDialog<Form> matches whichever modal form appears.
            Settings.Default.SyncOnExit = true;
            using (var db = new DesktopTodoContext())
            {
                db.AccountInfo.Add(new AccountInfo { UserId = "u1" });
                db.SaveChanges();
            }
            using (var form = Open())
            {
                AddTaskDueToday(form, "Pending");
                Form asked = null;
                OnDialog<Form>(d => { asked = d; d.Close(); });
                form.Close();
                Assert.NotNull(asked);
                Assert.False(form.IsDisposed);
                Assert.True(form.Visible);
            }
        }
    

        [Fact]
        public void DuplicateStoresCopiesOfSelectedTasksAndCopyOpensAPrefilledNewTask()
        {
            using (var form = Open())
            {
                AddTaskDueToday(form, "Twin");
                // With the single task focused, item1 stores a duplicate without any dialog. Item2
                // opens a task dialog prefilled from it, and its OK stores a third row, so the
                // database and the grid both hold three tasks with that title.
                Get<GridView>(Get<TaskView>(form, "taskView"), "gridView1").FocusedRowHandle = 0;
                Click(form, "actionBarButtonItem1");
                OnDialog<TaskDialog>(d => Get<Button>(d, "okButton").PerformClick());
                Click(form, "actionBarButtonItem2");

                using (var db = new DesktopTodoContext())
                    Assert.Equal(3, db.Tasks.Count(t => t.Title == "Twin"));
                Assert.Equal(3, Get<TaskView>(form, "taskView").Tasks.Count);
            }
        }

        [Fact]
        public void BackupRestoreAndArchiveCopyTheDatabase()
        {
            using (var form = Open())
            {
                var backup = Path.Combine(Settings.Default.ProfileDir, "backup.db");
                AddTaskDueToday(form, "Kept");
                // Item4 backs the database up to the picked file while it holds only "Kept". Item5
                // restores from that file after a file pick and a confirmation, discarding
                // "Dropped" in both the database and the grid. Item6 asks once and leaves exactly
                // one file matching DesktopTodo2-*.db in the profile folder.
                OnDialogs(PickFile(backup));
                Click(form, "appMenuBarButtonItem4");
                AddTaskDueToday(form, "Dropped");
                OnDialogs(PickFile(backup), Ok);
                Click(form, "appMenuBarButtonItem5");

                using (var db = new DesktopTodoContext())
                    Assert.Equal("Kept", db.Tasks.Single().Title);
                Assert.Equal("Kept", Get<TaskView>(form, "taskView").Tasks.Single().Title);

                OnDialogs(Ok);
                Click(form, "appMenuBarButtonItem6");
                Assert.Single(Directory.GetFiles(Settings.Default.ProfileDir, "DesktopTodo2-*.db"));
            }
        }

        [Fact]
        public void ImportAddsATaskPerLineAndExportWritesTheChosenType()
        {
            using (var form = Open())
            {
                var text = Path.Combine(Settings.Default.ProfileDir, "in.txt");
                // Lines are trimmed and blank ones skipped, so these three lines give two tasks,
                // "Milk" and "Bread".
                File.WriteAllLines(text, new[] { "Milk", " ", "Bread " });
                OnDialogs(PickFile(text));
                Click(form, "extraBarButtonItem4");
                using (var db = new DesktopTodoContext())
                    Assert.Equal(new[] { "Bread", "Milk" }, db.Tasks.Select(t => t.Title).OrderBy(t => t).ToArray());
                Assert.Equal(2, Get<TaskView>(form, "taskView").Tasks.Count);

                var pdf = Path.Combine(Settings.Default.ProfileDir, "out.pdf");
                // After the save dialog a second modal form appears and is closed without
                // accepting; the written file must still begin with the PDF header.
                OnDialogs(PickFile(pdf), d => d.Close());
                Run(form, "ExportToPdf");
                Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            }
        }

        [Fact]
        public void DockMovesTheNavigationAndResetRestoresTheDefaultLayouts()
        {
            using (var form = Open())
            {
                var nav = Get<DevExpress.XtraNavBar.NavBarControl>(form, "navBarControl");
                var grid = Get<GridView>(Get<TaskView>(form, "taskView"), "gridView1");
                // The dock handlers are invoked directly and move the navigation bar to the right
                // or left edge.
                Run(form, "buttonOptionToolbarDockRight_ItemClick");
                Assert.Equal(DockStyle.Right, nav.Dock);
                Run(form, "buttonOptionToolbarDockLeft_ItemClick");
                Assert.Equal(DockStyle.Left, nav.Dock);

                // After the pane width changes and the Title column is hidden, reset brings back
                // width 140 and the visible column.
                nav.OptionsNavPane.ExpandedWidth = 222;
                grid.Columns["Title"].Visible = false;
                Run(form, "buttonOptionReset_ItemClick");
                Assert.Equal(140, nav.OptionsNavPane.ExpandedWidth);
                Assert.True(grid.Columns["Title"].Visible);
            }
        }

        [Fact]
        public void DisconnectRemovesTheAccountAndTheLocalData()
        {
            using (var db = new DesktopTodoContext())
            {
                db.AccountInfo.Add(new AccountInfo { UserId = "u1", Email = "me@example.org" });
                db.SaveChanges();
            }
            using (var form = Open())
            {
                AddTaskDueToday(form, "Local");
                // Item3, with its confirmation accepted, removes the account row and all tasks,
                // empties the grid and sets the window title asserted below.
                OnDialogs(Ok);
                Click(form, "appMenuBarButtonItem3");

                using (var db = new DesktopTodoContext())
                    Assert.False(db.AccountInfo.Any() || db.Tasks.Any());
                Assert.Empty(Get<TaskView>(form, "taskView").Tasks);
                Assert.Equal("DesktopTodo!!", form.Text);
            }
        }

        [Fact]
        public void OptionsOkSavesTheShownSettingsAndTheTimerFollows()
        {
            using (var form = Open())
            {
                // The option values are saved on OK. An interval of 5 minutes becomes 5 × 60 ×
                // 1000 = 300000 ms on the enabled timer, and turning reminders off hides the
                // scheduler's reminder form.
                OnDialog<OptionDialog>(d =>
                {
                    Get<CheckBox>(d, "checkSyncOnInterval").Checked = true;
                    Get<NumericUpDown>(d, "spinSyncInterval").Value = 5;
                    Get<CheckBox>(d, "checkEnableReminder").Checked = false;
                    ((Button)d.AcceptButton).PerformClick();
                });
                Click(form, "appMenuBarButtonItem1");

                Assert.True(Settings.Default.SyncOnInterval);
                Assert.Equal(TimeSpan.FromMinutes(5), Settings.Default.SyncInterval);
                var timer = Get<Timer>(form, "timer");
                Assert.True(timer.Enabled);
                Assert.Equal(300000, timer.Interval);
                Assert.False(Get<SchedulerControl>(form, "schedulerControl").OptionsBehavior.ShowRemindersForm);
            }
        }

        [Fact]
        public void SyncStartsOnStartAndOnTimerTickOnlyWhenConnected()
        {
            Settings.Default.SyncOnStart = true;
            // Both base URLs point at port 1 on the local machine, so each sync attempt fails and
            // ends in a box.
            Settings.Default["HttpBaseUrl"] = Settings.Default["HttpsBaseUrl"] = "http://127.0.0.1:1/";
            // Replies come back on the window's thread, as under Application.Run.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // DoEvents holds Idle back, so a timer closes (and counts) the boxes here.
            int boxes = 0;
            using (var closer = new Timer { Interval = 100, Enabled = true })
            {
                closer.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(f => f.Modal).ToList().ForEach(f => { boxes++; f.Close(); });
                using (var form = Open())
                {
                    // Without an access token, neither the start-up sync nor a timer tick starts
                    // anything, so no box appears.
                    Run(form, "timer_Tick");
                    Assert.Equal(0, boxes);
                }
                using (var db = new DesktopTodoContext())
                {
                    db.AccessToken.Add(new AccessToken { Token = "t", RefreshToken = "r" });
                    db.SaveChanges();
                }
                // Each sync started ends in a box telling its (here failing) reply.
                using (var form = Open())
                    for (int i = 1; i <= 2; i++)
                    {
                        // With a token, the start-up sync gives the first box and the tick on the
                        // second pass gives the second. Each pass pumps messages for up to 20
                        // seconds until the count catches up.
                        if (i == 2) Run(form, "timer_Tick");
                        for (var end = DateTime.Now.AddSeconds(20); boxes < i && DateTime.Now < end; ) Application.DoEvents();
                        Assert.Equal(i, boxes);
                    }
            }
        }

        [Fact]
        public void FindGroupColumnsAndFilterToggleOnTheGrid()
        {
            using (var form = Open())
            {
                var grid = Get<GridView>(Get<TaskView>(form, "taskView"), "gridView1");
                // Items 1 to 3 toggle the find panel, the group panel and the column customization
                // form; a second round turns all three off.
                Click(form, "viewBarButtonItem1");
                Click(form, "viewBarButtonItem2");
                Click(form, "viewBarButtonItem3");
                Assert.True(grid.IsFindPanelVisible && grid.OptionsView.ShowGroupPanel && grid.CustomizationForm != null);
                Click(form, "viewBarButtonItem1");
                Click(form, "viewBarButtonItem2");
                Click(form, "viewBarButtonItem3");
                Assert.False(grid.IsFindPanelVisible || grid.OptionsView.ShowGroupPanel || grid.CustomizationForm != null);

                Get<XtraTabControl>(form, "xtraTabControl").SelectedTabPageIndex = 2;
                // Item4 asks for text in a single-box dialog; entering "milk" switches to the
                // first tab and puts it into the Title column filter.
                OnDialogs(d => { d.Controls.OfType<TextBox>().Single().Text = "milk"; ((Button)d.AcceptButton).PerformClick(); });
                Click(form, "toolsBarButtonItem4");
                Assert.Equal(0, Get<XtraTabControl>(form, "xtraTabControl").SelectedTabPageIndex);
                Assert.Contains("milk", grid.Columns["Title"].FilterInfo.FilterString);
            }
        }
    }
}
