// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemComboBox (DevExpress WinForms, not served).
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository {
    public partial class RepositoryItemComboBox : RepositoryItemPopupBase {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        protected override BaseEdit CreateEditorCore() {
            return new ComboBoxEdit();
        }

        public override void Assign(RepositoryItem item) {
            base.Assign(item);
            var source = item as RepositoryItemComboBox;
            if (source == null) return;
            // This appends, so assigning twice repeats the items; DevExpress replaces them.
            foreach (var i in source.Items) Items.Add(i);
        }
    }
}
