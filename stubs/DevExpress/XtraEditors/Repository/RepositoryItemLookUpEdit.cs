// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit (DevExpress WinForms, not served):
// rows from DataSource, shown by DisplayMember, giving ValueMember as the edit value.
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository {
    public partial class RepositoryItemLookUpEdit : RepositoryItemPopupBase {
        private object dataSource;

        /// <summary>
        /// LookUpEdit ignores Columns and ShowHeader in this stub, and Assign does not copy them;
        /// the list shows one text per row, taken from DisplayMember. The real LookUpEdit drop-down
        /// shows a column for each LookUpColumnInfo, under a header.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public bool ShowHeader { get; set; } = true;

        public object DataSource {
            get { return dataSource; }
            set { dataSource = value; OnPropertiesChanged(); }
        }

        protected override BaseEdit CreateEditorCore() {
            return new LookUpEdit();
        }

        public override void Assign(RepositoryItem item) {
            base.Assign(item);
            var source = item as RepositoryItemLookUpEdit;
            if (source == null) return;
            DisplayMember = source.DisplayMember;
            ValueMember = source.ValueMember;
            DataSource = source.DataSource;
        }

        /// <summary>The rows of the data source (a list, or a list source).</summary>
        public IList Rows {
            get {
                var listSource = dataSource as IListSource;
                return listSource != null ? listSource.GetList() : dataSource as IList;
            }
        }

        public object GetMember(object row, string member) {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var pd = TypeDescriptor.GetProperties(row)[member];
            return pd != null ? pd.GetValue(row) : null;
        }

        /// <summary>The row whose ValueMember equals the value, or null.</summary>
        public object GetDataSourceRowByKeyValue(object value) {
            var rows = Rows;
            if (rows == null) return null;
            foreach (var row in rows) {
                if (Equals(GetMember(row, ValueMember), value)) return row;
            }
            return null;
        }

        protected override string FormatValue(object value) {
            var row = GetDataSourceRowByKeyValue(value);
            if (row == null) return NullText;
            return (GetMember(row, DisplayMember) ?? "").ToString();
        }
    }
}
