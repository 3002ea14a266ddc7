// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPageGroup and its collection (DevExpress WinForms, not
// served): a group of item links on a page.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.XtraBars.Ribbon {
    public partial class RibbonPageGroup {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public Image Glyph { get; set; }
    }

    public partial class RibbonPageGroupCollection : Collection<RibbonPageGroup> {
        public void AddRange(IEnumerable<RibbonPageGroup> groups) {
            foreach (var group in groups) Add(group);
        }
    }
}
