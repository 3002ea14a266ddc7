/*
 * Tests sync end to end against a server started on a loopback port by each test's constructor.
 * Each Store gets its own profile folder, database, token and SyncController. A store's Run starts
 * a sync and pumps messages until the view reports the end. Seeded pushes new items from one
 * store, and a second store then pulls them. Other tests cover edits and deletes, token refresh,
 * refused tokens, a different stored account, paging without completed tasks, pending deletes and
 * server errors.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using desktoptodo2;
using Galvonix.DesktopTodo2.Controller;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Properties;
using Galvonix.DesktopTodo2.Sync;
using Xunit;
using Task = Galvonix.DesktopTodo2.Model.Task;

namespace DesktopTodo2.Tests
{
    /// <summary>
    /// Sync through SyncController as the main window joins it, against the stand-in server
    /// (stubs/SyncServer) that each test starts on a free loopback port. Each store is its own
    /// SQLite file.
    /// </summary>
    public class SyncTests
    {
        /// <summary>
        /// Collects what SyncController tells the view: one semaphore release per finished sync,
        /// the first error, the highest progress and the last warning.
        /// </summary>
        private class View : IApplicationView
        {
            /// <summary>
            /// It starts at zero, so Wait(0) stays false until FinishSync runs.
            /// </summary>
            public readonly SemaphoreSlim Finished = new SemaphoreSlim(0);
            public Exception Error;
            public int Progress;
            public string Warning;
            public void StartSync() { }
            /// <summary>
            /// The ?? keeps the first error if FinishSync is told more than once.
            /// </summary>
            public void FinishSync(Exception e) { Error = Error ?? e; Finished.Release(); }
            public void SetAppStatus(string caption) { }
            public void UpdateTaskSyncStatus(int percentage) { Progress = Math.Max(Progress, percentage); }
            public void ShowWarningMessageBox(string message, string caption) { Warning = message; }
        }

        /// <summary>
        /// One side of a sync, with its own profile folder and database file, signed in with the
        /// given token.
        /// </summary>
        private class Store
        {
            public readonly DesktopTodoContext Db;
            public readonly View View = new View();
            public readonly SyncController Sync;

            public Store(AccessToken token)
            {
                // The folder is set before the context is created, so each store gets its own
                // database file.
                Settings.Default.ProfileDir = Path.Combine(Path.GetTempPath(), "dt2sync" + Guid.NewGuid().ToString("N"));
                Db = new DesktopTodoContext();
                Db.AccessToken.Add(token);
                Db.SaveChanges();
                // The token is saved before the controller is built on this context and view.
                Sync = new SyncController(Db, View);
            }

            /// <summary>
            /// Syncs and waits for the view to hear the end; gives the first error it was told.
            /// </summary>
            public Exception Run()
            {
                // Replies come back on this thread, as on the window's thread under Application.Run.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                // Clearing the error keeps an earlier run's error out of this result.
                View.Error = null;
                Sync.Sync();
                // The loop polls without blocking and pumps messages between polls, so replies
                // posted to this thread can run. The assert fails the test after 30 seconds.
                for (var end = DateTime.Now.AddSeconds(30); !View.Finished.Wait(0); Application.DoEvents())
                    Assert.True(DateTime.Now < end);
                return View.Error;
            }
        }

        public SyncTests()
        {
            // Under Mono, once System.Web has URL-encoded anything, System.Data no longer sees the data
            // providers of the app's config, so Entity Framework looks its provider up first.
            Settings.Default.ProfileDir = Path.Combine(Path.GetTempPath(), "dt2sync" + Guid.NewGuid().ToString("N"));
            new DesktopTodoContext().Database.Initialize(false);
            // Port 0 lets the system pick a free port, and the probe is stopped so the server can
            // bind it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // A background thread does not keep the test process alive after the tests end.
            new Thread(() => SyncServer.Program.Main(new[] { port.ToString() })) { IsBackground = true }.Start();
            Settings.Default["HttpBaseUrl"] = Settings.Default["HttpsBaseUrl"] = "http://127.0.0.1:" + port + "/";
            // It tries up to 50 times, 100 ms apart, until the server accepts a connection, and
            // gives up silently after that.
            for (int i = 0; i < 50; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        private static AccessToken SignIn()
        {
            var request = new RequestToken();
            var done = new ManualResetEventSlim();
            AccessToken token = null;
            request.OnResponseToken += (s, e) => { token = e.AccessToken; done.Set(); };
            // The wait below blocks without pumping messages, so the context is cleared for this
            // request, and Run sets a fresh one for syncs.
            SynchronizationContext.SetSynchronizationContext(null);
            request.GetToken("any code");
            Assert.True(done.Wait(10000));
            return token;
        }

        /// <summary>
        /// A store whose new folder, context, task in that folder, subtask and note were synced.
        /// </summary>
        private static Store Seeded()
        {
            var a = new Store(SignIn());
            var folder = new Folder { Name = "Work" };
            var context = new Context { Name = "Office" };
            // The folder and the parent are referred to by their local ids before sync, and each
            // item is registered as new with its synchronizer before saving.
            var parent = new Task { Title = "Report", FolderId = folder.Id };
            var child = new Task { Title = "Figures", ParentId = parent.Id };
            var note = new Note { Title = "Idea", Text = "text" };
            a.Db.Folders.Add(folder);
            a.Db.Contexts.Add(context);
            a.Db.Tasks.Add(parent);
            a.Db.Tasks.Add(child);
            a.Db.Notes.Add(note);
            a.Sync.FolderSynchronizer.RegisterNew(folder);
            a.Sync.ContextSynchronizer.RegisterNew(context);
            a.Sync.TaskSynchronizer.RegisterNew(parent);
            a.Sync.TaskSynchronizer.RegisterNew(child);
            a.Sync.NoteSynchronizer.RegisterNew(note);
            a.Db.SaveChanges();
            Assert.Null(a.Run());
            return a;
        }

        [Fact]
        public void NewItemsGetServerIdsAndAnEmptyStorePullsThem()
        {
            var a = Seeded();
            Assert.Equal(0, a.Sync.SyncCount);
            var b = new Store(SignIn());
            Assert.Null(b.Run());
            // Progress is reported up to 100 on the pulling store.
            Assert.Equal(100, b.View.Progress);
            foreach (var db in new[] { a.Db, b.Db })
            {
                var folder = db.Folders.Single(f => f.Name == "Work");
                // After sync the ids are no longer GUIDs, and the folder and parent references in
                // both stores follow the new ids.
                Assert.False(Galvonix.DesktopTodo2.Util.Util.IsGUID(folder.Id));
                Assert.False(Galvonix.DesktopTodo2.Util.Util.IsGUID(db.Contexts.Single(c => c.Name == "Office").Id));
                var parent = db.Tasks.Single(t => t.Title == "Report");
                Assert.Equal(folder.Id, parent.FolderId);
                Assert.Equal(parent.Id, db.Tasks.Single(t => t.Title == "Figures").ParentId);
                Assert.Equal("text", db.Notes.Single().Text);
            }
        }

        [Fact]
        public void EditsAndDeletesReachTheOtherStore()
        {
            var a = Seeded();
            var b = new Store(SignIn());
            Assert.Null(b.Run());

            var folder = a.Db.Folders.Single(f => f.Name == "Work");
            folder.Name = "Job";
            // Each local change is registered with its synchronizer: the rename as dirty, and the
            // context, subtask and note as deletes.
            a.Sync.FolderSynchronizer.RegisterDirty(folder);
            var context = a.Db.Contexts.Single(c => c.Name == "Office");
            a.Sync.ContextSynchronizer.RegisterDelete(context);
            a.Db.DeleteContext(context);
            var parent = a.Db.Tasks.Single(t => t.Title == "Report");
            parent.Title = "Annual report";
            a.Sync.TaskSynchronizer.RegisterDirty(parent);
            var child = a.Db.Tasks.Single(t => t.Title == "Figures");
            a.Sync.TaskSynchronizer.RegisterDelete(child);
            a.Db.Tasks.Remove(child);
            var note = a.Db.Notes.Single();
            a.Sync.NoteSynchronizer.RegisterDelete(note);
            a.Db.Notes.Remove(note);
            a.Db.SaveChanges();
            Assert.Null(a.Run());

            // The second store's next run pulls the rename, the new title and the three deletes,
            // so one task remains.
            Assert.Null(b.Run());
            Assert.Equal("Job", b.Db.Folders.Single(f => f.Id == folder.Id).Name);
            Assert.Null(b.Db.Contexts.Find(context.Id));
            Assert.Equal("Annual report", b.Db.Tasks.Single().Title);
            Assert.Empty(b.Db.Notes);
        }

        [Fact]
        public void ExpiredTokenIsRefreshed()
        {
            var token = SignIn();
            // A creation time three hours back makes the store refresh the token during Run, and a
            // different token is then saved.
            token.CreationTime = DateTime.Now.AddHours(-3);
            var a = new Store(token);
            Assert.Null(a.Run());
            Assert.NotEqual(token.Token, a.Db.AccessToken.Single().Token);
        }

        /// <summary>
        /// Syncs a store holding the account and the token; the token is refused, so the sync ends,
        /// drops it and asks to sign in again (answered with Cancel).
        /// </summary>
        static Exception RunWithRefusedToken(AccessToken token)
        {
            var a = new Store(token);
            a.Db.AccountInfo.Add(new AccountInfo { UserId = "1" });
            a.Db.SaveChanges();
            bool asked = false;
            // The callback gets the next dialog, notes whether it is the sign-in dialog and
            // cancels it.
            ViewTests.OnNextDialog(d => { asked = d is AuthDialog; d.DialogResult = DialogResult.Cancel; });
            Exception error = a.Run();
            Assert.True(asked);
            // The token is dropped, but the stored account stays.
            Assert.False(a.Db.AccessToken.Any());
            Assert.Equal("1", a.Db.AccountInfo.Single().UserId);
            return error;
        }

        [Fact]
        public void UnauthorizedDropsTheTokenAndAsksToSignInAgain()
        {
            // An unknown token ends the sync without an error.
            Assert.Null(RunWithRefusedToken(new AccessToken { Token = "unknown", RefreshToken = "unknown" }));
        }

        [Fact]
        public void RefusedRefreshEndsTheSyncWithTheErrorDropsTheTokenAndAsksToSignInAgain()
        {
            // An expired token whose refresh is refused ends the sync with the error.
            Assert.NotNull(RunWithRefusedToken(new AccessToken { Token = "old", RefreshToken = "old", CreationTime = DateTime.Now.AddHours(-3) }));
        }

        [Fact]
        public void AnotherUserStopsTheSyncAndKeepsTheStoredAccount()
        {
            var a = new Store(SignIn());
            // A stored account whose user differs from the signed-in one makes the sync stop with
            // a warning naming its alias. The token is dropped and the account kept, and Run still
            // reports no error.
            a.Db.AccountInfo.Add(new AccountInfo { UserId = "2", Alias = "other" });
            a.Db.SaveChanges();
            Assert.Null(a.Run());
            Assert.Contains("other", a.View.Warning);
            Assert.False(a.Db.AccessToken.Any());
            Assert.Equal("2", a.Db.AccountInfo.Single().UserId);
        }

        [Fact]
        public void LaterPagesKeepTheFirstSyncsChoiceToLeaveCompletedTasks()
        {
            Settings.Default.RetrieveCompleted = false;
            var a = new Store(SignIn());
            // This adds 202 tasks, t0 to t201, where only the last, t201, is completed.
            for (int i = 0; i <= 201; i++)
            {
                var task = new Task { Title = "t" + i, Completed = i == 201 };
                a.Db.Tasks.Add(task);
                a.Sync.TaskSynchronizer.RegisterNew(task);
            }
            a.Db.SaveChanges();
            Assert.Null(a.Run());
            var b = new Store(SignIn());
            Assert.Null(b.Run());
            // The pulling store gets the 201 open tasks and not t201, so the choice not to
            // retrieve completed tasks held on every page.
            Assert.Equal(201, b.Db.Tasks.Count());
            Assert.False(b.Db.Tasks.Any(t => t.Title == "t201"));
        }

        [Fact]
        public void RemovingTheSyncDropsPendingDeletes()
        {
            var a = new Store(SignIn());
            a.Sync.TaskSynchronizer.RegisterDelete(new Task { Id = "42" });
            // Removing the sync clears the pending delete.
            a.Sync.RemoveSync();
            Assert.Equal(0, a.Sync.TaskSynchronizer.DeletedCount);
        }

        [Fact]
        public void ServerErrorEndsTheSyncWithThatError()
        {
            var a = new Store(SignIn());
            // The server rejects the empty name with "Missing name", and Run returns that error.
            var folder = new Folder { Name = "" };
            a.Db.Folders.Add(folder);
            a.Sync.FolderSynchronizer.RegisterNew(folder);
            a.Db.SaveChanges();
            Assert.Equal("Missing name", a.Run().Message);
            // The rejected folder stays registered as new.
            Assert.Equal(1, a.Sync.FolderSynchronizer.NewCount);
        }
    }
}
