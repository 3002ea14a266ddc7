// Stand-in for DevExpress.XtraEditors.Controls.RadioGroupItem and its collection (DevExpress WinForms, not served).
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls {
    public partial class RadioGroupItem {
        public RadioGroupItem(object value, string description) {
            Value = value;
            Description = description;
        }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public partial class RadioGroupItemCollection : Collection<RadioGroupItem> {
        public void AddRange(RadioGroupItem[] items) {
            foreach (var item in items) Add(item);
        }
    }
}
