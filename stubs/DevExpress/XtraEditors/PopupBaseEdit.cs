// Stand-in for DevExpress.XtraEditors.PopupBaseEdit (DevExpress WinForms, not served): an editor with a
// drop-down; ClosePopup accepts the popup's value, CancelPopup drops it, both raise Closed.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    public partial class PopupBaseEdit : ButtonEdit {
        private ToolStripDropDown dropDown;
        private ToolStripControlHost host;

        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemPopupBase();
        }

        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        public bool IsPopupOpen { get; private set; }

        public event ClosedEventHandler Closed { add { Properties.Closed += value; } remove { Properties.Closed -= value; } }

        /// <summary>The control the popup shows; null shows none.</summary>
        protected virtual Control GetPopupContent() {
            return null;
        }

        /// <summary>Takes the popup's value into EditValue when the popup closes accepted.</summary>
        protected virtual void AcceptPopupValue() { }

        protected override void OnEditorButtonClick(EditorButton button) {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
            }
        }

        public virtual void ShowPopup() {
            if (IsPopupOpen || Properties.ReadOnly) return;
            Control content = GetPopupContent();
            if (content == null) return;
            Size size = content.Size;
            if (Properties.PopupFormSize.Width > 0) size.Width = Properties.PopupFormSize.Width;
            if (Properties.PopupFormSize.Height > 0) size.Height = Properties.PopupFormSize.Height;
            if (size.Width < Width) size.Width = Width;
            content.Size = size;
            host = new ToolStripControlHost(content) { AutoSize = false, Size = size, Margin = Padding.Empty, Padding = Padding.Empty };
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(host);
            var shown = dropDown;
            dropDown.Closed += (s, e) => {
                // Escape cancels; a click outside accepts, as closing by code does.
                if (dropDown == shown && IsPopupOpen) ClosePopupCore(e.CloseReason == ToolStripDropDownCloseReason.Keyboard ? PopupCloseMode.Cancel : PopupCloseMode.Normal);
            };
            IsPopupOpen = true;
            dropDown.Show(this, new Point(0, Height));
            Properties.RaisePopup(this);
        }

        public void ClosePopup() {
            ClosePopupCore(PopupCloseMode.Normal);
        }

        public void CancelPopup() {
            ClosePopupCore(PopupCloseMode.Cancel);
        }

        protected void ClosePopupCore(PopupCloseMode mode) {
            if (!IsPopupOpen) return;
            if (mode != PopupCloseMode.Cancel) {
                var query = new CancelEventArgs();
                Properties.RaiseQueryCloseUp(this, query);
                if (query.Cancel) return;
            }
            IsPopupOpen = false;
            ToolStripDropDown closing = dropDown;
            dropDown = null;
            if (mode != PopupCloseMode.Cancel) AcceptPopupValue();
            // The content is kept (a popup control is reused): it leaves the drop-down, and its host is
            // neither disposed nor finalized, as that would dispose the content.
            if (host.Control.Parent != null) host.Control.Parent.Controls.Remove(host.Control);
            closing.Items.Remove(host);
            GC.SuppressFinalize(host);
            host = null;
            closing.Close();
            Properties.RaiseClosed(this, new ClosedEventArgs());
        }

        protected override void Dispose(bool disposing) {
            if (disposing && IsPopupOpen) CancelPopup();
            base.Dispose(disposing);
        }
    }
}
