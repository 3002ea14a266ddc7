// Stand-in for DevExpress.XtraEditors.Controls.LookUpColumnInfo and its collection (DevExpress WinForms, not served).
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls {
    public partial class LookUpColumnInfo {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
        public LookUpColumnInfo(string fieldName, string caption) {
            FieldName = fieldName;
            Caption = caption;
        }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
    }

    public partial class LookUpColumnInfoCollection : Collection<LookUpColumnInfo> {
        public void AddRange(LookUpColumnInfo[] columns) {
            foreach (var column in columns) Add(column);
        }
    }
}
