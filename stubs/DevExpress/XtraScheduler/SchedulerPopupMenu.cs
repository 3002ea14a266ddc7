// Stand-in for DevExpress.XtraScheduler.SchedulerPopupMenu (DevExpress WinForms, not served): the calendar's
// right-click menu (appointment or cell menu), which PopupMenuShowing may change before it is shown.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraScheduler {
    /// <summary>
    /// This enum holds only seven of the many ids that the library's SchedulerMenuItemId defines.
    /// </summary>
    public enum SchedulerMenuItemId {
        AppointmentMenu, CellMenu, OpenAppointment, DeleteAppointment,
        NewAppointment, NewRecurringAppointment, NewRecurringEvent
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs {
        public PopupMenuShowingEventArgs(SchedulerPopupMenu menu) { Menu = menu; }
        public SchedulerPopupMenu Menu { get; }
    }

    public partial class SchedulerMenuItem {
        internal SchedulerMenuItem(SchedulerMenuItemId id, string caption, Action action) { Id = id; Caption = caption; Action = action; }
        public SchedulerMenuItemId Id { get; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        internal Action Action { get; }
    }

    public partial class SchedulerPopupMenu {
        internal SchedulerPopupMenu(SchedulerMenuItemId id) { Id = id; Items = new List<SchedulerMenuItem>(); }

        public SchedulerMenuItemId Id { get; }
        public List<SchedulerMenuItem> Items { get; }

        public SchedulerMenuItem GetMenuItemById(SchedulerMenuItemId id) {
            return Items.FirstOrDefault(i => i.Id == id);
        }

        public void RemoveMenuItem(SchedulerMenuItemId id) {
            Items.RemoveAll(i => i.Id == id);
        }
    }
}
