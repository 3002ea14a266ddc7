// Stand-in for DevExpress.XtraGrid.ViewOperationEventArgs (DevExpress WinForms, not served).
using System;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid {
    public delegate void ViewOperationEventHandler(object sender, ViewOperationEventArgs e);

    public partial class ViewOperationEventArgs : EventArgs {
        public ViewOperationEventArgs(BaseView view) { View = view; }
        public BaseView View { get; }
    }
}
