/*
 * Checks DesktopTodoContext and the repository against a real SQLite file: first-open migration
 * and seeding, tag extraction and refresh, deletes that move tasks to the placeholder rows,
 * ClearData, due-date counts, navigation queries and completion of repeating tasks. Each test
 * writes through one context or through DesktopTodoRepository, disposes it, and asserts through a
 * new context. What gets checked is therefore what reached the file, not entities still tracked in
 * memory. Settings.Default is static and shared, so the database location depends on the
 * constructor having run just before each test.
 */
using System;
using System.IO;
using System.Linq;
using Galvonix.DesktopTodo2;
using Galvonix.DesktopTodo2.Controller;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Navigation;
using Galvonix.DesktopTodo2.Properties;
using Galvonix.DesktopTodo2.Util;
using Xunit;

namespace DesktopTodo2.Tests
{
    /// <summary>
    /// Each test gets a fresh SQLite file: the data folder (Settings.ProfileDir) points at a new
    /// temp folder.
    /// </summary>
    public class DatabaseTests
    {
        /// <summary>
        /// Id of the seeded placeholder folder, context and tag; tasks whose folder or context is
        /// deleted end up pointing at it.
        /// </summary>
        private const string NONE = DesktopTodoObject.ID_NONE;

        /// <summary>
        /// xUnit creates a new instance for every test, so each test starts on an empty folder. The
        /// "N" format gives 32 hex digits without hyphens. Only the path is set here; the database
        /// file appears once a context is opened.
        /// </summary>
        public DatabaseTests()
        {
            Settings.Default.ProfileDir = Path.Combine(Path.GetTempPath(), "dt2db" + Guid.NewGuid().ToString("N"));
        }

        /// <summary>
        /// EF keeps one row per applied migration in __MigrationHistory, so this count tells how
        /// many migrations have run against the file.
        /// </summary>
        private static int MigrationCount(DesktopTodoContext db)
        {
            return db.Database.SqlQuery<int>("SELECT COUNT(*) FROM __MigrationHistory").Single();
        }

        [Fact]
        public void FreshDatabaseMigratesSeedsAndReopensWithoutMigrating()
        {
            // Nothing was added beforehand, so everything asserted here comes from opening the
            // empty profile: one "None" folder, the placeholder context and tag, one SyncInfo row
            // and two migrations.
            using (var db = new DesktopTodoContext())
            {
                Assert.Equal("None", db.Folders.Single().Name);
                Assert.Equal(NONE, db.Contexts.Single().Id);
                Assert.Equal(NONE, db.Tags.Single().Id);
                Assert.Equal(1, db.SyncInfo.Count());
                Assert.Equal(2, MigrationCount(db));
            }
            Assert.True(File.Exists(ConfigUtil.GetPath("DesktopTodo2.db")));
            // Reopening the same file leaves the migration count at 2 and single folder and
            // SyncInfo rows, so neither migrations nor seeding ran again.
            using (var db = new DesktopTodoContext())
            {
                Assert.Equal(2, MigrationCount(db));
                Assert.Equal(1, db.Folders.Count());
                Assert.Equal(1, db.SyncInfo.Count());
            }
        }

        [Fact]
        public void TaskWithTagsIsStoredTagsExtractedOnceAndRegenerated()
        {
            DesktopTodoRepository.AddTask(new Task { Title = "t", Tag = "work, home", ReminderSnooze = 5 });
            using (var db = new DesktopTodoContext())
            {
                var task = db.Tasks.Single();
                Assert.Equal(5, task.ReminderSnooze);
                // ExtractTags returns only tags not yet known. The first call finds work and home
                // (2). The second finds none, so the first call had already added them to this
                // context before SaveChanges.
                Assert.Equal(2, db.ExtractTags(task).Count);
                Assert.Empty(db.ExtractTags(task));
                db.SaveChanges();
                // The order home, None, work shows names compare case-insensitively; an ordinal
                // sort would put "None" first, since uppercase letters sort before lowercase.
                Assert.Equal(new[] { "home", "None", "work" }, db.GetTagsSortedByName().Select(t => t.Name));
                // Of "home, garden" only garden is new, so one tag is returned; it is never saved,
                // and the next context does not see it.
                Assert.Single(db.ExtractTags(new Task { Tag = "home, garden" }));
            }
            using (var db = new DesktopTodoContext())
            {
                // The task now uses work and garden but not home, so RefreshTags leaves garden,
                // None and work in the list.
                db.Tasks.Single().Tag = "work, garden";
                db.RefreshTags();
                Assert.Equal(new[] { "garden", "None", "work" }, db.GetTagsSortedByName().Select(t => t.Name));
            }
        }

