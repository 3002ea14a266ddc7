/*
 * Completes one occurrence of a repeating task: a non-repeating copy is added to the context, the
 * original is rolled forward to its next due date, and one SaveChanges call stores both.
 */
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;

namespace Galvonix.DesktopTodo2.Controller
{
    public class TaskUtil
    {
        /// <summary>
        /// Mark the repeated task complete. Will duplicate the task into a new uncompleted task.
        /// </summary>
        /// <param name="task">The task that is repeated</param>
        /// <param name="dbContext">Currenty DbContext</param>
        /// <returns>The cloned task.</returns>
        public static Task CompleteRepeatedTask(Task task, DesktopTodoContext dbContext)
        {
            // Non-repeating tasks get null, and nothing is added or saved.
            if (!task.Repeated)
            {
                return null;
            }

            var newTask = task.Clone();
            // These are cleared so the copy is a one-off with no reminder.
            newTask.Repeat = "";
            newTask.Reminder = 0;

            dbContext.Tasks.Add(newTask);

            // The original stays open and repeating; only its due date moves.
            task.Completed = false;
            if (task.Reminder > 0) task.ReminderDismissed = false;
            // Matching ignores case; any other Repeat value leaves DueDate unchanged.
            switch (task.Repeat.ToUpperInvariant())
            {
                case "DAILY":
                    task.DueDate = task.DueDate.AddDays(1);
                    break;
                case "WEEKLY":
                    task.DueDate = task.DueDate.AddDays(7);
                    break;
                case "BIWEEKLY":
                    task.DueDate = task.DueDate.AddDays(14);
                    break;
                case "MONTHLY":
                    // AddMonths clamps to the month's last day, so Jan 31 becomes Feb 28 or 29.
                    task.DueDate = task.DueDate.AddMonths(1);
                    break;
                case "BIMONTHLY":
                    task.DueDate = task.DueDate.AddMonths(2);
                    break;
                case "YEARLY":
                    task.DueDate = task.DueDate.AddYears(1);
                    break;
            }

            // The added copy and the original's changes are written together here.
            dbContext.SaveChanges();
            return newTask;
        }
    }
}
