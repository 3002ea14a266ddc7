// Stand-in for DevExpress.XtraBars.BarItemLink and its collection (DevExpress WinForms, not served): one place
// where an item is shown.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars {
    public partial class BarItemLink {
        public BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public partial class BarItemLinkCollection : Collection<BarItemLink> {
        /// <summary>Raised when links are added or removed, so the owner can rebuild what it shows.</summary>
        public event EventHandler Changed;

        public BarItemLink Add(BarItem item) {
            return Add(item, false);
        }

        public BarItemLink Add(BarItem item, bool beginGroup) {
            var link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }

        protected override void InsertItem(int index, BarItemLink item) {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index) {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems() {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
