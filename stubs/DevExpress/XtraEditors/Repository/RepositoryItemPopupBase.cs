// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemPopupBase (DevExpress WinForms, not served):
// the settings and popup events of an editor with a drop-down.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository {
    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit {
        public bool PopupSizeable { get; set; } = true;
        public Size PopupFormSize { get; set; }
        public bool ShowPopupCloseButton { get; set; } = true;

        public event EventHandler Popup;
        public event CancelEventHandler QueryCloseUp;
        public event ClosedEventHandler Closed;

        protected internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }
        protected internal void RaiseQueryCloseUp(object sender, CancelEventArgs e) { QueryCloseUp?.Invoke(sender, e); }
        protected internal void RaiseClosed(object sender, ClosedEventArgs e) { Closed?.Invoke(sender, e); }

        public override void Assign(RepositoryItem item) {
            base.Assign(item);
            var source = item as RepositoryItemPopupBase;
            if (source == null) return;
            PopupFormSize = source.PopupFormSize;
            Popup = source.Popup;
            QueryCloseUp = source.QueryCloseUp;
            Closed = source.Closed;
        }
    }
}
