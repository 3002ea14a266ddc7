// Stand-in for DevExpress.XtraGrid.StyleFormatCondition (DevExpress WinForms, not served): conditional
// appearance, a visual setting only (kept, not painted).
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid {
    public partial class StyleFormatCondition {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public object Value1 { get; set; }
        public string Expression { get; set; }
        public bool ApplyToRow { get; set; }
    }

    public partial class StyleFormatConditionCollection : System.Collections.ObjectModel.Collection<StyleFormatCondition> {
        public void AddRange(StyleFormatCondition[] items) {
            foreach (var item in items) Add(item);
        }
    }
}
