using System.Linq;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Util;

namespace Galvonix.DesktopTodo2.Navigation
{
    public class DueOverNavigation:Navigation
    {
        public override System.Collections.Generic.List<Task> GetTasks(DesktopTodoContext dbContext)
        {
            // Due before today; the epoch stands for no due date and is left out.
            return dbContext.Tasks.Where(t => t.DueDate > UnixDateTimeHelper.UnixEpoch && t.DueDate < System.DateTime.Today).ToList();
        }
    }
}
