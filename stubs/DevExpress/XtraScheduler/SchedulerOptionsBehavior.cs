// Stand-in for the calendar's option objects (DevExpress WinForms, not served): reminders shown or not; dragging
// and the range control are visual.
using System;

namespace DevExpress.XtraScheduler {
    public enum UsedAppointmentType { None }

    public partial class SchedulerOptionsBehavior {
        public bool ShowRemindersForm { get; set; } = true;
    }

    public partial class SchedulerOptionsCustomization {
        public UsedAppointmentType AllowAppointmentDrag { get; set; }
        public UsedAppointmentType AllowAppointmentDragBetweenResources { get; set; }
    }

    public partial class SchedulerOptionsRangeControl {
        public DateTime RangeMaximum { get; set; }
        public DateTime RangeMinimum { get; set; }
    }
}
