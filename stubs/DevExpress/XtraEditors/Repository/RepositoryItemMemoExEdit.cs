// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit (DevExpress WinForms, not served):
// a text editor whose popup holds the whole multi-line text.
namespace DevExpress.XtraEditors.Repository {
    public partial class RepositoryItemMemoExEdit : RepositoryItemPopupBase {
        protected override BaseEdit CreateEditorCore() {
            return new MemoExEdit();
        }
    }
}
