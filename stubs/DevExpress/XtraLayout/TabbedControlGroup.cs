// Stand-in for DevExpress.XtraLayout.TabbedControlGroup (DevExpress WinForms, not served): tab pages (groups),
// of which only the selected one's controls show.
using System;

namespace DevExpress.XtraLayout {
    public partial class TabbedControlGroup : BaseLayoutItem {
        private int selectedIndex;

        public TabbedControlGroup() {
            TabPages = new LayoutItemCollection(this);
        }

        public LayoutItemCollection TabPages { get; }

        public event LayoutTabPageChangedEventHandler SelectedPageChanged;

        public int SelectedTabPageIndex {
            get { return selectedIndex; }
            set {
                if (value == selectedIndex) return;
                var previous = SelectedTabPage;
                selectedIndex = value;
                Owner?.UpdateItems();
                SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(previous, SelectedTabPage));
            }
        }

        public LayoutControlGroup SelectedTabPage {
            get { return selectedIndex >= 0 && selectedIndex < TabPages.Count ? TabPages[selectedIndex] as LayoutControlGroup : null; }
            set { int i = TabPages.IndexOf(value); if (i >= 0) SelectedTabPageIndex = i; }
        }
    }

    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    public partial class LayoutTabPageChangedEventArgs : EventArgs {
        public LayoutTabPageChangedEventArgs(LayoutControlGroup prevPage, LayoutControlGroup page) {
            PrevPage = prevPage;
            Page = page;
        }
        public LayoutControlGroup PrevPage { get; }
        public LayoutControlGroup Page { get; }
    }
}
