// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPage and its collection (DevExpress WinForms, not served): a
// tab of item groups.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon {
    public partial class RibbonPage {
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
        public string Name { get; set; }
        public string Text { get; set; } = "";
    }

    public partial class RibbonPageCollection : Collection<RibbonPage> {
        public void AddRange(IEnumerable<RibbonPage> pages) {
            foreach (var page in pages) Add(page);
        }
    }
}
