/*
 * Tests the navigation pane and the calendar against real controls, with the settings reset and a
 * fresh profile folder for each test. A pane built like the designer's is handed to
 * NavViewController with a list of views. The tests check which links each group lists, that a
 * click passes its navigation to every view, and that a saved width and active link come back in a
 * new pane. Other tests open the main form and drive its scheduler to check that reminder snoozes,
 * dismissals and deletions reach the stored tasks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using desktoptodo2;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler;
using Galvonix.DesktopTodo2;
using Galvonix.DesktopTodo2.Controller;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Navigation;
using Galvonix.DesktopTodo2.Properties;
using Xunit;

namespace DesktopTodo2.Tests
{
    /// <summary>
    /// The navigation pane and the calendar over real controls (needs a display), on a fresh
    /// SQLite file in a temp profile folder.
    /// </summary>
    public class NavCalendarTests
    {
        /// <summary>
        /// A view that only keeps the last navigation it was loaded with, so a test can see what
        /// the pane sent.
        /// </summary>
        class Recorder : DataViewController
        {
            public Navigation Nav;
            public Recorder() : base(null) { }
            public override void Load(Navigation nav) { Nav = nav; }
        }

        public NavCalendarTests()
        {
            // Resetting first drops settings a previous test saved, such as the pane layout, and
            // the new profile folder gives this test an empty database.
            Settings.Default.Reset();
            Settings.Default.ProfileDir = Path.Combine(Path.GetTempPath(), "dt2nav" + Guid.NewGuid().ToString("N"));
        }

        /// <summary>The pane as the main form's designer sets it up: four groups, the first active.</summary>
        static NavBarControl NewNavBar()
        {
            var navBar = new NavBarControl();
            var groups = Enumerable.Range(1, 4).Select(i => new NavBarGroup { Name = "navBarGroup" + i }).ToArray();
            // The first group is active, as in the designer.
            navBar.ActiveGroup = groups[0];
            navBar.Groups.AddRange(groups);
            // 140 is the designer's width, and ResetLayout is expected to bring it back.
            navBar.OptionsNavPane.ExpandedWidth = 140;
            return navBar;
        }

        static string[] Captions(NavBarGroup group)
        {
            // The link captions of a group in display order.
            return group.ItemLinks.Select(l => l.Caption).ToArray();
        }

        static T Get<T>(object owner, string field)
        {
            // Reads a private instance field of the form by reflection, and fails with an
            // exception if no such field exists.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        static DesktopTodo2Form Open()
        {
            var form = new DesktopTodo2Form();
            form.Show();
            // Lets the messages queued by Show run before the test touches the form.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void NavPaneListsNavigationsAndClickLoadsEveryView()
        {
            var folder = new Folder { Name = "Work" };
            using (var db = new DesktopTodoContext())
            {
                db.Folders.Add(folder);
                db.Contexts.Add(new Context { Name = "Office" });
                // The task refers to the folder by its Id before anything is saved, and
                // ExtractTags below records its tag "urgent" for the tag group.
                var task = new Task { Title = "in work", Tag = "urgent", DueDate = DateTime.Today, FolderId = folder.Id };
                db.Tasks.Add(task);
                db.Tasks.Add(new Task { Title = "elsewhere", DueDate = DateTime.Today });
                db.ExtractTags(task);
                db.SaveChanges();
            }
            // A second context reads only what the first one saved to the file.
            using (var db = new DesktopTodoContext())
            {
                var storage = new SchedulerStorage();
                var calendar = new CalendarViewController(new SchedulerControl { Storage = storage }, storage, null, null, db);
                var recorder = new Recorder();
                var navBar = NewNavBar();
                // Only the construction matters here: it fills all four groups and loads every
                // listed view, as the asserts below show.
                new NavViewController(navBar, db, new List<DataViewController> { calendar, recorder });

                Assert.Equal(new[] { "Todo", "None", "Work" }, Captions(navBar.Groups[0]));
                Assert.Equal(new[] { "Todo", "None", "Office" }, Captions(navBar.Groups[1]));
                Assert.Equal(new[] { "Todo", "None", "urgent" }, Captions(navBar.Groups[2]));
                Assert.Equal(new[] { "Todo", "Today", "Past Due", "Tomorrow", "No Due Date" }, Captions(navBar.Groups[3]));
                // Both seeded tasks have due dates, so before any click the calendar shows both.
                Assert.Equal(2, storage.Appointments.Items.Count);

                // Link 2 of the first group is the "Work" folder, so clicking it narrows the
                // calendar to the one task in that folder and hands the other view a
                // FolderNavigation.
                navBar.Groups[0].ItemLinks[2].PerformClick();
                Assert.Equal("in work", storage.Appointments.Items.Single().Subject);
                Assert.IsType<FolderNavigation>(recorder.Nav);
            }
        }

        [Fact]
        public void ReloadingTheTagsKeepsTheTodoLinkInEveryGroup()
        {
            using (var db = new DesktopTodoContext())
            {
                var navBar = NewNavBar();
                var nav = new NavViewController(navBar, db, new List<DataViewController>());
                var task = new Task { Title = "t", Tag = "work" };
                db.Tasks.Add(task);
                db.ExtractTags(task);
                db.SaveChanges();
                nav.ReloadTagNav();
                Assert.Equal(new[] { "Todo", "None", "work" }, Captions(navBar.Groups[2]));
                Assert.All(navBar.Groups.Cast<NavBarGroup>(), g => Assert.Equal("Todo", Captions(g)[0]));
            }
        }

        [Fact]
        public void SavedLayoutAndActiveLinkComeBackAndResetRestoresDefault()
        {
            using (var db = new DesktopTodoContext())
            {
                var navBar = NewNavBar();
                var nav = new NavViewController(navBar, db, new List<DataViewController>());
                // Link 2 of the due-date group is "Past Due", which then becomes the active link
                // saved below.
                navBar.Groups[3].ItemLinks[2].PerformClick();
                navBar.OptionsNavPane.ExpandedWidth = 222;
                nav.SaveLayout();
                nav.SaveActiveNav();
            }
            using (var db = new DesktopTodoContext())
            {
                // A new pane and controller on the same profile read back the saved width and
                // active link, and load the view with the navigation of that link.
                var navBar = NewNavBar();
                var recorder = new Recorder();
                var nav = new NavViewController(navBar, db, new List<DataViewController> { recorder });
                Assert.Equal(222, navBar.OptionsNavPane.ExpandedWidth);
                Assert.Equal("Past Due", navBar.SelectedLink.Caption);
                Assert.IsType<DueOverNavigation>(recorder.Nav);

                // Resetting brings back only the default width; the active link stays.
                nav.ResetLayout();
                Assert.Equal(140, navBar.OptionsNavPane.ExpandedWidth);
                Assert.Equal("Past Due", navBar.SelectedLink.Caption);
            }
        }

        [Fact]
        public void CalendarShowsTasksWithDatesAndHidesThoseItsFilterExcludes()
        {
            using (var db = new DesktopTodoContext())
            {
                db.Tasks.Add(new Task { Title = "call", DueDate = DateTime.Today });
                // "mail" gets today plus two days at 9:00, "call" has only a date, and "someday"
                // has none, so it gets no appointment.
                db.Tasks.Add(new Task { Title = "mail", DueDate = DateTime.Today.AddDays(2), DueTime = DateTime.Today.AddHours(9) });
                db.Tasks.Add(new Task { Title = "someday" });
                db.SaveChanges();

                var storage = new SchedulerStorage();
                var calendar = new CalendarViewController(new SchedulerControl { Storage = storage }, storage, null, null, db);
                calendar.Load(new Navigation());
                Assert.Equal(new[] { "call", "mail" }, storage.Appointments.Items.Select(a => a.Subject).OrderBy(s => s));
                // The start joins the due date with the time of day of DueTime.
                Assert.Equal(DateTime.Today.AddDays(2).AddHours(9), storage.Appointments.Items.Single(a => a.Subject == "mail").Start);

                // The filter goes over the task's Title field, and only "mail" contains "mai".
                storage.Appointments.Filter = "Contains([Title], 'mai')";
                Assert.Equal("mail", storage.Appointments.Items.Single().Subject);
            }
        }

        [Fact]
        public void SnoozingOrDismissingReminderIsSavedOnTask()
        {
            var due = DateTime.Now.AddMinutes(-60);
            using (var db = new DesktopTodoContext())
            {
                db.Tasks.Add(new Task { Title = "remind", DueDate = due.Date, DueTime = due, Reminder = 30 });
                db.SaveChanges();
            }
            using (var form = Open())
            {
                // The form's storage already holds the seeded task as an appointment.
                var storage = Get<SchedulerStorage>(form, "schedulerStorage");
                // Due an hour ago with a 30-minute reminder: the alert was 90 minutes ago.
                storage.Appointments.Items.Single().Reminder.Snooze(TimeSpan.FromMinutes(5));
                // 95 is the 90 minutes already past the alert plus the 5 snoozed, so the saved
                // value counts from the original alert time, and a new context reads it, so it was
                // written at once.
                using (var db = new DesktopTodoContext())
                    Assert.Equal(95, db.Tasks.Single().ReminderSnooze);

                storage.Appointments.Items.Single().Reminder.Dismiss();
                // Dismissing is saved on the task as well.
                using (var db = new DesktopTodoContext())
                    Assert.True(db.Tasks.Single().ReminderDismissed);
            }
        }

        [Fact]
        public void DeletingAppointmentDeletesItsTask()
        {
            using (var db = new DesktopTodoContext())
            {
                db.Tasks.Add(new Task { Title = "gone", DueDate = DateTime.Today });
                db.Tasks.Add(new Task { Title = "kept", DueDate = DateTime.Today });
                db.SaveChanges();
            }
            using (var form = Open())
            {
                var scheduler = Get<SchedulerControl>(form, "schedulerControl");
                // The only ListBox among the scheduler's child controls lists its appointments,
                // and selecting "gone" makes it the one DeleteSelectedAppointments removes.
                var list = scheduler.Controls.OfType<ListBox>().Single();
                list.SelectedIndex = list.Items.Cast<Appointment>().ToList().FindIndex(a => a.Subject == "gone");
                EventHandler idle = null;
                // Deleting asks for confirmation in a modal dialog that blocks this thread. This
                // handler runs while the dialog's loop is idle, finds the visible modal form, and
                // answers Yes. It unhooks itself first so it answers only once.
                idle = (s, e) =>
                {
                    var ask = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.Modal);
                    if (ask == null) return;
                    Application.Idle -= idle;
                    ask.DialogResult = DialogResult.Yes;
                };
                Application.Idle += idle;
                scheduler.DeleteSelectedAppointments();

                // The delete reaches the database, the calendar storage and the task view's list,
                // and the other task stays in all three.
                using (var db = new DesktopTodoContext())
                    Assert.Equal("kept", db.Tasks.Single().Title);
                Assert.Equal("kept", Get<SchedulerStorage>(form, "schedulerStorage").Appointments.Items.Single().Subject);
                Assert.Equal("kept", Get<TaskView>(form, "taskView").Tasks.Single().Title);
            }
        }
    }
}
