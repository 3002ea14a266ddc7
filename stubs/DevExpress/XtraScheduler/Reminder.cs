// Stand-in for DevExpress.XtraScheduler.Reminder (DevExpress WinForms, not served): an appointment's reminder with
// its alert time; dismissing removes it and snoozing moves its alert time, each announced by AppointmentChanging
// (a cancel undoes it).
using System;

namespace DevExpress.XtraScheduler {
    public partial class Reminder {
        internal Reminder(Appointment appointment, DateTime alertTime) { Appointment = appointment; AlertTime = alertTime; }

        public Appointment Appointment { get; }
        public DateTime AlertTime { get; private set; }

        public void Dismiss() {
            Appointment.Reminders.Remove(this);
            if (!Appointment.Owner.Storage.RaiseChanging(Appointment)) Appointment.Reminders.Insert(0, this);
        }

        public void Snooze(TimeSpan span) {
            DateTime old = AlertTime;
            AlertTime = DateTime.Now + span;
            if (!Appointment.Owner.Storage.RaiseChanging(Appointment)) AlertTime = old;
        }
    }
}
