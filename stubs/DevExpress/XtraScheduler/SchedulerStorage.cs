// Stand-in for DevExpress.XtraScheduler.SchedulerStorage (DevExpress WinForms, not served): holds the appointment
// storage and raises AppointmentChanging before an appointment's reminder changes and AppointmentDeleting before an
// appointment is deleted.
using System;
using System.ComponentModel;

namespace DevExpress.XtraScheduler {
    public delegate void PersistentObjectCancelEventHandler(object sender, PersistentObjectCancelEventArgs e);

    public class PersistentObjectCancelEventArgs : CancelEventArgs {
        public PersistentObjectCancelEventArgs(object obj) { Object = obj; }
        public object Object { get; }
    }

    public partial class SchedulerStorage : Component, ISupportInitialize {
        public SchedulerStorage() { Appointments = new AppointmentStorage(this); }

        public SchedulerStorage(IContainer container) : this() { container.Add(this); }

        public AppointmentStorage Appointments { get; }

        public event PersistentObjectCancelEventHandler AppointmentChanging;
        public event PersistentObjectCancelEventHandler AppointmentDeleting;

        /// <summary>Raised after the appointments were read again from the data source.</summary>
        internal event EventHandler Changed;

        public void RefreshData() { Appointments.Reload(); }

        public void BeginInit() { }

        public void EndInit() { }

        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        internal bool RaiseChanging(Appointment apt) { return Raise(AppointmentChanging, apt); }

        internal bool RaiseDeleting(Appointment apt) { return Raise(AppointmentDeleting, apt); }

        private bool Raise(PersistentObjectCancelEventHandler handler, Appointment apt) {
            var e = new PersistentObjectCancelEventArgs(apt);
            handler?.Invoke(this, e);
            return !e.Cancel;
        }
    }
}
