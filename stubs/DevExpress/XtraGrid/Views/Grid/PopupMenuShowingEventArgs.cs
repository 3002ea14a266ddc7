// Stand-in for DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs (DevExpress WinForms, not served).
using System;
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Grid {
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public partial class PopupMenuShowingEventArgs : EventArgs {
        public PopupMenuShowingEventArgs(Point point) { Point = point; }
        /// <summary>
        /// DevExpress's args also carry Menu and HitInfo.
        /// </summary>
        public Point Point { get; }
    }
}
