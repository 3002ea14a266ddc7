// Stand-in for DevExpress.XtraEditors.MemoEdit (DevExpress WinForms, not served): a multi-line TextEdit.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    public partial class MemoEdit : TextEdit {
        protected override Control CreateInnerControl() {
            return new TextBox { AutoSize = false, Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, WordWrap = true };
        }

        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemMemoEdit();
        }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }
}
