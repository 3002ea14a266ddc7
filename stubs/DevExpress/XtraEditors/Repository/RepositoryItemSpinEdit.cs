// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit (DevExpress WinForms, not served).
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository {
    public partial class RepositoryItemSpinEdit : RepositoryItemButtonEdit {
        public decimal MinValue { get; set; }
        /// <summary>
        /// DevExpress defaults this to 0, and both limits at 0 mean unlimited there, not here.
        /// </summary>
        public decimal MaxValue { get; set; } = 100;
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        protected override BaseEdit CreateEditorCore() {
            return new SpinEdit();
        }

        public override void Assign(RepositoryItem item) {
            base.Assign(item);
            var source = item as RepositoryItemSpinEdit;
            if (source == null) return;
            MinValue = source.MinValue;
            MaxValue = source.MaxValue;
        }
    }
}
