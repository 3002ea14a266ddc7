// Stand-in for DevExpress.XtraEditors.PopupContainerEdit (DevExpress WinForms, not served): shows
// Properties.PopupControl; closing accepted asks QueryResultValue for the new EditValue.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    public partial class PopupContainerEdit : PopupBaseEdit {
        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemPopupContainerEdit();
        }

        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        public event QueryResultValueEventHandler QueryResultValue {
            add { Properties.QueryResultValue += value; }
            remove { Properties.QueryResultValue -= value; }
        }

        protected override Control GetPopupContent() {
            PopupContainerControl popup = Properties.PopupControl;
            if (popup != null) popup.OwnerEdit = this;
            return popup;
        }

        protected override void AcceptPopupValue() {
            var e = new QueryResultValueEventArgs(EditValue);
            Properties.RaiseQueryResultValue(this, e);
            EditValue = e.Value;
            IsModified = true;
        }
    }
}
