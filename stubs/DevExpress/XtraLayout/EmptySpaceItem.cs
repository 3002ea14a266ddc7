// Stand-in for DevExpress.XtraLayout.EmptySpaceItem (DevExpress WinForms, not served): space, shows nothing.
namespace DevExpress.XtraLayout {
    public partial class EmptySpaceItem : BaseLayoutItem {
        public EmptySpaceItem() {
            TextVisible = false;
        }
    }
}
