// Stand-in for DevExpress.XtraEditors.TextEdit (DevExpress WinForms, not served): a TextBox whose text is the EditValue.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    public partial class TextEdit : BaseEdit {
        public TextEdit() {
            SetInner(CreateInnerControl());
            inner.TextChanged += (s, e) => {
                if (!updating) OnInnerTextChanged();
                OnTextChanged(e);
            };
            Size = new System.Drawing.Size(100, 20);
            OnPropertiesChanged();
        }

        protected virtual Control CreateInnerControl() {
            return new TextBox();
        }

        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemTextEdit();
        }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>Typing sets the EditValue to the text.</summary>
        protected virtual void OnInnerTextChanged() {
            updating = true;
            try { EditValue = inner.Text; } finally { updating = false; }
        }

        protected override void UpdateInner() {
            if (!updating) base.UpdateInner();
        }

        protected internal override void OnPropertiesChanged() {
            var box = inner as TextBoxBase;
            if (box != null) {
                box.ReadOnly = Properties.ReadOnly;
                // Zero leaves the previous limit in place; DevExpress treats zero as no limit.
                if (Properties.MaxLength > 0) box.MaxLength = Properties.MaxLength;
            }
            base.OnPropertiesChanged();
        }
    }
}
