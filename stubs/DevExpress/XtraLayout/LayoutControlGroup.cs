// Stand-in for DevExpress.XtraLayout.LayoutControlGroup (DevExpress WinForms, not served): a group of items
// (also a tab page of a TabbedControlGroup).
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraLayout {
    public partial class LayoutControlGroup : BaseLayoutItem {
        internal LayoutControl owner;

        public LayoutControlGroup() {
            Items = new LayoutItemCollection(this);
        }

        public LayoutItemCollection Items { get; }
        /// <summary>
        /// Ignored here: no group border or caption is painted, whereas DevExpress draws them when
        /// this is true.
        /// </summary>
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public Image CaptionImage { get; set; }

        public override LayoutControl Owner { get { return owner ?? base.Owner; } }
    }

    public partial class LayoutItemCollection : Collection<BaseLayoutItem> {
        private readonly BaseLayoutItem parent;

        public LayoutItemCollection(BaseLayoutItem parent) { this.parent = parent; }

        public void AddRange(BaseLayoutItem[] items) {
            foreach (var item in items) Add(item);
        }

        protected override void InsertItem(int index, BaseLayoutItem item) {
            if (parent != null) item.Parent = parent;
            base.InsertItem(index, item);
        }
    }
}
