// Stand-in for DevExpress.XtraEditors.MemoExEdit (DevExpress WinForms, not served): a one-line editor whose
// popup edits the whole multi-line text; closing accepted takes the popup's text.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    public partial class MemoExEdit : PopupBaseEdit {
        private TextBox memo;

        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemMemoExEdit();
        }

        protected override Control GetPopupContent() {
            memo = new TextBox { AutoSize = false, Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Text = EditValue as string ?? "", Size = new System.Drawing.Size(Width, 120) };
            return memo;
        }

        protected override void AcceptPopupValue() {
            EditValue = memo.Text;
        }
    }
}
