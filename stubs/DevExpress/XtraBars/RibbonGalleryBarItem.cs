// Stand-in for DevExpress.XtraBars.RibbonGalleryBarItem (DevExpress WinForms, not served): the gallery is a
// visual (skin) choice, shown as a plain item.
namespace DevExpress.XtraBars {
    public partial class RibbonGalleryBarItem : BarItem {
    }
}
