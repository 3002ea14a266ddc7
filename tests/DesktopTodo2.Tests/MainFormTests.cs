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
            Settings.Default.Reset();
            Settings.Default.ProfileDir = Path.Combine(Path.GetTempPath(), "dt2main" + Guid.NewGuid().ToString("N"));
        }

        static DesktopTodo2Form Open()
        {
            var form = new Starter().Create();
            form.Show();
            Application.DoEvents();
            return form;
        }

        static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Runs the action on the next dialog of type T to open (its modal loop raises Idle).</summary>
        static void OnDialog<T>(Action<T> action) where T : Form
        {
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

        static void AddTaskDueToday(DesktopTodo2Form form, string title)
        {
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
                Assert.Equal("Call Bob", Get<TaskView>(form, "taskView").Tasks.Single().Title);
                Assert.Equal("Call Bob", Get<SchedulerStorage>(form, "schedulerStorage").Appointments.Items.Single().Subject);
                var dueToday = Get<BarStaticItem>(form, "statusBarStaticItem4");
                Assert.Equal("Due Today: 1", dueToday.Caption);
                Assert.Equal(BarItemVisibility.Always, dueToday.Visibility);
            }
        }

        [Fact]
        public void FilterItemsSetGridFilterAndTitleFilterShowsInStatusBar()
        {
            using (var form = Open())
            {
                var grid = Get<GridView>(Get<TaskView>(form, "taskView"), "gridView1");
                Get<BarCheckItem>(form, "filterBarCheckItem2").Checked = false;
                Assert.Contains("\"Priority\" >= 0", grid.ActiveFilterString);
                Get<BarCheckItem>(form, "filterBarCheckItem2").Checked = true;
                Assert.Contains("\"Priority\" >= -100", grid.ActiveFilterString);

                // The due filters act as a radio group under the sub item, whose caption follows.
                Get<BarButtonItem>(form, "optionBarButtonItem4").Down = true;
                Assert.False(Get<BarButtonItem>(form, "optionBarButtonItem1").Down);
                Assert.StartsWith("Filters: ", Get<BarSubItem>(form, "optionsBarSubItem").Caption);

                var caption = Get<BarStaticItem>(form, "statusBarStaticItem2");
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
    }
}
