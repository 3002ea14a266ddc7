// Stand-in for DevExpress.XtraEditors.RadioGroup (DevExpress WinForms, not served): radio buttons for
// Properties.Items; the checked item's Value is the EditValue.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    public partial class RadioGroup : BaseEdit {
        /// <summary>
        /// Buttons flow and wrap; Columns is ignored, unlike DevExpress, which lays items out in
        /// that many columns.
        /// </summary>
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill };

        public RadioGroup() {
            Controls.Add(panel);
        }

        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemRadioGroup();
        }

        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        private int SelectedIndex {
            get {
                for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, EditValue)) return i;
                return -1;
            }
        }

        protected internal override void OnPropertiesChanged() {
            panel.Controls.Clear();
            foreach (RadioGroupItem item in Properties.Items) {
                var button = new RadioButton { Text = item.Description, AutoSize = true, Enabled = item.Enabled && !Properties.ReadOnly, Tag = item };
                button.CheckedChanged += (s, e) => { if (!updating && button.Checked) EditValue = ((RadioGroupItem)button.Tag).Value; };
                panel.Controls.Add(button);
            }
            UpdateInner();
        }

        protected override void UpdateInner() {
            updating = true;
            try {
                int selected = SelectedIndex;
                for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == selected;
            } finally { updating = false; }
        }
    }
}
