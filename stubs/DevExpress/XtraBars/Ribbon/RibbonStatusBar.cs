// Stand-in for DevExpress.XtraBars.Ribbon.RibbonStatusBar (DevExpress WinForms, not served): a strip at the
// bottom of the form showing its item links.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon {
    public partial class RibbonStatusBar : Control {
        private readonly ToolStrip strip = new ToolStrip();

        public RibbonStatusBar() {
            Dock = DockStyle.Bottom;
            strip.Dock = DockStyle.Fill;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            Controls.Add(strip);
            ItemLinks.Changed += (s, e) => RibbonControl.Fill(strip.Items, ItemLinks, false);
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
    }
}
