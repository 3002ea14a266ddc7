/*
 * Navigation scoped to one folder: task and note lists come from the folder's own loaded
 * collections instead of a database query, and new tasks and notes are created already assigned to
 * that folder.
 */
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;
using System.Collections.Generic;
using System.Linq;

namespace Galvonix.DesktopTodo2.Navigation
{
    public class FolderNavigation : Navigation
    {
        private Folder Folder;

        public FolderNavigation(Folder folder)
        {
            Folder = folder;
        }

        /// <summary>
        /// The context is not used; the result reflects what the Folder instance holds. A null
        /// collection gives an empty list, never null, and ToList returns a new list separate from
        /// the collection.
        /// </summary>
        public override List<Task> GetTasks(DesktopTodoContext dbContext)
        {
            if (Folder.Tasks == null) return new List<Task>();
            return Folder.Tasks.ToList();
        }

        public override List<Note> GetNotes(DesktopTodoContext dbContext)
        {
            if (Folder.Notes == null) return new List<Note>();
            return Folder.Notes.ToList();
        }

        public override Task NewTask()
        {
            var task = base.NewTask();
            // Links the task by foreign key only; Folder.Tasks is not changed here.
            task.FolderId = Folder.Id;
            return task;
        }

        public override Note NewNote()
        {
            var note = base.NewNote();
            note.FolderId = Folder.Id;
            return note;
        }
    }
}
