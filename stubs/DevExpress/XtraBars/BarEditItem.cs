// Stand-in for DevExpress.XtraBars.BarEditItem (DevExpress WinForms, not served): an item holding an editor's
// settings.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars {
    public partial class BarEditItem : BarItem {
        public RepositoryItem Edit { get; set; }
    }
}
