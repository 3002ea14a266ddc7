// Stand-in for DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs (DevExpress WinForms, not served).
using System;

namespace DevExpress.XtraGrid.Views.Base {
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public partial class FocusedRowChangedEventArgs : EventArgs {
        /// <summary>
        /// Unlike DevExpress, gives no PrevFocusedRowHandle.
        /// </summary>
        public FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; }
    }
}
