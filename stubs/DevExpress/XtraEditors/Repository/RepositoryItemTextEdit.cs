// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemTextEdit (DevExpress WinForms, not served).
namespace DevExpress.XtraEditors.Repository {
    public partial class RepositoryItemTextEdit : RepositoryItem {
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public int MaxLength { get; set; }

        protected override BaseEdit CreateEditorCore() {
            return new TextEdit();
        }

        public override void Assign(RepositoryItem item) {
            base.Assign(item);
            var source = item as RepositoryItemTextEdit;
            if (source == null) return;
            NullValuePrompt = source.NullValuePrompt;
            // NullValuePromptShowForEmptyValue is not copied here, unlike DevExpress's Assign.
            MaxLength = source.MaxLength;
        }
    }
}
