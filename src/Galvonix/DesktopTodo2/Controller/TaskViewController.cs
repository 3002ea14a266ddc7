/*
 * Connects a task grid and a calendar scheduler to a shared database context. The constructor
 * loads folders, contexts and tags and gives the view binding lists over them. Load(nav) stores a
 * navigation and fills the grid with that navigation's parent tasks. Load(nav) has to be called
 * before Load() shows anything. Edit and Delete leave the dialogs to TaskDialogUtil and then
 * update both the grid and the calendar. UpdateFilter turns a TaskSelectionParam into a filter
 * string for the grid.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using DevExpress.XtraScheduler;
using Galvonix.DesktopTodo2.BusinessLogic;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Sync;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Navigation;
using Galvonix.DesktopTodo2.Util;
using NLog;

namespace Galvonix.DesktopTodo2.Controller
{
    public class TaskViewController : DataViewController
    {
        static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        
        readonly TaskView mTaskView;
        readonly SchedulerControl mCalView;
        readonly TaskSynchronizer mTaskSync;

        Navigation.Navigation mNavigation;


        public TaskViewController(TaskView taskView, SchedulerControl calView, TaskSynchronizer taskSync, DesktopTodoContext dbContext)
            : base(dbContext)
        {
            mTaskView = taskView;
            mCalView = calView;
            mTaskSync = taskSync;

            // Load fills each set's Local collection first. ToBindingList then wraps that
            // collection, so the lists start with every row and follow later adds and removes in
            // the context.
            mDbContext.Folders.Load();
            mTaskView.SetFolders(mDbContext.Folders.Local.ToBindingList());

            mDbContext.Contexts.Load();
            mTaskView.SetContexts(mDbContext.Contexts.Local.ToBindingList());

            mDbContext.Tags.Load();
            mTaskView.SetTags(mDbContext.Tags.Local.ToBindingList());
        }

        public override void Add(Galvonix.DesktopTodo2.Model.Task task)
        {
            mTaskView.Add(task);
        }
        public override EditResult Edit()
        {
            // The edited tasks can appear in both the grid and the calendar, so both views are
            // refreshed after the dialog.
            EditResult result = TaskDialogUtil.EditTasks(mTaskView, mTaskView.SelectedTasks, mTaskSync, mDbContext);
            mTaskView.RefreshData();
            mCalView.RefreshData();
            return result;
        }
        public override void Delete()
        {
            // The views change only when DeleteTasks returns true. The same list of selected tasks
            // is removed from the grid and from the calendar's BindingList data source.
            if (TaskDialogUtil.DeleteTasks(mTaskView.SelectedTasks, mTaskSync, mDbContext))
            {
                List<Galvonix.DesktopTodo2.Model.Task> tasksToDelete = mTaskView.SelectedTasks;
                mTaskView.Delete(tasksToDelete);

                var calTasks = mCalView.Storage.Appointments.DataSource as BindingList<Galvonix.DesktopTodo2.Model.Task>;
                tasksToDelete.ForEach(x => calTasks.Remove(x));
            }
        }
        public override void Find()
        {
            mTaskView.Find();
        }
        public override void Group()
        {
            mTaskView.Group();
        }
        public override void Filter()
        {
            mTaskView.Filter();
        }
        public override void Columns()
        {
            mTaskView.Columns();
        }
        public override void Load(Navigation.Navigation nav)
        {
            mNavigation = nav;
            Load();
        }
        public override void Load()
        {
            // Without a navigation from Load(nav), this does nothing. Only tasks with IsParent set
            // are listed.
            if (mNavigation != null)
            {
                mTaskView.SetTasks(new BindingList<Galvonix.DesktopTodo2.Model.Task>(mNavigation.GetTasks(mDbContext).Where(t => t.IsParent).ToList()));
            }
        }

        public void UpdateFilter(TaskSelectionParam selectionParam)
        {
            // A task passes the filter when all of these hold: it has no completion date, was
            // completed on or after CompletedStart, or has the Unix epoch as its completion date;
            // it is due or starts on or before MaxDate; it passes both limits. For example,
            // MinPriority 2 and MaxStatus 3 give "Priority >= 2" and "Status <= 3".
            string filter = string.Format(@"(
CompletionDate IS NULL OR 
""CompletionDate"" >= '{0}' OR 
""CompletionDate"" IN ('{1}') 
) AND ( 
""DueDate"" <= '{2}' OR 
""StartDate"" <= '{3}' 
) AND ( 
""Priority"" >= {4} 
) AND ( 
""Status"" <= {5} 
)
",
selectionParam.CompletedStart.ToString("yyyy-MM-dd"),
UnixDateTimeHelper.UnixEpoch.ToString("yyyy-MM-dd"),
selectionParam.MaxDate.ToString("yyyy-MM-dd"),
selectionParam.MaxDate.ToString("yyyy-MM-dd"),
selectionParam.MinPriority,
selectionParam.MaxStatus
);
            Logger.Debug("Filter = {0}", filter);

            // The grid is refreshed after the new filter string is set so that the filter takes
            // effect.
            mTaskView.SetFilterString(filter);
            mTaskView.RefreshData();
        }
    }
}
