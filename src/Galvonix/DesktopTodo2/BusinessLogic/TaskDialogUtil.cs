using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galvonix.DesktopTodo2.Controller;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Sync;

namespace Galvonix.DesktopTodo2.BusinessLogic
{
    /// <summary>
    /// Edits and deletes tasks through the task dialog, saving each change and registering it for
    /// sync.
    /// </summary>
    public class TaskDialogUtil
    {
        /// <summary>
        /// Opens the task dialog for each task in turn; a task confirmed with OK is registered as
        /// dirty and saved, and the tags it brings in are returned as new tags.
        /// </summary>
        public static EditResult EditTasks(IWin32Window owner, List<Task> tasks, TaskSynchronizer taskSync, DesktopTodoContext dbContext)
        {
            EditResult result = new EditResult();
            foreach (Task task in tasks)
            {
                using (var dialog = new TaskDialog(task, dbContext.Folders.Local.ToList(), dbContext.Contexts.Local.ToList(), dbContext))
                {
                    if (dialog.ShowDialog(owner) == DialogResult.OK)
                    {
                        result.NewTags.AddRange(dbContext.ExtractTags(task));
                        taskSync.RegisterDirty(task);
                        dbContext.SaveChanges();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Asks once for all the tasks; on Yes removes them with their subtasks, registers each
        /// delete and saves. Returns whether the tasks were deleted.
        /// </summary>
        public static bool DeleteTasks(List<Task> tasks, TaskSynchronizer taskSync, DesktopTodoContext dbContext)
        {
            if (tasks.Count == 0)
                return false;
            if (XtraMessageBox.Show(string.Join("\n", tasks.Select(t => t.Title)), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;

            foreach (Task task in tasks)
            {
                foreach (Task child in (task.Children ?? new List<Task>()).ToList())
                {
                    taskSync.RegisterDelete(child);
                    dbContext.Tasks.Remove(child);
                }
                taskSync.RegisterDelete(task);
                dbContext.Tasks.Remove(task);
            }
            dbContext.SaveChanges();
            return true;
        }
    }
}
