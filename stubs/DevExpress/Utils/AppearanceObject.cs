// Stand-in for DevExpress.Utils.AppearanceObject (DevExpress WinForms, not served): the appearance
// values designers set; a control applies Font/ForeColor where it reads them.
using System.Drawing;

namespace DevExpress.Utils {
    public partial class AppearanceObject {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public partial class AppearanceOptions {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool HighPriority { get; set; }
    }

    public partial class TextOptions {
        public VertAlignment VAlignment { get; set; }
    }
}
