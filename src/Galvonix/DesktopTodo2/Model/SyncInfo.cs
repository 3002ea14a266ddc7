/*
 * Groups sync changes by kind. Folders, contexts, tasks and notes each get a list of new items, a
 * list of changed items and one string for deletions, and tasks also get a separate list of new
 * subtasks. The constructor makes every list empty and every deletion string empty, so callers can
 * append without null checks.
 */
using System.Collections.Generic;

namespace Galvonix.DesktopTodo2.Model
{
    public class SyncInfo : DesktopTodoObject
    {
        public List<Folder> FoldersNew { get; set; }
        public List<Folder> FoldersChanged { get; set; }
        public string FoldersDeleted { get; set; }

        public List<Context> ContextsNew { get; set; }
        public List<Context> ContextsChanged { get; set; }
        public string ContextsDeleted { get; set; }
        
        public List<Task> TasksNew { get; set; }
        public List<Task> SubTasksNew { get; set; }
        public List<Task> TasksChanged { get; set; }
        public string TasksDeleted { get; set; }

		public List<Note> NotesNew { get; set; }
		public List<Note> NotesChanged { get; set; }
		public string NotesDeleted { get; set; }
        
        /// <summary>
        /// Because every collection starts empty, an instance with nothing added describes a sync
        /// with no changes.
        /// </summary>
        public SyncInfo()
        {
            this.FoldersNew = new List<Folder>();
            this.FoldersChanged = new List<Folder>();
            this.FoldersDeleted = "";

            this.ContextsNew = new List<Context>();
            this.ContextsChanged = new List<Context>();
            this.ContextsDeleted = "";

            this.TasksNew = new List<Task>();
            this.SubTasksNew = new List<Task>();
            this.TasksChanged = new List<Task>();
            this.TasksDeleted = "";
            
			this.NotesNew = new List<Note>();
			this.NotesChanged = new List<Note>();
			this.NotesDeleted = "";
        }
    }

}
