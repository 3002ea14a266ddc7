// Stand-in for DevExpress.XtraScheduler.Appointment (DevExpress WinForms, not served): an appointment read from a
// data source row, with its reminders.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraScheduler {
    public partial class Appointment {
        internal Appointment(AppointmentStorage owner, object sourceObject) {
            Owner = owner;
            SourceObject = sourceObject;
            Reminders = new List<Reminder>();
            Subject = Description = "";
        }

        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public bool AllDay { get; set; }

        public List<Reminder> Reminders { get; }

        /// <summary>The first reminder, null when there is none.</summary>
        public Reminder Reminder { get { return Reminders.FirstOrDefault(); } }

        internal AppointmentStorage Owner { get; }
        internal object SourceObject { get; }

        /// <summary>The data source row the appointment was read from (null for a new one).</summary>
        public object GetSourceObject(SchedulerStorage storage) {
            return SourceObject;
        }

        public override string ToString() {
            return Start.ToString("g") + "  " + Subject;
        }
    }
}