        [Fact]
        public void DeletingFolderOrContextMovesItsTasksToNone()
        {
            // Both ids are used before any save, as foreign keys and later in Find, so a new
            // Folder or Context already carries its id.
            var folder = new Folder { Name = "f" };
            var context = new Context { Name = "c" };
            using (var db = new DesktopTodoContext())
            {
                db.Folders.Add(folder);
                db.Contexts.Add(context);
                db.Tasks.Add(new Task { FolderId = folder.Id, ContextId = context.Id });
                db.SaveChanges();
            }
            using (var db = new DesktopTodoContext())
            {
                // No SaveChanges follows, yet the next context sees the result, so DeleteFolder
                // and DeleteContext persist their own changes.
                db.DeleteFolder(db.Folders.Find(folder.Id));
                db.DeleteContext(db.Contexts.Find(context.Id));
            }
            using (var db = new DesktopTodoContext())
            {
                var task = db.Tasks.Single();
                Assert.Equal(NONE, task.FolderId);
                Assert.Equal(NONE, task.ContextId);
                // Only the placeholder rows remain, and the task was kept and repointed rather
                // than deleted with its folder and context.
                Assert.Equal(1, db.Folders.Count());
                Assert.Equal(1, db.Contexts.Count());
            }
        }

        [Fact]
        public void ClearDataEmptiesAndReseeds()
        {
            using (var db = new DesktopTodoContext())
            {
                db.Folders.Add(new Folder { Name = "f" });
                db.Notes.Add(new Note { Title = "n" });
                db.Tasks.Add(new Task());
                db.AccessToken.Add(new AccessToken { Token = "x" });
                db.AccountInfo.Add(new AccountInfo { UserId = "u" });
                db.SaveChanges();
                // ClearData runs on the context that just saved. The next context shows the user
                // tables emptied, with the placeholder folder, tag and one SyncInfo row present
                // again.
                db.ClearData();
            }
            using (var db = new DesktopTodoContext())
            {
                Assert.Empty(db.Tasks);
                Assert.Empty(db.Notes);
                Assert.Empty(db.AccessToken);
                Assert.Empty(db.AccountInfo);
                Assert.Equal(NONE, db.Folders.Single().Id);
                Assert.Equal(NONE, db.Tags.Single().Id);
                Assert.Equal(1, db.SyncInfo.Count());
            }
        }

        [Fact]
        public void RepositoryCountsOpenTasksDueTodayAndOverdue()
        {
            // Due times are 9 o'clock rather than midnight, so the counts must compare by calendar
            // day. Of the five tasks, only the open one due today counts as due today and only the
            // open one three days late counts as overdue. Completed tasks and the undated task
            // count toward neither.
            var today = DateTime.Today.AddHours(9);
            DesktopTodoRepository.AddTask(new Task { DueDate = today });
            DesktopTodoRepository.AddTask(new Task { DueDate = today, Completed = true });
            DesktopTodoRepository.AddTask(new Task { DueDate = today.AddDays(-3) });
            DesktopTodoRepository.AddTask(new Task { DueDate = today.AddDays(-3), Completed = true });
            DesktopTodoRepository.AddTask(new Task());
            Assert.Equal(1, DesktopTodoRepository.GetDueTodayCount());
            Assert.Equal(1, DesktopTodoRepository.GetOverdueCount());
        }

