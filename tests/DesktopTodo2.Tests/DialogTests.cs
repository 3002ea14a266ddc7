/*
 * Drives the task, note, folder and context dialogs and two custom editors through their private
 * controls, found by reflection. It then checks what lands on the model objects, in the database
 * and in the synchronizer counters. Task dialogs receive the folder and context lists loaded from
 * the context and are shown modelessly, so a button click runs its handler at once on the test
 * thread. OK copies the edits onto the Task, while Cancel or the close box leaves its fields
 * unchanged. The note dialog opens modally from NoteViewController.Add, so its answer is queued
 * with MainFormTests.OnDialog before that call.
 */
using System;
using System.Collections;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Galvonix.DesktopTodo2;
using Galvonix.DesktopTodo2.Controller;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Forms;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Properties;
using Galvonix.DesktopTodo2.Sync;
using Xunit;

namespace DesktopTodo2.Tests
{
    /// <summary>
    /// The task, note, folder and context dialogs with their real editors (needs a display), on a
    /// fresh profile folder; editors are set and OK or Cancel pressed in code.
    /// </summary>
    public class DialogTests
    {
        public DialogTests()
        {
            Settings.Default.ProfileDir = Path.Combine(Path.GetTempPath(), "dt2dlg" + Guid.NewGuid().ToString("N"));
        }

