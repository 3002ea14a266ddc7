// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit (DevExpress WinForms, not served):
// an editor whose popup shows a PopupContainerControl; the value comes back through QueryResultValue.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository {
    public partial class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase {
        public PopupContainerControl PopupControl { get; set; }

        public event QueryResultValueEventHandler QueryResultValue;

        protected internal void RaiseQueryResultValue(object sender, QueryResultValueEventArgs e) { QueryResultValue?.Invoke(sender, e); }

        protected override BaseEdit CreateEditorCore() {
            return new PopupContainerEdit();
        }

        public override void Assign(RepositoryItem item) {
            base.Assign(item);
            var source = item as RepositoryItemPopupContainerEdit;
            if (source == null) return;
            PopupControl = source.PopupControl;
            QueryResultValue = source.QueryResultValue;
        }
    }
}
