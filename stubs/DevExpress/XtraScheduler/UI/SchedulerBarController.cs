// Stand-in for DevExpress.XtraScheduler.UI.SchedulerBarController (DevExpress WinForms, not served): ties the
// calendar's bar items to the scheduler; the view commands are visual, so it only holds them.
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraBars;

namespace DevExpress.XtraScheduler.UI {
    public partial class SchedulerBarController : Component, ISupportInitialize {
        public List<BarItem> BarItems { get; } = new List<BarItem>();
        public SchedulerControl Control { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
