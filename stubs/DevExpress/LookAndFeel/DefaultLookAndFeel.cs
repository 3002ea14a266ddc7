// Stand-in for DevExpress.LookAndFeel.DefaultLookAndFeel (DevExpress WinForms, not served): a no-op component.
using System.ComponentModel;

namespace DevExpress.LookAndFeel {
    public partial class DefaultLookAndFeel : Component {
        public DefaultLookAndFeel(IContainer container) { container.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}
