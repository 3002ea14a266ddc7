/*
 * Reads every task or note from a caller-supplied data context and creates empty task and note
 * objects; each member is virtual, so a subclass can replace it.
 */
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;
using System.Collections.Generic;
using System.Linq;

namespace Galvonix.DesktopTodo2.Navigation
{
    public class Navigation
    {
        public virtual List<Task> GetTasks(DesktopTodoContext dbContext)
        {
            // ToList runs the query at once and copies all rows, so the result no longer depends
            // on the context staying open.
            return dbContext.Tasks.ToList();
        }

        public virtual List<Note> GetNotes(DesktopTodoContext dbContext)
        {
            return dbContext.Notes.ToList();
        }

        public virtual Task NewTask()
        {
            return new Task();
        }

        public virtual Note NewNote()
        {
            return new Note();
        }
    }
}
