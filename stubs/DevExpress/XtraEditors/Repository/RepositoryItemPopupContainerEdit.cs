// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit (DevExpress WinForms, not served):
// an editor whose popup shows a PopupContainerControl; the value comes back through QueryResultValue.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository {
    public partial class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase {
        public PopupContainerControl PopupControl { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;

        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;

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
            QueryDisplayText = source.QueryDisplayText;
        }

        public override string GetDisplayText(object value) {
            string text = base.GetDisplayText(value);
            if (QueryDisplayText == null) return text;
            var e = new QueryDisplayTextEventArgs(value, text);
            QueryDisplayText(this, e);
            return e.DisplayText;
        }
    }
}
