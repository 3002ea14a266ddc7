// Stand-in for DevExpress.XtraScheduler.AppointmentCustomFieldMapping (DevExpress WinForms, not served): a named
// extra field; nothing reads custom fields.
namespace DevExpress.XtraScheduler {
    public partial class AppointmentCustomFieldMapping {
        public AppointmentCustomFieldMapping(string name, string member) { Name = name; Member = member; }
        public string Name { get; }
        public string Member { get; }
    }
}
