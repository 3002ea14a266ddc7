// Stand-in for DevExpress.XtraEditors.CheckEdit (DevExpress WinForms, not served): a CheckBox whose state is the EditValue.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    public partial class CheckEdit : BaseEdit {
        public CheckEdit() {
            var box = new CheckBox();
            box.CheckedChanged += (s, e) => { if (!updating) EditValue = box.Checked; };
            SetInner(box);
            EditValue = false;
            Size = new System.Drawing.Size(75, 19);
        }

        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemCheckEdit();
        }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        private bool Checked {
            get { return EditValue is bool && (bool)EditValue; }
        }

        protected override void UpdateInner() {
            if (inner == null) return;
            updating = true;
            try { ((CheckBox)inner).Checked = Checked; } finally { updating = false; }
        }

        protected internal override void OnPropertiesChanged() {
            if (inner == null) return;
            inner.Text = Properties.Caption;
            // ReadOnly disables and grays the box here, whereas DevExpress keeps a read-only check
            // edit looking enabled.
            inner.Enabled = !Properties.ReadOnly;
            UpdateInner();
        }

        public override string Text {
            get { return Properties.Caption; }
            set { Properties.Caption = value; OnPropertiesChanged(); }
        }
    }
}
