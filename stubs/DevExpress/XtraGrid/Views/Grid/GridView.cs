// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView (DevExpress WinForms, not served): a table view
// with master rows whose collection property gives detail views, hit info and the grid view events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid {
    public partial class GridView : ColumnView {
        private readonly Dictionary<object, GridView> details = new Dictionary<object, GridView>();

        public GridView() {
            OptionsView.View = this;
        }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public int DetailVerticalIndent { get; set; }
        public string GroupFormat { get; set; }
        public int LevelIndent { get; set; } = 20;

        public event RowCellClickEventHandler RowCellClick;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        // MASTER-DETAIL

        /// <summary>The collection property of the row type that gives the detail rows (relation 0).</summary>
        PropertyDescriptor Relation(object row) {
            if (row == null || !DataController.AllowIEnumerableDetails) return null;
            var candidates = TypeDescriptor.GetProperties(row).Cast<PropertyDescriptor>()
                .Where(p => p.PropertyType != typeof(string) && p.PropertyType != typeof(byte[]) && typeof(IEnumerable).IsAssignableFrom(p.PropertyType))
                .ToList();
            // Only one relation is found per row. A collection whose element type is the row's own
            // type wins; otherwise the first collection whose elements are not strings is used.
            // DevExpress exposes each collection property as a separate relation.
            return candidates.FirstOrDefault(p => ElementType(p.PropertyType) == row.GetType())
                ?? candidates.FirstOrDefault(p => ElementType(p.PropertyType) != typeof(string));
        }

        static Type ElementType(Type t) {
            Type e = t.IsArray ? t.GetElementType() : t.GetInterfaces().Concat(new[] { t })
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                .Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
            return e ?? typeof(object);
        }

        internal IEnumerable ChildRows(object row) {
            PropertyDescriptor rel = Relation(row);
            return rel == null ? null : rel.GetValue(row) as IEnumerable;
        }

        internal bool HasRelation(object row) { return Relation(row) != null; }

        public bool IsMasterRowEmpty(int rowHandle) {
            IEnumerable children = ChildRows(GetRow(rowHandle));
            return children == null || !children.Cast<object>().Any();
        }

        public bool GetMasterRowExpanded(int rowHandle) {
            object row = GetRow(rowHandle);
            return row != null && details.ContainsKey(row);
        }

        public BaseView GetDetailView(int rowHandle, int relationIndex) {
            object row = GetRow(rowHandle);
            GridView view;
            // Any relation index other than 0 gives null here, as one relation per row is all this
            // stub builds; in DevExpress a master row may have several.
            return row != null && relationIndex == 0 && details.TryGetValue(row, out view) ? view : null;
        }

        internal GridView GetDetailOf(object row) {
            GridView view;
            return row != null && details.TryGetValue(row, out view) ? view : null;
        }

        /// <summary>Expands a master row (a detail view over its children is made and registered) or collapses it.</summary>
        public void SetMasterRowExpanded(int rowHandle, bool expanded) {
            object row = GetRow(rowHandle);
            if (row == null || expanded == details.ContainsKey(row)) return;
            if (!expanded) {
                GridView old = details[row];
                details.Remove(row);
                if (GridControl != null && GridControl.FocusedView == old) GridControl.FocusedView = this;
                GridControl?.OnViewLayoutChanged();
                return;
            }
            if (IsMasterRowEmpty(rowHandle)) return;
            var detail = new GridView { ParentView = this, SourceRow = row, Name = Name + "Detail" };
            details[row] = detail;
            GridControl?.RaiseViewRegistered(detail);
            detail.DataSource = ChildRows(row);
            MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(rowHandle, 0));
            GridControl?.OnViewLayoutChanged();
        }

        protected override void OnRowsRefreshed() {
            // Rows filtered out keep their expanded state; rows gone from the data source lose it.
            var sourceRows = new HashSet<object>(SourceRows);
            foreach (object row in details.Keys.ToList()) {
                if (!sourceRows.Contains(row)) { details.Remove(row); continue; }
                GridView detail = details[row];
                IEnumerable children = ChildRows(row);
                if (children == null || !children.Cast<object>().Any()) details.Remove(row);
                else if (!ReferenceEquals(detail.DataSource, children)) detail.DataSource = children;
                else detail.RefreshData();
            }
        }

        // GROUPING

        public void ClearGrouping() {
            foreach (GridColumn c in Columns) c.GroupIndex = -1;
            Invalidate();
        }

        // HIT INFO AND EVENTS

        /// <summary>What lies under a point of the grid control (client coordinates) for this view.</summary>
        public GridHitInfo CalcHitInfo(Point pt) {
            var hi = new GridHitInfo();
            GridControl grid = GridControl;
            if (grid == null) return hi;
            GridControl.Hit hit = grid.HitTest(pt);
            if (hit == null || hit.View != this) {
                hi.InGroupPanel = hit != null && hit.InGroupPanel && !IsDetailView;
                return hi;
            }
            hi.Column = hit.Column;
            hi.InColumnPanel = hit.InHeader;
            hi.RowHandle = hit.InHeader ? GridControl.InvalidRowHandle : hit.RowHandle;
            return hi;
        }

        internal void RaiseRowCellClick(RowCellClickEventArgs e) { RowCellClick?.Invoke(this, e); }
        internal void RaisePopupMenuShowing(PopupMenuShowingEventArgs e) { PopupMenuShowing?.Invoke(this, e); }

        internal RowCellCustomDrawEventArgs RaiseCustomDrawCell(int rowHandle, GridColumn column, GridCellInfo cell, string text) {
            var e = new RowCellCustomDrawEventArgs(rowHandle, column, cell, text);
            CustomDrawCell?.Invoke(this, e);
            return e;
        }

        protected override void AssignCore(ColumnView src, bool copyEvents) {
            var gv = src as GridView;
            if (gv == null) return;
            CopyOptions(gv.OptionsView, OptionsView);
            CopyOptions(gv.OptionsBehavior, OptionsBehavior);
            CopyOptions(gv.OptionsDetail, OptionsDetail);
            CopyOptions(gv.OptionsFilter, OptionsFilter);
            CopyOptions(gv.OptionsPrint, OptionsPrint);
            CopyOptions(gv.OptionsSelection, OptionsSelection);
            LevelIndent = gv.LevelIndent;
            if (copyEvents) {
                RowCellClick = gv.RowCellClick;
                CustomDrawCell = gv.CustomDrawCell;
                MasterRowExpanded = gv.MasterRowExpanded;
                PopupMenuShowing = gv.PopupMenuShowing;
            }
        }
    }
}
