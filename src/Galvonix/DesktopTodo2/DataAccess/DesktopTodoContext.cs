/*
 * Maps the app's data onto a SQLite file whose path comes from ConfigUtil.GetPath, with Entity
 * Framework 6 migrations bringing the schema up to date on first use. The sets cover account,
 * token and sync state plus tasks, notes, folders, contexts and tags. Helpers read the lookup
 * lists sorted by name, filter incomplete tasks, delete folders or contexts, and rebuild tags from
 * task text. InitData seeds the "none" rows and one SyncInfo row, and ClearData wipes every table
 * and seeds them again. ExtractTags and InitData only stage changes, so the caller has to call
 * SaveChanges.
 */
using Galvonix.DesktopTodo2.Migrations;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Util;
using NLog;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Data.SQLite;
using System.Linq;

namespace Galvonix.DesktopTodo2.DataAccess
{
    public class DesktopTodoContext : DbContext
    {
        private static Logger _logger = LogManager.GetCurrentClassLogger();

        private DbSet<AccountInfo> _accountInfo;
        private DbSet<AccessToken> _accessToken;
        private DbSet<SyncInfo> _syncInfo;
        private DbSet<Task> _tasks;
        private DbSet<Note> _notes;
        private DbSet<Folder> _folders;
        private DbSet<Context> _contexts;
        private DbSet<Tag> _tags;

        public DbSet<AccountInfo> AccountInfo { get => _accountInfo; set => _accountInfo = value; }
        public DbSet<AccessToken> AccessToken { get => _accessToken; set => _accessToken = value; }
        public DbSet<SyncInfo> SyncInfo { get => _syncInfo; set => _syncInfo = value; }
        public DbSet<Task> Tasks { get => _tasks; set => _tasks = value; }
        public DbSet<Note> Notes { get => _notes; set => _notes = value; }
        public DbSet<Folder> Folders { get => _folders; set => _folders = value; }
        public DbSet<Context> Contexts { get => _contexts; set => _contexts = value; }

        public DbSet<Tag> Tags { get => _tags; set => _tags = value; }
       

        /// <summary>
        /// Passing true hands ownership of the SQLiteConnection to the context, which disposes it
        /// along with itself.
        /// </summary>
        public DesktopTodoContext() : base(new SQLiteConnection("Data Source=" + ConfigUtil.GetPath("DesktopTodo2.db")), true)
        {
            // The initializer is registered for the context type as a whole, so each construction
            // sets it again; migration runs when the database is first touched.
            Database.SetInitializer(new MigrateDatabaseToLatestVersion<DesktopTodoContext, Configuration>());
        }

        public List<Folder> GetFoldersSortedByName()
        {
            // Load pulls every row into the change tracker, and the sort then runs in memory over
            // Local, which holds added but unsaved rows and leaves out rows marked deleted.
            Folders.Load();
            return Folders.Local.OrderBy(e => e.Name).ToList();
        }

        public List<Context> GetContextsSortedByName()
        {
            Contexts.Load();
            return Contexts.Local.OrderBy(e => e.Name).ToList();
        }

        public List<Tag> GetTagsSortedByName()
        {
            Tags.Load();
            return Tags.Local.OrderBy(e => e.Name).ToList();
        }
        
        public List<Task> GetActiveTasks()
        {
            // A task counts as active while its CompletionDate still equals the Unix epoch; this
            // filter runs as SQL in the database.
            return Tasks.Where(t => t.CompletionDate == UnixDateTimeHelper.UnixEpoch).ToList();
        }

        public void DeleteFolder(Folder folder)
        {
            // Tasks of a removed folder move to ID_NONE, the entry InitData seeds as the "none"
            // folder, so their foreign keys stay valid.
            folder.Tasks?.ForEach((e) => e.FolderId = DesktopTodoObject.ID_NONE);
            Folders.Remove(folder);
            SaveChanges();
        }

        public void DeleteContext(Context context)
        {
            // Same rule as DeleteFolder: orphaned tasks fall back to context ID_NONE.
            context.Tasks?.ForEach((e) => e.ContextId = DesktopTodoObject.ID_NONE);
            Contexts.Remove(context);
            SaveChanges();
        }


        //For ocassional or big changes to tag storage, like bulk rename 
        public void RefreshTags()
        {
            // Every tag except ID_NONE, the seeded "none" tag, is dropped, then the list is rebuilt
            // from task text. Nothing is saved until all tasks have been scanned.
            foreach (var tag in Tags)
                if (tag.Id != DesktopTodoObject.ID_NONE)
                    Tags.Remove(tag);

            foreach (var task in Tasks)
                ExtractTags(task);

            this.SaveChanges();
        }

        /// <summary>
        /// Returns only tags created by this call, staged but not saved. If a task yields "home"
        /// and "work" and "home" already exists, the result is just [work].
        /// </summary>
        public List<Tag> ExtractTags(Task task)
        {
            var tagNames = task.SplitTags();
            List<Tag> newTags = new List<Tag>();
            Tags.Load();
            foreach (var tag in tagNames)
            {
                // Tags.Add puts each new tag into Local, so a name repeated within the same task
                // is only added once. Tags removed by RefreshTags are missing from Local, so they
                // come back as new entities.
                if (!Tags.Local.Any(x => x.Name == tag))
                {
                    try
                    {
                        Tag newTag = new Tag()
                        {
                            Name = tag
                        };
                        newTags.Add(newTag);
                        Tags.Add(newTag);
                    
                    }
                    catch (Exception e)
                    {
                        _logger.Debug(e.Message);
                    }
                }
            }
            return newTags;
        }

        public void InitData()
        {
            // AddOrUpdate matches on the primary key, inserting the row when it is missing and
            // overwriting it when it is present.
            Folders.AddOrUpdate(Folder.CreateNone());
            Contexts.AddOrUpdate(Context.CreateNone());
            Tags.AddOrUpdate(Tag.CreateNone());

            // Count() queries the database, so only a saved SyncInfo row stops a second one from
            // being added.
            if (SyncInfo.Count() == 0)
                SyncInfo.AddOrUpdate(new SyncInfo());
        }

        public void ClearData()
        {
            // A separate context does the wipe, so entities already cached by this instance are
            // left untouched.
            using (var context = new DesktopTodoContext())
            {
                // Tasks are deleted first because they refer to folders and contexts by id.
                context.Database.ExecuteSqlCommand("DELETE FROM Tasks");
                context.Database.ExecuteSqlCommand("DELETE FROM Contexts");
                context.Database.ExecuteSqlCommand("DELETE FROM Folders");
                context.Database.ExecuteSqlCommand("DELETE FROM Notes");
                context.Database.ExecuteSqlCommand("DELETE FROM Tags");
                context.Database.ExecuteSqlCommand("DELETE FROM AccessToken");
                context.Database.ExecuteSqlCommand("DELETE FROM AccountInfo");
                context.Database.ExecuteSqlCommand("DELETE FROM SyncInfo");
                // The "none" rows are seeded again after the wipe so the ID_NONE fallbacks keep
                // working.
                context.InitData();
                context.SaveChanges();               
            }
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            // The table names set here match the raw DELETE statements in ClearData; AccountInfo
            // uses UserId as its key and AccessToken uses the token string.
            modelBuilder.Entity<AccountInfo>().HasKey(e => e.UserId).ToTable("AccountInfo");
            modelBuilder.Entity<AccessToken>().HasKey(e => e.Token).ToTable("AccessToken");
            modelBuilder.Entity<SyncInfo>().ToTable("SyncInfo");
        }
    }
}
