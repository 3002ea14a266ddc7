/*
 * Lists tasks due sometime during the current local day, queried from the context.
 */
using System.Linq;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;

namespace Galvonix.DesktopTodo2.Navigation
{
    public class DueTodayNavigation:Navigation
    {
        public override System.Collections.Generic.List<Task> GetTasks(DesktopTodoContext dbContext)
        {
            var tomorrow = System.DateTime.Today.AddDays(1);
            // Half-open range: today's midnight included, tomorrow's midnight excluded, so any
            // time today matches.
            return dbContext.Tasks.Where(t => t.DueDate >= System.DateTime.Today && t.DueDate< tomorrow).ToList();
        }
    }
}
