// Stand-in for DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs (DevExpress WinForms, not served).
using System;

namespace DevExpress.XtraGrid.Views.Grid {
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    public partial class CustomMasterRowEventArgs : EventArgs {
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
    }
}
