// Stand-in for DevExpress.XtraEditors.Controls.ClosedEventArgs and PopupCloseMode (DevExpress WinForms, not served).
using System;

namespace DevExpress.XtraEditors.Controls {
    public enum PopupCloseMode { Normal, Cancel }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public partial class ClosedEventArgs : EventArgs {
    }
}
