// Stand-in for DevExpress.XtraScheduler.UI.SwitchTimeScalesCaptionItem (DevExpress WinForms, not served): a calendar view command;
// the calendar's view switching is visual, so the item is a plain bar item.
namespace DevExpress.XtraScheduler.UI {
    public partial class SwitchTimeScalesCaptionItem : DevExpress.XtraBars.BarButtonItem {
    }
}
