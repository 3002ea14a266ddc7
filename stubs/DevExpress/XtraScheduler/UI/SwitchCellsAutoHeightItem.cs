// Stand-in for DevExpress.XtraScheduler.UI.SwitchCellsAutoHeightItem (DevExpress WinForms, not served): a calendar view command;
// the calendar's view switching is visual, so the item is a plain bar item.
namespace DevExpress.XtraScheduler.UI {
    public partial class SwitchCellsAutoHeightItem : DevExpress.XtraBars.BarButtonItem {
    }
}
