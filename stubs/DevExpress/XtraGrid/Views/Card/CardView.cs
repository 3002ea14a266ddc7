// Stand-in for DevExpress.XtraGrid.Views.Card.CardView (DevExpress WinForms, not served): a column view
// that the program names only in a using line; it shows its rows like a plain column view.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Card {
    public partial class CardView : ColumnView {
    }
}