        /// <summary>
        /// GetField with NonPublic finds only fields declared on that exact type, not private ones
        /// of a base class, so the loop climbs the base types to reach controls declared on a base
        /// dialog. A name no type declares throws MissingFieldException rather than yielding null.
        /// </summary>
        static T Get<T>(object owner, string field)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var info = type.GetField(field, BindingFlags.NonPublic | BindingFlags.Instance);
                if (info != null) return (T)info.GetValue(owner);
            }
            throw new MissingFieldException(field);
        }

        static TaskDialog OpenTaskDialog(Task task, DesktopTodoContext db)
        {
            // Load fills the Local collections, so the lists handed to the dialog hold every
            // stored folder and context, the seeded placeholders included.
            db.Folders.Load();
            db.Contexts.Load();
            var dialog = new TaskDialog(task, db.Folders.Local.ToList(), db.Contexts.Local.ToList(), db);
            // Show returns at once, unlike ShowDialog, so the test can set editors and press
            // buttons; callers dispose the dialog with using.
            dialog.Show();
            return dialog;
        }

        [Fact]
        public void NewTaskFieldsLandOnTaskOnOk()
        {
            using (var db = new DesktopTodoContext())
            {
                var home = new Folder { Name = "Home" };
                db.Folders.Add(home);
                db.SaveChanges();
                var task = new Task();
                using (var dialog = OpenTaskDialog(task, db))
                {
                    Get<TextEdit>(dialog, "titleTextEdit").Text = "Buy milk";
                    Get<LookUpEdit>(dialog, "folderLookUpEdit").EditValue = home.Id;
                    Get<ComboBoxEdit>(dialog, "priorityComboBoxEdit").EditValue = "High";
                    // The reminder is typed as text and ends up on the task as the number 15.
                    Get<ComboBoxEdit>(dialog, "reminderComboBoxEdit").Text = "15";
                    // "shop,food" comes back on the task as "shop, food", so tags are stored
                    // joined by a comma and a space.
                    Get<TagEdit>(dialog, "tagEdit1").Tags = "shop,food";
                    Get<DateTimeEdit>(dialog, "dueTimeEdit").Date = new DateTime(2030, 5, 6);
                    Get<SimpleButton>(dialog, "okButton").PerformClick();
                }
                Assert.Equal("Buy milk", task.Title);
                Assert.Equal(home.Id, task.FolderId);
                Assert.Equal("High", task.PriorityString);
                Assert.Equal(15, task.Reminder);
                Assert.Equal("shop, food", task.Tag);
                Assert.Equal(new DateTime(2030, 5, 6), task.DueDate);
                Assert.False(task.Completed);
            }
        }

        [Fact]
        public void CancelOrTheCloseBoxRestoresCompletionAndKeepsFields()
        {
            using (var db = new DesktopTodoContext())
            {
                var task = new Task { Title = "Old" };
                using (var dialog = OpenTaskDialog(task, db))
                {
                    Get<TextEdit>(dialog, "titleTextEdit").Text = "New";
                    // Ticking done sets task.Completed immediately, before OK, so leaving by
                    // Cancel has to put the earlier state back.
                    Get<CheckEdit>(dialog, "checkDone").EditValue = true;
                    Assert.True(task.Completed);
                    Get<SimpleButton>(dialog, "cancelButton").PerformClick();
                }
                // The typed title never reached the task, because only OK copies editor values.
                Assert.Equal("Old", task.Title);
                Assert.False(task.Completed);

                using (var dialog = OpenTaskDialog(task, db))
                {
                    Get<CheckEdit>(dialog, "checkDone").EditValue = true;
                    // Close stands for the window's close box and must restore completion just as
                    // Cancel does.
                    dialog.Close();
                }
                Assert.False(task.Completed);
            }
        }

        [Fact]
        public void TypedReminderThatIsNoNumberKeepsTheTaskReminder()
        {
            using (var db = new DesktopTodoContext())
            {
                var task = new Task { Title = "Call", Reminder = 30 };
                using (var dialog = OpenTaskDialog(task, db))
                {
                    Get<TextEdit>(dialog, "titleTextEdit").Text = "Call Ann";
                    // Text that is no number leaves Reminder at its old 30, while the title edit
                    // is still applied.
                    Get<ComboBoxEdit>(dialog, "reminderComboBoxEdit").Text = "soon";
                    Get<SimpleButton>(dialog, "okButton").PerformClick();
                }
                Assert.Equal("Call Ann", task.Title);
                Assert.Equal(30, task.Reminder);
            }
        }

        [Fact]
        public void CompletingRepeatedTaskRollsItForwardOnce()
        {
            using (var db = new DesktopTodoContext())
            {
                var task = new Task { Title = "Water plants", Repeat = "Weekly", DueDate = new DateTime(2030, 1, 1) };
                db.Tasks.Add(task);
                db.SaveChanges();
                using (var dialog = OpenTaskDialog(task, db))
                {
                    // Ticking done on the weekly task and pressing OK moves its due date seven
                    // days on and keeps it open. A second row, completed and with an empty Repeat,
                    // records the finished occurrence.
                    Get<CheckEdit>(dialog, "checkDone").EditValue = true;
                    Get<SimpleButton>(dialog, "okButton").PerformClick();
                }
                Assert.Equal(new DateTime(2030, 1, 8), task.DueDate);
                Assert.False(task.Completed);
                var copy = db.Tasks.Single(t => t.Id != task.Id);
                Assert.True(copy.Completed);
                Assert.Equal("", copy.Repeat);
            }
        }

        [Fact]
        public void RepeatedTaskCompletedBeforeLoadIsNotRolledAgain()
        {
            using (var db = new DesktopTodoContext())
            {
                // The task is already completed when the dialog loads. OK without changes neither
                // rolls the date nor stores a copy, so only a completion made inside the dialog
                // triggers the roll.
                var task = new Task { Title = "Done", Repeat = "Daily", DueDate = new DateTime(2030, 1, 1), Completed = true };
                db.Tasks.Add(task);
                db.SaveChanges();
                using (var dialog = OpenTaskDialog(task, db))
                    Get<SimpleButton>(dialog, "okButton").PerformClick();
                Assert.Equal(new DateTime(2030, 1, 1), task.DueDate);
                Assert.True(task.Completed);
                Assert.Equal(1, db.Tasks.Count());
            }
        }

        /// <summary>
        /// Adds a row, renames the existing one and deletes it (its task moves to "none"), checking
        /// what the synchronizer registered at each step.
        /// </summary>
        static void AddRenameDelete<T>(NavDialog dialog, Synchronizer<T> sync, DesktopTodoObject existing, Task task, Func<string> taskNavId)
        {
            dialog.Show();
            // The grid shows this live list, and list indices serve as row handles, which matches
            // while the grid is neither sorted nor grouped.
            var list = (IList)dialog.DataSource;
            var view = Get<GridView>(dialog, "gridView");
            Get<SimpleButton>(dialog, "addButton").PerformClick();
            // Add registers one new object with the synchronizer.
            Assert.Equal(1, sync.NewCount);
            view.SetRowCellValue(list.IndexOf(existing), "Name", "House");
            // Editing the Name cell of the existing row registers it as dirty.
            Assert.Equal(1, sync.DirtyCount);
            view.FocusedRowHandle = list.IndexOf(existing);
            Get<SimpleButton>(dialog, "deleteButton").PerformClick();
            // Deleting the focused row moves it from dirty to deleted, removes it from the list
            // and repoints the task at the placeholder id. taskNavId is a delegate so the id is
            // read after the delete.
            Assert.Equal(1, sync.DeletedCount);
            Assert.Equal(0, sync.DirtyCount);
            Assert.DoesNotContain(existing, list.Cast<object>());
            Assert.Equal(DesktopTodoObject.ID_NONE, taskNavId());
        }

        [Fact]
        public void FolderDialogAddsRenamesAndDeletesWithSyncRegistration()
        {
            using (var db = new DesktopTodoContext())
            {
                var home = new Folder { Name = "Home" };
                var task = new Task { Title = "t", FolderId = home.Id };
                db.Folders.Add(home);
                db.Tasks.Add(task);
                db.SaveChanges();
                var sync = new FolderSynchronizer(db);
                using (var dialog = new FolderDialog(db, sync))
                    AddRenameDelete(dialog, sync, home, task, () => task.FolderId);
                // A separate context sees the placeholder "None" and the added row with no name,
                // with "Home" gone, so the dialog wrote its changes to the database.
                using (var other = new DesktopTodoContext())
                    Assert.Equal(new[] { "None", null }, other.Folders.Select(f => f.Name).ToArray());
            }
        }

        [Fact]
        public void ContextDialogAddsRenamesAndDeletesWithSyncRegistration()
        {
            using (var db = new DesktopTodoContext())
            {
                var work = new Context { Name = "Work" };
                var task = new Task { Title = "t", ContextId = work.Id };
                db.Contexts.Add(work);
                db.Tasks.Add(task);
                db.SaveChanges();
                var sync = new ContextSynchronizer(db);
                using (var dialog = new ContextDialog(db, sync))
                    AddRenameDelete(dialog, sync, work, task, () => task.ContextId);
                // The placeholder plus the added context remain; the renamed and then deleted one
                // is gone.
                using (var other = new DesktopTodoContext())
                    Assert.Equal(2, other.Contexts.Count());
            }
        }

        [Fact]
        public void NoteAddedThroughItsDialogLandsAndIsRegisteredForSync()
        {
            using (var db = new DesktopTodoContext())
            using (var view = new NoteView())
            {
                var home = new Folder { Name = "Home" };
                db.Folders.Add(home);
                db.SaveChanges();
                var sync = new NoteSynchronizer(db);
                var controller = new NoteViewController(view, sync, db);
                // controller.Add shows the note dialog modally and returns only after it closes,
                // so the editors are filled and OK pressed from the Idle hook queued here.
                MainFormTests.OnDialog<NoteDialog>(d =>
                {
                    Get<TextEdit>(d, "titleTextEdit").Text = "Recipe";
                    Get<MemoEdit>(d, "noteTextEdit").Text = "Flour\r\nEggs";
                    Get<LookUpEdit>(d, "folderLookUpEdit").EditValue = home.Id;
                    Get<SimpleButton>(d, "okButton").PerformClick();
                });
                controller.Add();
                var note = db.Notes.Single();
                Assert.Equal("Recipe", note.Title);
                Assert.Equal("Flour\r\nEggs", note.Text);
                Assert.Equal(home.Id, note.FolderId);
                // The same Add call both stores the note and registers it as new for sync.
                Assert.Equal(1, sync.NewCount);
            }
        }

        [Fact]
        public void DateTimePopupOkAcceptsAndCancelDiscards()
        {
            using (var form = new Form())
            {
                // The edit's value comes only from this QueryResultValue handler when the popup
                // closes: picker.Date if the picker was accepted, otherwise the current value
                // unchanged.
                var edit = new PopupContainerEdit();
                var picker = new DateTimeControl();
                edit.Properties.PopupControl = new PopupContainerControl();
                edit.Properties.PopupControl.Controls.Add(picker);
                edit.QueryResultValue += (s, e) => e.Value = picker.IsAccepted ? (object)picker.Date : e.Value;
                form.Controls.Add(edit);
                form.Show();
                edit.ShowPopup();
                picker.Date = new DateTime(2030, 2, 3);
                // kOk accepts and closes the popup, so the picked date becomes EditValue.
                Get<SimpleButton>(picker, "kOk").PerformClick();
                Assert.Equal(new DateTime(2030, 2, 3), edit.EditValue);
                edit.ShowPopup();
                picker.Date = new DateTime(2031, 1, 1);
                // kCancel closes the popup without accepting, so the value from the earlier OK
                // stays.
                Get<SimpleButton>(picker, "kCancel").PerformClick();
                Assert.False(edit.IsPopupOpen);
                Assert.Equal(new DateTime(2030, 2, 3), edit.EditValue);
            }
        }

        [Fact]
        public void InvalidTagTokenIsRefused()
        {
            using (var tagEdit = new TagEdit())
            {
                // The middle token is dropped and the valid ones are rejoined with ", ".
                tagEdit.Tags = "home,bad-tag,work";
                Assert.Equal("home, work", tagEdit.Tags);
            }
        }
    }
}
