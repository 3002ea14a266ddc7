using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraScheduler;
using Galvonix.DesktopTodo2.BusinessLogic;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Sync;
using Galvonix.DesktopTodo2.Util;

namespace Galvonix.DesktopTodo2.Controller
{
    /// <summary>
    /// Controller for the calendar: the tasks of the current navigation that have a due date are
    /// its appointments, at their due time, with their title, note and reminder.
    /// </summary>
    public class CalendarViewController : DataViewController
    {
        readonly SchedulerControl mCalView;
        readonly SchedulerStorage mStorage;
        readonly TaskView mTaskView;
        readonly TaskSynchronizer mTaskSync;

        Navigation.Navigation mNavigation;
        BindingList<Galvonix.DesktopTodo2.Model.Task> mTasks = new BindingList<Galvonix.DesktopTodo2.Model.Task>();

        public CalendarViewController(SchedulerControl calView, SchedulerStorage storage, TaskView taskView, TaskSynchronizer taskSync, DesktopTodoContext dbContext)
            : base(dbContext)
        {
            mCalView = calView;
            mStorage = storage;
            mTaskView = taskView;
            mTaskSync = taskSync;

            // The reminder info is the alert time with the snooze added, and empty once the reminder
            // is dismissed, so the reminder fields the form's handlers save stay in effect on reload.
            mStorage.Appointments.Mappings.Start = "DueDateTime";
            mStorage.Appointments.Mappings.End = "DueDateTime";
            mStorage.Appointments.Mappings.Subject = "Title";
            mStorage.Appointments.Mappings.Description = "Note";
            mStorage.Appointments.Mappings.ReminderInfo = "ReminderInfo";
            mStorage.Appointments.DataSource = mTasks;
        }

        List<Galvonix.DesktopTodo2.Model.Task> SelectedTasks
        {
            get { return mCalView.SelectedAppointments.Select(a => a.GetSourceObject(mStorage) as Galvonix.DesktopTodo2.Model.Task).Where(t => t != null).ToList(); }
        }

        public override void Load(Navigation.Navigation nav)
        {
            mNavigation = nav;
            Load();
        }

        /// <summary>
        /// Does nothing until a navigation has been set. Tasks without a due date are left out.
        /// </summary>
        public override void Load()
        {
            if (mNavigation != null)
            {
                mTasks = new BindingList<Galvonix.DesktopTodo2.Model.Task>(mNavigation.GetTasks(mDbContext).Where(t => t.DueDate != UnixDateTimeHelper.UnixEpoch).ToList());
                mStorage.Appointments.DataSource = mTasks;
            }
        }

        public override void Add(Galvonix.DesktopTodo2.Model.Task task)
        {
            if (task.DueDate != UnixDateTimeHelper.UnixEpoch)
                mTasks.Add(task);
        }

        public override EditResult Edit()
        {
            return Edit(SelectedTasks);
        }

        /// <summary>
        /// Opens the task dialog for the appointment's task; an appointment without a task is
        /// left alone.
        /// </summary>
        public EditResult Edit(Appointment apt, SchedulerStorage storage)
        {
            var task = apt.GetSourceObject(storage) as Galvonix.DesktopTodo2.Model.Task;
            if (task == null)
                return base.Edit();
            return Edit(new List<Galvonix.DesktopTodo2.Model.Task> { task });
        }

        /// <summary>
        /// Deletes the selected appointments' tasks by the task view's rules (asked, with their
        /// subtasks, registered for sync), and removes them from the task grid too.
        /// </summary>
        public override void Delete()
        {
            var tasks = SelectedTasks;
            if (TaskDialogUtil.DeleteTasks(tasks, mTaskSync, mDbContext))
                tasks.ForEach(x => { mTasks.Remove(x); mTaskView.Tasks.Remove(x); });
        }

        EditResult Edit(List<Galvonix.DesktopTodo2.Model.Task> tasks)
        {
            EditResult result = TaskDialogUtil.EditTasks(mCalView, tasks, mTaskSync, mDbContext);
            // Reloading drops a task whose due date was cleared; the refresh shows the new values.
            Load();
            mCalView.RefreshData();
            return result;
        }
    }
}
