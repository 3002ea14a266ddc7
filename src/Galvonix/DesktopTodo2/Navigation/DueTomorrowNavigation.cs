/*
 * Selects tasks due tomorrow by local date, whatever their time of day.
 */
using System.Linq;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;

namespace Galvonix.DesktopTodo2.Navigation
{
    public class DueTomorrowNavigation:Navigation
    {
        public override System.Collections.Generic.List<Task> GetTasks(DesktopTodoContext dbContext)
        {
            var tomorrow = System.DateTime.Today.AddDays(1);
            // If today starts at midnight D, the range is D+1 inclusive to D+2 exclusive, so a
            // task due D+1 at 23:59 matches and one due D+2 at 00:00 does not.
            var dayAfter = tomorrow.AddDays(1);
            return dbContext.Tasks.Where(t => t.DueDate >= tomorrow && t.DueDate < dayAfter).ToList();
        }
    }
}
