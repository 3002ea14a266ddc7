// Stand-in for DevExpress.XtraScheduler.SchedulerControl (DevExpress WinForms, not served): lists its storage's
// appointments by start time. A double click opens the selected appointment (EditAppointmentFormShowing; no form
// of its own), the right button shows the appointment or cell menu after PopupMenuShowing, Delete deletes the
// selected appointments through the storage, and due reminders are offered for dismiss or snooze. Views and
// painting are visual.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler {
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    public class AppointmentFormEventArgs : EventArgs {
        public AppointmentFormEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; }
        public bool Handled { get; set; }
    }

    public partial class SchedulerControl : Control, ISupportInitialize {
        private readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, SelectionMode = SelectionMode.MultiExtended };
        private readonly Timer reminderTimer = new Timer { Interval = 10000 };
        private SchedulerStorage storage;
        private RemindersForm remindersForm;

        public SchedulerControl() {
            OptionsBehavior = new SchedulerOptionsBehavior();
            OptionsCustomization = new SchedulerOptionsCustomization();
            OptionsRangeControl = new SchedulerOptionsRangeControl();
            Views = new SchedulerViewRepository();
            Controls.Add(list);
            list.SelectedIndexChanged += (s, e) => SelectionChanged?.Invoke(this, EventArgs.Empty);
            list.DoubleClick += (s, e) => {
                OnDoubleClick(e);
                if (SelectedAppointments.Count > 0) OpenAppointment(SelectedAppointments[0]);
            };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete) DeleteSelectedAppointments(); };
            list.MouseUp += List_MouseUp;
            reminderTimer.Tick += (s, e) => CheckReminders();
            reminderTimer.Start();
        }

        public SchedulerViewType ActiveViewType { get; set; }
        public object MenuManager { get; set; }
        public DateTime Start { get; set; }
        public SchedulerOptionsBehavior OptionsBehavior { get; }
        public SchedulerOptionsCustomization OptionsCustomization { get; }
        public SchedulerOptionsRangeControl OptionsRangeControl { get; }
        public SchedulerViewRepository Views { get; }

        public event EventHandler SelectionChanged;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event AppointmentFormEventHandler EditAppointmentFormShowing;

        public SchedulerStorage Storage {
            get { return storage; }
            set {
                if (storage != null) storage.Changed -= Storage_Changed;
                storage = value;
                if (storage != null) storage.Changed += Storage_Changed;
                ShowAppointments();
            }
        }

        public List<Appointment> SelectedAppointments {
            get { return list.SelectedItems.Cast<Appointment>().ToList(); }
        }

        public void RefreshData() {
            if (storage != null) storage.RefreshData();
        }

        /// <summary>Shows today: the list scrolls to the first appointment from today on.</summary>
        public void GoToToday() {
            Start = DateTime.Today;
            int index = list.Items.Cast<Appointment>().ToList().FindIndex(a => a.Start >= DateTime.Today);
            if (index >= 0) list.TopIndex = index;
        }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Raises EditAppointmentFormShowing for the appointment, as a double click on it does.</summary>
        public void OpenAppointment(Appointment apt) {
            // Handled is never read in this stub, so no form opens whatever the handler does; in
            // DevExpress, leaving Handled false makes the control show its own appointment edit
            // form.
            EditAppointmentFormShowing?.Invoke(this, new AppointmentFormEventArgs(apt));
        }

        /// <summary>Deletes the selected appointments through the storage, as the Delete key does.</summary>
        public void DeleteSelectedAppointments() {
            foreach (Appointment apt in SelectedAppointments) storage.Appointments.Delete(apt);
        }

        private void Storage_Changed(object sender, EventArgs e) { ShowAppointments(); }

        private void ShowAppointments() {
            var selected = SelectedAppointments.Select(a => a.SourceObject).ToList();
            list.BeginUpdate();
            list.Items.Clear();
            if (storage != null)
                foreach (Appointment apt in storage.Appointments.Items.OrderBy(a => a.Start)) {
                    int index = list.Items.Add(apt);
                    if (apt.SourceObject != null && selected.Contains(apt.SourceObject)) list.SetSelected(index, true);
                }
            list.EndUpdate();
        }

        private void List_MouseUp(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Right || storage == null) return;
            int index = list.IndexFromPoint(e.Location);
            SchedulerPopupMenu menu;
            if (index >= 0) {
                list.ClearSelected();
                list.SetSelected(index, true);
                var apt = (Appointment)list.Items[index];
                menu = new SchedulerPopupMenu(SchedulerMenuItemId.AppointmentMenu);
                menu.Items.Add(new SchedulerMenuItem(SchedulerMenuItemId.OpenAppointment, "Open", () => OpenAppointment(apt)));
                menu.Items.Add(new SchedulerMenuItem(SchedulerMenuItemId.DeleteAppointment, "Delete", () => storage.Appointments.Delete(apt)));
            } else {
                menu = new SchedulerPopupMenu(SchedulerMenuItemId.CellMenu);
                // In this stub a new appointment starts and ends at midnight today; DevExpress
                // takes its start and end from the selected time cells.
                Action add = () => OpenAppointment(new Appointment(storage.Appointments, null) { Start = DateTime.Today, End = DateTime.Today });
                menu.Items.Add(new SchedulerMenuItem(SchedulerMenuItemId.NewAppointment, "New Appointment", add));
                // Both recurring items run the same action as New Appointment in this stub; in
                // DevExpress they start a recurring appointment or a recurring all-day event.
                menu.Items.Add(new SchedulerMenuItem(SchedulerMenuItemId.NewRecurringAppointment, "New Recurring Appointment", add));
                menu.Items.Add(new SchedulerMenuItem(SchedulerMenuItemId.NewRecurringEvent, "New Recurring Event", add));
            }
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(menu));
            var strip = new ContextMenuStrip();
            foreach (SchedulerMenuItem item in menu.Items) {
                SchedulerMenuItem menuItem = item;
                strip.Items.Add(item.Caption, item.Image, (s, a) => menuItem.Action());
            }
            strip.Show(list, e.Location);
        }

        private void CheckReminders() {
            if (storage == null || !OptionsBehavior.ShowRemindersForm || (remindersForm != null && remindersForm.Visible)) return;
            var due = storage.Appointments.Items.Where(a => a.Reminder != null && a.Reminder.AlertTime <= DateTime.Now).Select(a => a.Reminder).ToList();
            if (due.Count == 0) return;
            remindersForm = new RemindersForm(due);
            remindersForm.Show(FindForm());
        }

        protected override void Dispose(bool disposing) {
            if (disposing) reminderTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
