// Stand-in for DevExpress.XtraGrid.Columns.GridColumnCollection (DevExpress WinForms, not served): a
// view's columns, found by field name.
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns {
    public partial class GridColumnCollection : Collection<GridColumn> {
        readonly ColumnView view;

        internal GridColumnCollection(ColumnView view) { this.view = view; }

        /// <summary>The column bound to the field, or null.</summary>
        public GridColumn this[string fieldName] {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        }

        public void AddRange(GridColumn[] columns) {
            foreach (var c in columns) Add(c);
        }

        protected override void InsertItem(int index, GridColumn item) {
            base.InsertItem(index, item);
            item.View = view;
            view.OnColumnsChanged();
        }

        protected override void RemoveItem(int index) {
            this[index].View = null;
            base.RemoveItem(index);
            view.OnColumnsChanged();
        }

        protected override void ClearItems() {
            foreach (var c in this) c.View = null;
            base.ClearItems();
            view.OnColumnsChanged();
        }
    }
}
