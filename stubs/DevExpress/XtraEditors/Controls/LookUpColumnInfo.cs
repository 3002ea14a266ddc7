// Stand-in for DevExpress.XtraEditors.Controls.LookUpColumnInfo and its collection (DevExpress WinForms, not served).
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls {
    public partial class LookUpColumnInfo {
        public LookUpColumnInfo(string fieldName, string caption) {
            FieldName = fieldName;
            Caption = caption;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }

    public partial class LookUpColumnInfoCollection : Collection<LookUpColumnInfo> {
        public void AddRange(LookUpColumnInfo[] columns) {
            foreach (var column in columns) Add(column);
        }
    }
}
