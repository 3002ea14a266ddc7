// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup (DevExpress WinForms, not served).
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository {
    public partial class RepositoryItemRadioGroup : RepositoryItem {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        protected override BaseEdit CreateEditorCore() {
            return new RadioGroup();
        }

        public override void Assign(RepositoryItem item) {
            base.Assign(item);
            var source = item as RepositoryItemRadioGroup;
            if (source == null) return;
            // Adds the source's items without clearing existing ones and skips Columns, unlike
            // DevExpress's Assign, which copies the settings.
            foreach (var i in source.Items) Items.Add(i);
        }

        protected override string FormatValue(object value) {
            foreach (var item in Items) {
                if (Equals(item.Value, value)) return item.Description;
            }
            return base.FormatValue(value);
        }
    }
}