        [Fact]
        public void NavigationsListTheirTasksAndNotesAndPrefillNewTasks()
        {
            var today = DateTime.Today.AddHours(9);
            var folder = new Folder { Name = "f" };
            var context = new Context { Name = "c" };
            var tag = new Tag { Name = "work" };
            using (var db = new DesktopTodoContext())
            {
                db.Folders.Add(folder);
                db.Contexts.Add(context);
                db.Tags.Add(tag);
                db.Tasks.Add(new Task { Title = "today", DueDate = today, FolderId = folder.Id });
                db.Tasks.Add(new Task { Title = "tomorrow", DueDate = today.AddDays(1), ContextId = context.Id });
                db.Tasks.Add(new Task { Title = "over", DueDate = today.AddDays(-1), Tag = "homework" });
                db.Tasks.Add(new Task { Title = "none" });
                db.Notes.Add(new Note { Title = "in f", FolderId = folder.Id });
                db.Notes.Add(new Note { Title = "other" });
                db.SaveChanges();
            }
            using (var db = new DesktopTodoContext())
            {
                // Sorting and joining the titles turns each navigation's result into one
                // comparable string, empty when nothing matches.
                Func<Navigation, string> titles = n => string.Join(",", n.GetTasks(db).Select(t => t.Title).OrderBy(t => t));
                var folderNav = new FolderNavigation(db.Folders.Find(folder.Id));
                var contextNav = new ContextNavigation(db.Contexts.Find(context.Id));
                var tagNav = new TagNavigation(db.Tags.Find(tag.Id));
                Assert.Equal("today", titles(folderNav));
                Assert.Equal("tomorrow", titles(contextNav));
                Assert.Equal("over", titles(tagNav));
                Assert.Equal("today", titles(new DueTodayNavigation()));
                Assert.Equal("tomorrow", titles(new DueTomorrowNavigation()));
                Assert.Equal("over", titles(new DueOverNavigation()));
                Assert.Equal("none", titles(new DueNoneNavigation()));
                Assert.Equal(4, new Navigation().GetTasks(db).Count);

                Assert.Equal("in f", folderNav.GetNotes(db).Single().Title);
                // Only the folder navigation narrows notes here: the context navigation returns
                // none and the tag navigation returns both notes.
                Assert.Empty(contextNav.GetNotes(db));
                Assert.Equal(2, tagNav.GetNotes(db).Count);

                // Items created from a navigation are prefilled with its folder, context or tag
                // name; the placeholder tag prefills an empty Tag rather than "None".
                Assert.Equal(folder.Id, folderNav.NewTask().FolderId);
                Assert.Equal(folder.Id, folderNav.NewNote().FolderId);
                Assert.Equal(context.Id, contextNav.NewTask().ContextId);
                Assert.Equal("work", tagNav.NewTask().Tag);
                Assert.Equal("", new TagNavigation(db.Tags.Find(NONE)).NewTask().Tag);
            }
        }

        [Fact]
        public void CompletingRepeatedTaskRollsDueDateAndStoresCompletedCopy()
        {
            // The due date falls on a month's last day, so AddMonths(1) clamps to the last day of
            // the shorter following month; the assertion below uses the same call.
            var due = new DateTime(2026, 1, 31);
            using (var db = new DesktopTodoContext())
            {
                var task = new Task { Title = "r", Repeat = "MONTHLY", Reminder = 10, ReminderDismissed = true, DueDate = due };
                db.Tasks.Add(task);
                db.SaveChanges();
                task.Completed = true;
                // A plain new Task without a repeat rule gives null.
                Assert.Null(TaskUtil.CompleteRepeatedTask(new Task(), db));
                // No SaveChanges follows, yet the next context sees both rows. The original is
                // reopened with ReminderDismissed cleared and its due date a month on; the
                // completed copy has no repeat rule, Reminder 0 and the old due date.
                TaskUtil.CompleteRepeatedTask(task, db);
            }
            using (var db = new DesktopTodoContext())
            {
                var open = db.Tasks.Single(t => t.Repeat == "MONTHLY");
                Assert.False(open.Completed);
                Assert.False(open.ReminderDismissed);
                Assert.Equal(due.AddMonths(1), open.DueDate);
                var copy = db.Tasks.Single(t => t.Repeat == "");
                Assert.True(copy.Completed);
                Assert.Equal(0, copy.Reminder);
                Assert.Equal(due, copy.DueDate);
            }
        }
    }
}
