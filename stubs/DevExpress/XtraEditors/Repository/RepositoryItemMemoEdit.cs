// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit (DevExpress WinForms, not served).
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository {
    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public int LinesCount { get; set; }

        protected override BaseEdit CreateEditorCore() {
            return new MemoEdit();
        }
    }
}
