// Stand-in for DevExpress.XtraScheduler.AppointmentStatus (DevExpress WinForms, not served): a coloured status;
// visual.
using System.Drawing;

namespace DevExpress.XtraScheduler {
    /// <summary>
    /// This stub's enum has only Free and Custom; DevExpress's AppointmentStatusType also has
    /// Tentative, Busy and OutOfOffice.
    /// </summary>
    public enum AppointmentStatusType { Free, Custom }

    public partial class AppointmentStatus {
        public AppointmentStatus(AppointmentStatusType type, string displayName, string menuCaption)
            : this(type, Color.Empty, displayName, menuCaption) { }

        public AppointmentStatus(AppointmentStatusType type, Color color, string displayName, string menuCaption) {
            Type = type; Color = color; DisplayName = displayName; MenuCaption = menuCaption;
        }

        public AppointmentStatusType Type { get; }
        public Color Color { get; }
        public string DisplayName { get; }
        public string MenuCaption { get; }
    }
}
