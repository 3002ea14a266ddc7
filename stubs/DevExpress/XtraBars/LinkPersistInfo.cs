// Stand-in for DevExpress.XtraBars.LinkPersistInfo and LinksInfo (DevExpress WinForms, not served): the links
// a designer gives a sub item; adding them adds the item links.
using System.Collections.Generic;

namespace DevExpress.XtraBars {
    public partial class LinkPersistInfo {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public partial class LinksInfo : List<LinkPersistInfo> {
        private readonly BarItemLinkCollection links;

        public LinksInfo(BarItemLinkCollection links) { this.links = links; }

        public new void AddRange(IEnumerable<LinkPersistInfo> infos) {
            foreach (var info in infos) {
                Add(info);
                links.Add(info.Item);
            }
        }
    }
}
