// Stand-in for DevExpress.XtraScheduler.UI.ChangeScaleWidthItem (DevExpress WinForms, not served): the calendar's
// scale width editor item; the width is visual, so it is a plain edit item.
namespace DevExpress.XtraScheduler.UI {
    public partial class ChangeScaleWidthItem : DevExpress.XtraBars.BarEditItem {
        public bool UseCommandCaption { get; set; }
    }
}
