// Stand-in for DevExpress.XtraEditors.LookUpEdit (DevExpress WinForms, not served): lists the rows of
// Properties.DataSource by DisplayMember; the chosen row's ValueMember is the EditValue.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    public partial class LookUpEdit : PopupBaseEdit {
        protected override Control CreateInnerControl() {
            var box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, FormattingEnabled = true };
            box.Format += (s, e) => e.Value = Properties.GetMember(e.ListItem, Properties.DisplayMember)?.ToString() ?? "";
            box.SelectedIndexChanged += (s, e) => {
                if (updating || box.SelectedIndex < 0) return;
                updating = true;
                try { EditValue = Properties.GetMember(box.SelectedItem, Properties.ValueMember); } finally { updating = false; }
            };
            return box;
        }

        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemLookUpEdit();
        }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        private ComboBox Box { get { return (ComboBox)inner; } }

        private object GetSelectedDataRow() {
            return Properties.GetDataSourceRowByKeyValue(EditValue);
        }

        protected internal override void OnPropertiesChanged() {
            if (Box == null) return;
            updating = true;
            try {
                Box.Items.Clear();
                var rows = Properties.Rows;
                if (rows != null) foreach (var row in rows) Box.Items.Add(row);
            } finally { updating = false; }
            Box.Enabled = !Properties.ReadOnly;
            UpdateInner();
        }

        protected override void UpdateInner() {
            if (updating || Box == null) return;
            updating = true;
            try { object row = GetSelectedDataRow(); Box.SelectedIndex = row == null ? -1 : Box.Items.IndexOf(row); } finally { updating = false; }
        }

        /// <summary>
        /// This stub only drops down the combo box list: it raises no Popup event and leaves
        /// IsPopupOpen false, unlike the real LookUpEdit.
        /// </summary>
        public override void ShowPopup() {
            Box.DroppedDown = true;
        }
    }
}
