// Stand-in for DevExpress.XtraBars.BarStaticItem (DevExpress WinForms, not served): a text shown as a label.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars {
    public partial class BarStaticItem : BarItem {
        public StringAlignment TextAlignment { get; set; }

        protected internal override ToolStripItem CreateViewCore(bool inMenu) {
            return new ToolStripLabel();
        }
    }
}
