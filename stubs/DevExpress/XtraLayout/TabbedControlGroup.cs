// Stand-in for DevExpress.XtraLayout.TabbedControlGroup (DevExpress WinForms, not served): tab pages (groups),
// of which only the selected one's controls show.
namespace DevExpress.XtraLayout {
    public partial class TabbedControlGroup : BaseLayoutItem {
        private int selectedIndex;

        public TabbedControlGroup() {
            TabPages = new LayoutItemCollection(this);
        }

        public LayoutItemCollection TabPages { get; }

        public int SelectedTabPageIndex {
            get { return selectedIndex; }
            set {
                if (value == selectedIndex) return;
                selectedIndex = value;
                // No SelectedPageChanged event is raised here, unlike DevExpress.
                Owner?.UpdateItems();
            }
        }

        public LayoutControlGroup SelectedTabPage {
            get { return selectedIndex >= 0 && selectedIndex < TabPages.Count ? TabPages[selectedIndex] as LayoutControlGroup : null; }
            set { int i = TabPages.IndexOf(value); if (i >= 0) SelectedTabPageIndex = i; }
        }
    }
}
