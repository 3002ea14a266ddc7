// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit (DevExpress WinForms, not served).
namespace DevExpress.XtraEditors.Repository {
    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit {
        protected override BaseEdit CreateEditorCore() {
            return new MemoEdit();
        }
    }
}
