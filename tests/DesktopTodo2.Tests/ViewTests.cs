/*
 * Exercises the task and note views with their controllers, each test running against a database
 * under a fresh temporary profile directory set in the constructor. Task tests go through
 * LoadTasks, which saves the tasks, builds a calendar over them and loads a TaskViewController,
 * then check grid rows, detail views, the side panel, filtering and exported files. Modal dialogs
 * opened by controller calls are answered through OnNextDialog, which must be armed before the
 * call that opens the dialog. Database effects are read back through a second context, and sync
 * effects through the synchronizers' counters.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using Galvonix.DesktopTodo2;
using Galvonix.DesktopTodo2.Controller;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Properties;
using Galvonix.DesktopTodo2.Sync;
using Galvonix.DesktopTodo2.Util;
using Xunit;

namespace DesktopTodo2.Tests
{
    /// <summary>
    /// The task and note views with their controllers over a fresh SQLite file (needs a display).
    /// </summary>
    public class ViewTests : IDisposable
    {
        readonly DesktopTodoContext db;
        readonly TaskView taskView = new TaskView();
        readonly TaskSynchronizer taskSync;
        /// <summary>
        /// Assigned only by LoadTasks, so tests that call Edit, Delete or UpdateFilter on it must
        /// call LoadTasks first.
        /// </summary>
        TaskViewController taskController;

        public ViewTests()
        {
            // Set before the context is created; the tests' Single and Empty assertions rely on
            // each test instance starting with no stored tasks or notes, and the "N" format gives
            // a hyphen-free 32-digit name.
            Settings.Default.ProfileDir = Path.Combine(Path.GetTempPath(), "dt2view" + Guid.NewGuid().ToString("N"));
            db = new DesktopTodoContext();
            taskSync = new TaskSynchronizer(db);
        }

        public void Dispose()
        {
            // Only the task view is owned here; note views created inside tests are disposed by
            // those tests.
            taskView.Dispose();
            db.Dispose();
        }

        static GridView MainView(Control view)
        {
            // Searches the whole control tree for either grid name, so it serves both views;
            // Single throws unless exactly one match is found across both names.
            return (view.Controls.Find("gridControlTask", true).Concat(view.Controls.Find("mainGrid", true)).Single() as GridControl).MainView as GridView;
        }

        /// <summary>Stores the tasks and loads them into the task view through its controller.</summary>
        GridView LoadTasks(params Task[] tasks)
        {
            // Saved before the controller loads, so the controller starts from stored rows.
            db.Tasks.AddRange(tasks);
            db.SaveChanges();
            var calendar = new SchedulerControl { Storage = new SchedulerStorage() };
            // The calendar's appointments are bound to a new list holding the same task objects
            // passed in.
            calendar.Storage.Appointments.DataSource = new BindingList<Task>(tasks.ToList());
            taskController = new TaskViewController(taskView, calendar, taskSync, db);
            taskController.Load(new Galvonix.DesktopTodo2.Navigation.Navigation());
            return MainView(taskView);
        }

        /// <summary>Answers the next modal form (a dialog or message box) once it shows.</summary>
        internal static void OnNextDialog(Action<Form> answer)
        {
            // Snapshot of forms open now, so the timer ignores modal forms that were already
            // showing.
            var open = Application.OpenForms.Cast<Form>().ToList();
            // A Windows Forms timer ticks through the message loop, which a modal dialog's loop
            // keeps pumping, so the answer runs while the caller is still blocked showing the
            // dialog.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !open.Contains(f));
                if (form == null) return;
                // Stopped before answering so the answer runs once; until a new modal form appears
                // the timer keeps ticking.
                timer.Stop();
                answer(form);
            };
            timer.Start();
        }

        static string Titles(GridView view)
        {
            // Titles of rows passing the filter, sorted and comma-joined so grid order does not
            // matter; rows "parent" and "other" give "other,parent".
            return string.Join(",", Enumerable.Range(0, view.DataRowCount).Select(i => (view.GetRow(i) as Task).Title).OrderBy(t => t));
        }

        [Fact]
        public void LoadShowsParentTasksWithTheirSubtasksUnderThem()
        {
            var parent = new Task { Title = "parent" };
            var child = new Task { Title = "child", Parent = parent, ParentId = parent.Id };
            GridView view = LoadTasks(parent, child, new Task { Title = "other" });

            Assert.Equal("other,parent", Titles(view));
            // Grid row order is not fixed, so the parent's row is found by its title.
            int parentRow = (view.GetRow(0) as Task).Title == "parent" ? 0 : 1;
            Assert.Equal("child", Titles(view.GetDetailView(parentRow, 0) as GridView));
            Assert.Null(view.GetDetailView(1 - parentRow, 0));
        }

        [Fact]
        public void FocusInsideASubtaskGridShowsThatSubtaskInTheSidePanel()
        {
            var parent = new Task { Title = "parent" };
            var child = new Task { Title = "child", Parent = parent, ParentId = parent.Id };
            GridView view = LoadTasks(parent, child, new Task { Title = "other" });
            int parentRow = (view.GetRow(0) as Task).Title == "parent" ? 0 : 1;
            var detail = view.GetDetailView(parentRow, 0) as GridView;
            // Moving to -1 first makes the assignment of 0 a real focus change even if row 0 was
            // already focused.
            detail.FocusedRowHandle = -1;
            detail.FocusedRowHandle = 0;
            Assert.Equal("child", taskView.Controls.Find("labelControlTitle", true).Single().Text);
        }

        [Fact]
        public void EditAndDeleteOfTasksReachDatabaseAndSyncQueue()
        {
            GridView view = LoadTasks(new Task { Title = "a" }, new Task { Title = "b" });
            view.FocusedRowHandle = 0;
            // Armed before Edit, since Edit does not return while its dialog is open; the answer
            // types the new title and presses the accept button.
            OnNextDialog(f =>
            {
                f.Controls.Find("titleTextEdit", true).Single().Text = "edited";
                ((IButtonControl)f.AcceptButton).PerformClick();
            });
            taskController.Edit();
            Assert.Equal(1, taskSync.DirtyCount);

            view.FocusedRowHandle = 1;
            // Setting DialogResult on the modal confirmation closes it with Yes.
            OnNextDialog(f => f.DialogResult = DialogResult.Yes);
            taskController.Delete();

            // After deleting the other row, only the edited one is left whichever row held "a".
            Assert.Equal("edited", Titles(view));
            Assert.Equal(1, taskSync.DeletedCount);
            // A separate context reads what was written to the database, not the objects tracked
            // by db.
            using (var other = new DesktopTodoContext())
                Assert.Equal("edited", other.Tasks.Single().Title);
        }

        /// <summary>A left click on the grid cell of the row's field, as the mouse gives it.</summary>
        static void Click(GridView view, int rowHandle, string field)
        {
            // Scans the grid in 5-pixel steps, hit-testing each point until one lands on the
            // wanted row and column; if none does, nothing is clicked.
            for (int y = 0; y < view.GridControl.Height; y += 5)
                for (int x = 0; x < view.GridControl.Width; x += 5)
                {
                    var hit = view.CalcHitInfo(new System.Drawing.Point(x, y));
                    if (hit.RowHandle != rowHandle || hit.Column == null || hit.Column.FieldName != field) continue;
                    var e = new MouseEventArgs(MouseButtons.Left, 1, x + 2, y + 2, 0);
                    // OnMouseDown and OnMouseUp are protected, so reflection calls them on the
                    // grid control with the same event arguments, as a real click would send them.
                    foreach (string name in new[] { "OnMouseDown", "OnMouseUp" })
                        typeof(Control).GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view.GridControl, new object[] { e });
                    return;
                }
        }

        [Fact]
        public void InlineDoneToggleAndTagEditRaiseEditedWithTheField()
        {
            var task = new Task { Title = "a" };
            GridView view = LoadTasks(task);
            // The view is hosted on a shown, sized form so the grid has a layout that hit testing
            // can find cells in.
            var form = new Form { Width = 900, Height = 500 };
            form.Controls.Add(taskView);
            taskView.Dock = DockStyle.Fill;
            form.Show();
            var fields = new System.Collections.Generic.List<string>();
            // Each Edited event is recorded as "field:title" to check both the field name and the
            // task.
            taskView.Edited += (s, e) => fields.Add(e.FieldName + ":" + e.Task.Title);

            Click(view, 0, Constants.ColumnFieldName.Done);
            // The Tag cell is clicked twice; afterwards the test expects a popup editor in the
            // grid whose popup holds a TagEditControl.
            Click(view, 0, Constants.ColumnFieldName.Tag);
            Click(view, 0, Constants.ColumnFieldName.Tag);
            var edit = view.GridControl.Controls.OfType<DevExpress.XtraEditors.PopupContainerEdit>().Single();
            var tags = edit.Properties.PopupControl.Controls.OfType<TagEditControl>().Single();
            tags.Tags = "home";
            tags.Controls.Find("buttonOk", true).OfType<Button>().Single().PerformClick();

            Assert.True(task.Completed);
            Assert.Equal("home", task.Tag);
            // Exactly two events in this order: the Done column reports the field name
            // "Completed", then the tag edit reports "Tag".
            Assert.Equal(new[] { "Completed:a", "Tag:a" }, fields);
            // Removed first because disposing a form disposes its child controls, and the class
            // Dispose disposes taskView itself.
            form.Controls.Remove(taskView);
            form.Dispose();
        }

        [Fact]
        public void UpdateFilterHidesCompletedEarlierDatedLaterAndOutOfBoundTasks()
        {
            // A fixed date keeps the filter bounds independent of the current day.
            var now = new DateTime(2024, 6, 1);
            GridView view = LoadTasks(
                new Task { Title = "open" },
                new Task { Title = "doneEarly", CompletionDate = now.AddDays(-10) },
                new Task { Title = "doneLate", CompletionDate = now.AddDays(1) },
                new Task { Title = "dueLater", DueDate = now.AddDays(30), StartDate = now.AddDays(30) },
                new Task { Title = "lowPriority", Priority = -1 },
                new Task { Title = "onHold", Status = 6 });

            // Expected result: doneEarly is completed before CompletedStart, dueLater is dated
            // after MaxDate, lowPriority is below MinPriority 0 and onHold's status 6 is above
            // MaxStatus 5.
            taskController.UpdateFilter(new TaskSelectionParam { CompletedStart = now, MaxDate = now.AddDays(7), MinPriority = 0, MaxStatus = 5 });

            Assert.Equal("doneLate,open", Titles(view));
            // A default parameter object is expected to lift every bound, showing all six rows
            // again.
            taskController.UpdateFilter(new TaskSelectionParam());
            Assert.Equal(6, view.DataRowCount);
        }

        [Fact]
        public void ExportsWriteFilesHoldingTheTaskTitles()
        {
            var parent = new Task { Title = "exported parent" };
            LoadTasks(parent, new Task { Title = "exported child", Parent = parent, ParentId = parent.Id });
            string dir = Path.Combine(Path.GetTempPath(), "dt2export" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);

            taskView.ExportToText(Path.Combine(dir, "t.txt"));
            taskView.ExportToPdf(Path.Combine(dir, "t.pdf"));
            taskView.ExportToXlsx(Path.Combine(dir, "t.xlsx"));

            string text = File.ReadAllText(Path.Combine(dir, "t.txt"));
            string pdf;
            // PdfPig extracts each page's text so the PDF can be searched like the text file.
            using (var doc = UglyToad.PdfPig.PdfDocument.Open(Path.Combine(dir, "t.pdf")))
                pdf = string.Join(" ", doc.GetPages().Select(p => p.Text));
            // MiniExcel returns each row as a dictionary of column to value; all cell values are
            // joined into one string.
            string xlsx = string.Join(" ", MiniExcelLibs.MiniExcel.Query(Path.Combine(dir, "t.xlsx")).Cast<System.Collections.Generic.IDictionary<string, object>>().SelectMany(r => r.Values));
            foreach (string content in new[] { text, pdf, xlsx })
            {
                // Spaces are removed so the check does not depend on how each format splits or
                // spaces the words.
                Assert.Contains("exportedparent", content.Replace(" ", ""));
                Assert.Contains("exportedchild", content.Replace(" ", ""));
            }
        }

        [Fact]
        public void NoteAddEditDeleteReachDatabaseAndSyncQueue()
        {
            var noteView = new NoteView();
            var noteSync = new NoteSynchronizer(db);
            var controller = new NoteViewController(noteView, noteSync, db);
            controller.Load(new Galvonix.DesktopTodo2.Navigation.Navigation());

            // Armed before Add so the add dialog is accepted as filled in.
            OnNextDialog(f => ((IButtonControl)f.AcceptButton).PerformClick());
            controller.Add(new Note { Title = "note", Text = "some *text*" });
            Assert.Equal("note", noteView.FocusedNote.Title);
            Assert.Equal(1, noteSync.NewCount);

            OnNextDialog(f =>
            {
                // The first TextEdit in tab order is taken as the title field.
                f.Controls.OfType<DevExpress.XtraEditors.TextEdit>().OrderBy(c => c.TabIndex).First().Text = "renamed";
                ((IButtonControl)f.AcceptButton).PerformClick();
            });
            controller.Edit();
            using (var other = new DesktopTodoContext())
                Assert.Equal("renamed", other.Notes.Single().Title);

            controller.Delete();
            Assert.Null(noteView.FocusedNote);
            // Deleting the note is expected to take it back out of the new-item count.
            Assert.Equal(0, noteSync.NewCount);
            using (var other = new DesktopTodoContext())
                Assert.Empty(other.Notes);
            noteView.Dispose();
        }

        [Fact]
        public void NoteEditedInTheGridIsSavedAndQueuedForSync()
        {
            // A note with an id already set, so the edit below is expected to count as dirty
            // rather than new.
            db.Notes.Add(new Note { Id = "7", Title = "synced" });
            db.SaveChanges();
            var noteView = new NoteView();
            var noteSync = new NoteSynchronizer(db);
            new NoteViewController(noteView, noteSync, db).Load(new Galvonix.DesktopTodo2.Navigation.Navigation());

            // Sets the cell value directly in the grid, as an in-place edit would, instead of
            // going through a dialog.
            MainView(noteView).SetRowCellValue(0, "Title", "edited");

            Assert.Equal(1, noteSync.DirtyCount);
            using (var other = new DesktopTodoContext())
                Assert.Equal("edited", other.Notes.Single().Title);
            noteView.Dispose();
        }
    }
}
