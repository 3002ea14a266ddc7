// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit (DevExpress WinForms, not served).
using System;

namespace DevExpress.XtraEditors.Repository {
    public partial class RepositoryItemCheckEdit : RepositoryItem {
        public string Caption { get; set; } = "";

        public event EventHandler CheckedChanged;

        protected internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }

        protected override BaseEdit CreateEditorCore() {
            return new CheckEdit();
        }

        public override void Assign(RepositoryItem item) {
            base.Assign(item);
            var source = item as RepositoryItemCheckEdit;
            if (source == null) return;
            Caption = source.Caption;
            CheckedChanged = source.CheckedChanged;
        }

        protected override string FormatValue(object value) {
            return value is bool && (bool)value ? "Checked" : "Unchecked";
        }
    }
}
