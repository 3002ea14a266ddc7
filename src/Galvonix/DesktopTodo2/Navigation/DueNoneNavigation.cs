/*
 * Serves the navigation entry for tasks with no due date, loading every task whose DueDate equals
 * UnixDateTimeHelper's epoch.
 */
using System.Linq;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Util;

namespace Galvonix.DesktopTodo2.Navigation
{
    public class DueNoneNavigation:Navigation
    {
        public override System.Collections.Generic.List<Task> GetTasks(DesktopTodoContext dbContext)
        {
            // Tasks without a due date hold the epoch.
            return dbContext.Tasks.Where(t => t.DueDate == UnixDateTimeHelper.UnixEpoch).ToList();
        }
    }
}
