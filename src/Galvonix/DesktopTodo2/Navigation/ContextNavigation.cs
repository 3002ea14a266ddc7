/*
 * Navigation limited to one Context. Its tasks come from that context's own Tasks collection
 * rather than a query on the database context, notes are always empty, and new tasks are stamped
 * with the context's Id.
 */
using System.Collections.Generic;
using System.Linq;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;

namespace Galvonix.DesktopTodo2.Navigation
{
    public class ContextNavigation : Navigation
    {
        private readonly Context _context;

        public ContextNavigation(Context context)
        {
            _context = context;
        }

        public override List<Task> GetTasks(DesktopTodoContext dbContext)
        {
            // A null Tasks collection yields an empty list; otherwise ToList returns a new list.
            if (_context.Tasks == null)
                return new List<Task>();

            return _context.Tasks.ToList();
        }

        public override List<Note> GetNotes(DesktopTodoContext dbContext)
        {
            return new List<Note>();
        }

        public override Task NewTask()
        {
            // Builds on the base task and only adds the context link.
            Task task = base.NewTask();
            task.ContextId = _context.Id;
            return task;
        }
    }
}
