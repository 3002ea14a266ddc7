// Stand-in for DevExpress.XtraEditors.SpinEdit (DevExpress WinForms, not served): a NumericUpDown whose value is the EditValue.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    public partial class SpinEdit : BaseEdit {
        public SpinEdit() {
            var box = new NumericUpDown();
            box.ValueChanged += (s, e) => { if (!updating) EditValue = box.Value; };
            SetInner(box);
            Size = new System.Drawing.Size(100, 20);
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemSpinEdit();
        }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        private decimal Value {
            get { return EditValue == null ? 0 : System.Convert.ToDecimal(EditValue); }
        }

        protected override void UpdateInner() {
            var box = inner as NumericUpDown;
            if (box == null) return;
            updating = true;
            try {
                decimal v = Value;
                box.Value = v < box.Minimum ? box.Minimum : v > box.Maximum ? box.Maximum : v;
            } finally { updating = false; }
        }

        protected internal override void OnPropertiesChanged() {
            var box = inner as NumericUpDown;
            if (box == null) return;
            box.Minimum = Properties.MinValue;
            // With both bounds zero, the box holds only zero; DevExpress then sets no limit.
            box.Maximum = Properties.MaxValue;
            box.ReadOnly = Properties.ReadOnly;
            UpdateInner();
        }
    }
}
