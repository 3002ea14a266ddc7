// Stand-in for DevExpress.XtraScheduler.AppointmentLabel (DevExpress WinForms, not served): a coloured label; visual.
using System.Drawing;

namespace DevExpress.XtraScheduler {
    public partial class AppointmentLabel {
        public AppointmentLabel(string displayName, string menuCaption) : this(Color.Empty, displayName, menuCaption) { }

        public AppointmentLabel(Color color, string displayName, string menuCaption) {
            Color = color; DisplayName = displayName; MenuCaption = menuCaption;
        }

        public Color Color { get; }
        public string DisplayName { get; }
        public string MenuCaption { get; }
    }
}
