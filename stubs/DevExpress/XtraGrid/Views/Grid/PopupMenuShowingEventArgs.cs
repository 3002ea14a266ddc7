// Stand-in for DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs (DevExpress WinForms, not served).
using System;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid {
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public partial class PopupMenuShowingEventArgs : EventArgs {
        public PopupMenuShowingEventArgs(Point point, GridHitInfo hitInfo) { Point = point; HitInfo = hitInfo; }
        public Point Point { get; }
        public GridHitInfo HitInfo { get; }
        public bool Allow { get; set; } = true;
    }
}
