// Stand-in for DevExpress.XtraScheduler.AppointmentStorage (DevExpress WinForms, not served): one appointment per
// row of the DataSource that fits Filter (the grid's criteria language), its values read through the mappings
// (ReminderInfo: the alert time, empty for none); labels, statuses and custom fields are visual.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DevExpress.XtraGrid;

namespace DevExpress.XtraScheduler {
    public partial class AppointmentStorage {
        private readonly SchedulerStorage storage;
        private object dataSource;
        private string filter = "";

        internal AppointmentStorage(SchedulerStorage storage) {
            this.storage = storage;
            Mappings = new AppointmentMappingInfo();
            CustomFieldMappings = new List<AppointmentCustomFieldMapping>();
            Labels = new List<AppointmentLabel>();
            Statuses = new List<AppointmentStatus>();
            // Items is a plain List here; in DevExpress it is an AppointmentCollection.
            Items = new List<Appointment>();
        }

        public AppointmentMappingInfo Mappings { get; }
        public List<AppointmentCustomFieldMapping> CustomFieldMappings { get; }
        public List<AppointmentLabel> Labels { get; }
        public List<AppointmentStatus> Statuses { get; }

        /// <summary>The appointments of the rows that fit the filter.</summary>
        public List<Appointment> Items { get; private set; }

        public object DataSource {
            get { return dataSource; }
            set {
                if (dataSource is IBindingList) ((IBindingList)dataSource).ListChanged -= DataSource_ListChanged;
                dataSource = value;
                if (dataSource is IBindingList) ((IBindingList)dataSource).ListChanged += DataSource_ListChanged;
                Reload();
            }
        }

        public string Filter {
            get { return filter; }
            set { filter = value ?? ""; Reload(); }
        }

        internal SchedulerStorage Storage { get { return storage; } }

        /// <summary>Deletes the appointment unless AppointmentDeleting cancels: its row leaves the data source.</summary>
        internal void Delete(Appointment apt) {
            if (!Items.Any(a => a.SourceObject == apt.SourceObject) || !storage.RaiseDeleting(apt)) return;
            var list = dataSource as IList;
            if (list != null && list.Contains(apt.SourceObject)) list.Remove(apt.SourceObject);
            else Reload();
        }

        internal void Reload() {
            var rows = dataSource is IEnumerable ? ((IEnumerable)dataSource).Cast<object>() : Enumerable.Empty<object>();
            FilterCriteria criteria = FilterCriteria.Parse(filter);
            Items = rows.Where(r => criteria == null || criteria.Fit(r)).Select(CreateAppointment).ToList();
            storage.OnChanged();
        }

        private Appointment CreateAppointment(object row) {
            var apt = new Appointment(this, row);
            apt.Start = ToDateTime(Read(row, Mappings.Start));
            apt.End = Read(row, Mappings.End) == null ? apt.Start : ToDateTime(Read(row, Mappings.End));
            apt.Subject = Convert.ToString(Read(row, Mappings.Subject));
            apt.Description = Convert.ToString(Read(row, Mappings.Description));
            apt.AllDay = Convert.ToBoolean(Read(row, Mappings.AllDay));
            // The ReminderInfo member is read as one alert time here, so each appointment has at
            // most one reminder; DevExpress keeps its reminders in that member as XML and allows
            // several.
            object alert = Read(row, Mappings.ReminderInfo);
            if (alert != null && Convert.ToString(alert) != "")
                apt.Reminders.Add(new Reminder(apt, ToDateTime(alert)));
            return apt;
        }

        private static object Read(object row, string member) {
            if (string.IsNullOrEmpty(member)) return null;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p == null ? null : p.GetValue(row);
        }

        private static DateTime ToDateTime(object value) {
            if (value is DateTime) return (DateTime)value;
            if (value == null) return DateTime.MinValue;
            return DateTime.Parse(Convert.ToString(value), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        private void DataSource_ListChanged(object sender, ListChangedEventArgs e) { Reload(); }
    }
}
