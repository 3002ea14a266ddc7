// Stand-in for DevExpress.XtraVerticalGrid.PropertyGridControl (DevExpress WinForms, not served): the
// WinForms PropertyGrid editing SelectedObject.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraVerticalGrid {
    public partial class PropertyGridControl : PropertyGrid, ISupportInitialize {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
