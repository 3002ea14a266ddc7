// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit (DevExpress WinForms, not served).
namespace DevExpress.XtraEditors.Repository {
    public partial class RepositoryItemCheckEdit : RepositoryItem {
        public string Caption { get; set; } = "";

        protected override BaseEdit CreateEditorCore() {
            return new CheckEdit();
        }

        public override void Assign(RepositoryItem item) {
            base.Assign(item);
            var source = item as RepositoryItemCheckEdit;
            if (source == null) return;
            Caption = source.Caption;
        }

        protected override string FormatValue(object value) {
            return value is bool && (bool)value ? "Checked" : "Unchecked";
        }
    }
}
