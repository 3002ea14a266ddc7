// Stand-in for DevExpress.XtraEditors.Controls.ComboBoxItemCollection (DevExpress WinForms, not served).
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls {
    public partial class ComboBoxItemCollection : Collection<object> {
        public void AddRange(object[] items) {
            foreach (var item in items) Add(item);
        }
    }
}
