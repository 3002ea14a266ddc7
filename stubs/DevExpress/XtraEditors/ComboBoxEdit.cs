// Stand-in for DevExpress.XtraEditors.ComboBoxEdit (DevExpress WinForms, not served): a ComboBox over
// Properties.Items; the chosen item or the typed text is the EditValue.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    public partial class ComboBoxEdit : PopupBaseEdit {
        protected override Control CreateInnerControl() {
            var box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
            // Only choosing an item sets EditValue here, whereas DevExpress also takes typed text
            // as EditValue on validation.
            box.SelectedIndexChanged += (s, e) => {
                if (updating) return;
                updating = true;
                try { EditValue = box.SelectedItem; } finally { updating = false; }
                OnSelectedValueChanged(e);
            };
            return box;
        }

        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemComboBox();
        }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        private ComboBox Box { get { return (ComboBox)inner; } }

        public event EventHandler SelectedValueChanged;

        protected virtual void OnSelectedValueChanged(EventArgs e) {
            SelectedValueChanged?.Invoke(this, e);
        }

        protected internal override void OnPropertiesChanged() {
            // Items are copied only when the counts differ, so a same-length change to
            // Properties.Items stays unseen, whereas DevExpress lists the current items.
            if (Box.Items.Count != Properties.Items.Count) {
                Box.Items.Clear();
                foreach (var item in Properties.Items) Box.Items.Add(item);
            }
            Box.Enabled = !Properties.ReadOnly;
            Box.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            UpdateInner();
        }

        protected override void UpdateInner() {
            if (updating || Box == null) return;
            updating = true;
            try {
                int index = EditValue == null ? -1 : Box.Items.IndexOf(EditValue);
                Box.SelectedIndex = index;
                if (index < 0 && Box.DropDownStyle == ComboBoxStyle.DropDown) Box.Text = DisplayText;
            } finally { updating = false; }
        }

        protected override void OnEditValueChanged() {
            base.OnEditValueChanged();
            if (!updating) OnSelectedValueChanged(EventArgs.Empty);
        }

        public override void ShowPopup() {
            Box.DroppedDown = true;
        }
    }
}
