// Stand-in for a grid view's DataController (DevExpress WinForms, not served): AllowIEnumerableDetails
// lets collection properties of the rows give detail (child) rows.
namespace DevExpress.XtraGrid.Views.Base {
    public partial class ViewDataController {
        public bool AllowIEnumerableDetails { get; set; }
    }
}
