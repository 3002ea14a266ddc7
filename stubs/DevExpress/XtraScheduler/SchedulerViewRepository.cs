// Stand-in for the calendar's views (DevExpress WinForms, not served): view switching and time rulers are visual.
using System.Collections.Generic;

namespace DevExpress.XtraScheduler {
    public enum SchedulerViewType { Day, Month }

    public partial class TimeRuler {
    }

    public partial class SchedulerViewBase {
        public bool Enabled { get; set; } = true;
        public List<TimeRuler> TimeRulers { get; } = new List<TimeRuler>();
    }

    public partial class SchedulerViewRepository {
        public SchedulerViewBase DayView { get; } = new SchedulerViewBase();
        public SchedulerViewBase WorkWeekView { get; } = new SchedulerViewBase();
        public SchedulerViewBase TimelineView { get; } = new SchedulerViewBase();
        public SchedulerViewBase GanttView { get; } = new SchedulerViewBase();
    }
}
