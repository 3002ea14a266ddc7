// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit (DevExpress WinForms, not served).
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository {
    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }

        protected override BaseEdit CreateEditorCore() {
            return new ButtonEdit();
        }

        /// <summary>
        /// This Assign does not copy Buttons, so an editor made by CreateEditor keeps only its own
        /// buttons; the real Assign copies the source's buttons.
        /// </summary>
        public override void Assign(RepositoryItem item) {
            base.Assign(item);
            var source = item as RepositoryItemButtonEdit;
            if (source == null) return;
            TextEditStyle = source.TextEditStyle;
        }
    }
}
