// Stand-in for DevExpress.XtraScheduler.AppointmentMappingInfo (DevExpress WinForms, not served): the data source
// members the appointments' values are read from; label and status are visual.
namespace DevExpress.XtraScheduler {
    public partial class AppointmentMappingInfo {
        public string AllDay { get; set; }
        public string Description { get; set; }
        public string End { get; set; }
        public string Label { get; set; }
        public string ReminderInfo { get; set; }
        public string Start { get; set; }
        public string Status { get; set; }
        public string Subject { get; set; }
    }
}
