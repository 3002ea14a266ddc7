// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnView (DevExpress WinForms, not served): rows of a data
// source shown through columns; filtered by ActiveFilterString and the column filters, searched by the
// find panel, sorted (CustomColumnSort for custom columns), with focus, selection and cell edits.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base {
    public abstract partial class ColumnView : BaseView {
        private object dataSource;
        private List<object> rows = new List<object>();
        private readonly HashSet<object> selected = new HashSet<object>();
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private string extraFilter = "";
        private string findFilterText = "";
        private bool findPanelVisible;
        private int updateCount;
        private GridColumn focusedColumn;

        protected ColumnView() {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        /// <summary>
        /// Rebuilt from the columns' SortOrder on every read, it lists GridColumn objects rather
        /// than DevExpress's GridColumnSortInfo items, and adding to or clearing it changes no
        /// sorting.
        /// </summary>
        public GridColumnSortInfoCollection SortInfo { get { return new GridColumnSortInfoCollection(Columns.Where(c => c.SortOrder != SortOrder.None)); } }

        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event EventHandler ColumnFilterChanged;
        /// <summary>
        /// Declared but never raised in this stub; DevExpress raises it so the filter panel's text
        /// can be customized.
        /// </summary>
        public event ConvertEditValueEventHandler CustomFilterDisplayText;

        // DATA

        internal object DataSource {
            get { return dataSource; }
            set {
                if (dataSource is IBindingList) ((IBindingList)dataSource).ListChanged -= OnListChanged;
                dataSource = value;
                if (dataSource is IBindingList) ((IBindingList)dataSource).ListChanged += OnListChanged;
                selected.Clear();
                focusedRowHandle = GridControl.InvalidRowHandle;
                RefreshData();
            }
        }

        void OnListChanged(object sender, ListChangedEventArgs e) {
            if (e.ListChangedType != ListChangedType.ItemChanged) RefreshData();
            else Invalidate();
        }

        internal IEnumerable<object> SourceRows {
            get {
                object ds = dataSource is IListSource ? ((IListSource)dataSource).GetList() : dataSource;
                return ds is IEnumerable ? ((IEnumerable)ds).Cast<object>() : Enumerable.Empty<object>();
            }
        }

        /// <summary>Re-reads the data source: filters, searches and sorts the rows; keeps the focused row.</summary>
        public override void RefreshData() {
            if (updateCount > 0) return;
            object focused = GetRow(focusedRowHandle);
            int oldHandle = focusedRowHandle;
            FilterCriteria criteria = FilterCriteria.Parse(ActiveFilterString);
            var list = SourceRows.Where(r => criteria == null || criteria.Fit(r)).Where(r => FitsFind(r)).ToList();
            rows = Sort(list);
            selected.IntersectWith(rows);
            int handle = focused != null ? rows.IndexOf(focused) : -1;
            if (handle < 0) handle = rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Min(Math.Max(oldHandle, 0), rows.Count - 1);
            OnRowsRefreshed();
            SetFocusedRowCore(handle, GetRow(handle) != focused || oldHandle != handle, selected.Count == 0);
            Invalidate();
        }

        protected virtual void OnRowsRefreshed() { }

        List<object> Sort(List<object> list) {
            var sortColumns = GroupedColumns.Concat(Columns.Where(c => c.SortOrder != SortOrder.None && c.GroupIndex < 0)).ToList();
            if (sortColumns.Count == 0) return list;
            var indexed = list.Select((r, i) => new KeyValuePair<int, object>(i, r)).ToList();
            indexed.Sort((a, b) => {
                foreach (GridColumn c in sortColumns) {
                    int r = CompareRows(c, a, b);
                    if (r != 0) return c.SortOrder == SortOrder.Descending ? -r : r;
                }
                return a.Key.CompareTo(b.Key);
            });
            return indexed.Select(p => p.Value).ToList();
        }

        int CompareRows(GridColumn c, KeyValuePair<int, object> a, KeyValuePair<int, object> b) {
            // A grouped column orders by display text, so each group shows once with all its rows.
            if (c.GroupIndex >= 0 || c.SortMode == ColumnSortMode.DisplayText)
                return string.Compare(GetDisplayText(a.Value, c), GetDisplayText(b.Value, c), StringComparison.CurrentCultureIgnoreCase);
            object v1 = GetValue(a.Value, c), v2 = GetValue(b.Value, c);
            if (c.SortMode == ColumnSortMode.Custom && CustomColumnSort != null) {
                var e = new CustomColumnSortEventArgs(c, a.Value, b.Value, v1, v2);
                CustomColumnSort(this, e);
                if (e.Handled) return e.Result;
            }
            return FilterCriteria.Compare(v1 is IComparable || v1 == null ? v1 : Convert.ToString(v1), v2 is IComparable || v2 == null ? v2 : Convert.ToString(v2));
        }

        public int DataRowCount { get { return rows.Count; } }

        public object GetRow(int rowHandle) {
            return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        }

        internal int GetRowHandleOf(object row) {
            int i = row == null ? -1 : rows.IndexOf(row);
            return i < 0 ? GridControl.InvalidRowHandle : i;
        }

        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count; }

        internal static object GetValue(object row, GridColumn column) {
            if (row == null || column == null || string.IsNullOrEmpty(column.FieldName)) return null;
            bool found;
            return FilterCriteria.GetValue(row, column.FieldName, out found);
        }

        internal string GetDisplayText(object row, GridColumn column) {
            object value = GetValue(row, column);
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            return value == null ? "" : value.ToString();
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetValue(GetRow(rowHandle), column); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) { return GetDisplayText(GetRow(rowHandle), column); }

        /// <summary>Writes the value to the row's field and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) {
            object row = GetRow(rowHandle);
            if (row == null || column == null) return;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row)[column.FieldName];
            if (pd == null || pd.IsReadOnly) return;
            if (value != null && !pd.PropertyType.IsInstanceOfType(value)) {
                Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                value = t.IsEnum ? Enum.ToObject(t, value) : Convert.ChangeType(value, t);
            }
            pd.SetValue(row, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column));
            Invalidate();
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, Columns[fieldName], value); }

        // FOCUS AND SELECTION

        public GridColumn FocusedColumn {
            get { return focusedColumn ?? VisibleColumns.FirstOrDefault(); }
            set { focusedColumn = value; Invalidate(); }
        }

        /// <summary>The grouped columns by group level; rows are sorted by them first.</summary>
        public IList<GridColumn> GroupedColumns {
            get { return Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList(); }
        }

        public IList<GridColumn> VisibleColumns {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); }
        }

        public int FocusedRowHandle {
            get { return focusedRowHandle; }
            set { SetFocusedRowCore(value, true, true); }
        }

        internal void SetFocusedRowCore(int handle, bool raise, bool select) {
            if (!IsValidRowHandle(handle)) handle = GridControl.InvalidRowHandle;
            int prev = focusedRowHandle;
            focusedRowHandle = handle;
            if (select) {
                selected.Clear();
                if (handle >= 0) selected.Add(rows[handle]);
            }
            if (raise && (prev != handle || GetRow(handle) != null))
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(handle));
            Invalidate();
        }

        public object GetFocusedRow() { return GetRow(focusedRowHandle); }
        public object GetFocusedValue() { return GetRowCellValue(focusedRowHandle, FocusedColumn); }
        public void SetFocusedValue(object value) { SetRowCellValue(focusedRowHandle, FocusedColumn, value); }

        public int[] GetSelectedRows() {
            var handles = rows.Select((r, i) => selected.Contains(r) ? i : -1).Where(i => i >= 0).ToList();
            if (handles.Count == 0 && focusedRowHandle >= 0) handles.Add(focusedRowHandle);
            return handles.ToArray();
        }

        public bool IsRowSelected(int rowHandle) { object r = GetRow(rowHandle); return r != null && selected.Contains(r); }
        public void SelectRow(int rowHandle) { object r = GetRow(rowHandle); if (r != null) selected.Add(r); Invalidate(); }
        public void UnselectRow(int rowHandle) { object r = GetRow(rowHandle); if (r != null) selected.Remove(r); Invalidate(); }

        /// <summary>Marks the focused row as changed; rows are the source objects, so nothing is pending.</summary>
        public void SetFocusedRowModified() { }

        /// <summary>Posts the open cell editor's value to the row.</summary>
        public bool UpdateCurrentRow() {
            GridControl?.PostEditor();
            // Always true here, as nothing is validated; DevExpress returns false when the row
            // fails validation.
            return true;
        }

        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (--updateCount == 0) RefreshData(); }

        // FILTERS

        /// <summary>The whole filter: the parts not bound to one column joined with every column filter.</summary>
        public string ActiveFilterString {
            get { return FilterCriteria.Join(new[] { extraFilter }.Concat(Columns.Select(c => c.FilterInfo.FilterString))); }
            set {
                FilterCriteria c = FilterCriteria.Parse(value);
                foreach (GridColumn col in Columns) col.SetFilterSilently(null);
                var rest = new List<string>();
                if (c != null) {
                    var byColumn = new Dictionary<GridColumn, List<string>>();
                    foreach (FilterCriteria part in c.AndOperands()) {
                        var names = part.Properties().Distinct().ToList();
                        GridColumn col = names.Count == 1 ? Columns[names[0]] : null;
                        if (col == null) { rest.Add(part.ToString()); continue; }
                        if (!byColumn.ContainsKey(col)) byColumn[col] = new List<string>();
                        byColumn[col].Add(part.ToString());
                    }
                    foreach (var p in byColumn) p.Key.SetFilterSilently(new ColumnFilterInfo(FilterCriteria.Join(p.Value)));
                }
                extraFilter = FilterCriteria.Join(rest);
                OnFilterChanged();
            }
        }

        internal void OnFilterChanged() {
            RefreshData();
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        // FIND PANEL

        public bool IsFindPanelVisible { get { return findPanelVisible; } }
        public string FindFilterText {
            get { return findFilterText; }
            set { findFilterText = value ?? ""; RefreshData(); }
        }

        public void ShowFindPanel() { findPanelVisible = true; OnLayoutChanged(); }
        public void HideFindPanel() { findPanelVisible = false; findFilterText = ""; RefreshData(); OnLayoutChanged(); }

        bool FitsFind(object row) {
            if (findFilterText.Length == 0) return true;
            return findFilterText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .All(w => VisibleColumns.Any(c => GetDisplayText(row, c).IndexOf(w, StringComparison.CurrentCultureIgnoreCase) >= 0));
        }

        // COLUMNS CHOOSER, FILTER POPUP AND EDITOR

        public Form CustomizationForm { get; private set; }

        /// <summary>Shows the column chooser: a list of the columns to tick visible or hidden.</summary>
        public void ShowCustomization() {
            if (CustomizationForm != null) return;
            // This checked list of columns replaces DevExpress's Customization Form, from which
            // hidden column headers are dragged into the view.
            var form = new Form { Text = "", Width = 200, Height = 300, FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false };
            var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            var shown = Columns.Where(c => c.OptionsColumn.ShowInCustomizationForm && c.OptionsColumn.AllowShowHide).ToList();
            foreach (GridColumn c in shown) list.Items.Add(c, c.Visible);
            list.ItemCheck += (s, e) => shown[e.Index].Visible = e.NewValue == CheckState.Checked;
            form.Controls.Add(list);
            form.FormClosed += (s, e) => CustomizationForm = null;
            CustomizationForm = form;
            form.Show(GridControl?.FindForm());
        }

        public void HideCustomization() {
            if (CustomizationForm != null) CustomizationForm.Close();
            CustomizationForm = null;
        }

        /// <summary>Shows the column's filter popup: the text typed filters the column's values (Contains).</summary>
        public void ShowFilterPopup(GridColumn column) {
            if (column == null) return;
            // A plain text prompt replaces DevExpress's drop-down list of column values. The typed
            // text becomes a Contains filter. For an existing filter, its second constant is
            // offered again, e.g. 'ab' from Contains([Name], 'ab').
            string text = ShowTextPrompt(column.FilterInfo.FilterString.Length == 0 ? "" : LastConstant(column.FilterInfo.FilterString));
            if (text == null) return;
            column.FilterInfo = text.Length == 0 ? ColumnFilterInfo.Empty
                : new ColumnFilterInfo("Contains([" + column.FieldName + "], '" + text.Replace("'", "''") + "')");
        }

        /// <summary>Shows the filter editor: the whole filter as criteria text.</summary>
        public void ShowFilterEditor(GridColumn column) {
            // A text prompt over the whole criteria string replaces DevExpress's visual filter
            // editor dialog, and the column argument is ignored here.
            string text = ShowTextPrompt(ActiveFilterString);
            if (text != null) ActiveFilterString = text;
        }

        static string LastConstant(string criteria) {
            FilterCriteria c = FilterCriteria.Parse(criteria);
            return c != null && c.args.Count > 1 && c.args[1].kind == FilterCriteria.Kind.Const ? Convert.ToString(c.args[1].value) : criteria;
        }

        /// <summary>
        /// Not a DevExpress member: when set, the filter popup and filter editor call it with the
        /// initial text instead of showing a dialog, and a null it returns counts as cancelled.
        /// </summary>
        internal static Func<string, string> PromptOverride;

        static string ShowTextPrompt(string initial) {
            if (PromptOverride != null) return PromptOverride(initial);
            using (var form = new Form { Text = "", Width = 360, Height = 110, FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false })
            using (var box = new TextBox { Dock = DockStyle.Top, Text = initial })
            using (var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom }) {
                form.Controls.Add(box);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                return form.ShowDialog() == DialogResult.OK ? box.Text : null;
            }
        }

        // LAYOUT

        internal virtual void OnColumnsChanged() { Invalidate(); }
        internal virtual void OnLayoutChanged() { GridControl?.OnViewLayoutChanged(); }

        public void SaveLayoutToXml(string xmlFile) { using (var s = System.IO.File.Create(xmlFile)) SaveLayoutToStream(s); }
        public void RestoreLayoutFromXml(string xmlFile) { using (var s = System.IO.File.OpenRead(xmlFile)) RestoreLayoutFromStream(s); }

        /// <summary>Writes the columns' visibility, order, width, sort and group settings as XML.</summary>
        public void SaveLayoutToStream(System.IO.Stream stream) {
            // The XML is this stub's own Layout/Column form with five attributes per column, not
            // DevExpress's serializer format, so DevExpress's restore methods cannot read it; it
            // also holds no filter or view options, unlike DevExpress's layout.
            var doc = new System.Xml.Linq.XElement("Layout",
                Columns.Select(c => new System.Xml.Linq.XElement("Column",
                    new System.Xml.Linq.XAttribute("Name", c.Name ?? c.FieldName ?? ""),
                    new System.Xml.Linq.XAttribute("VisibleIndex", c.VisibleIndex),
                    new System.Xml.Linq.XAttribute("Width", c.Width),
                    new System.Xml.Linq.XAttribute("SortOrder", c.SortOrder),
                    new System.Xml.Linq.XAttribute("GroupIndex", c.GroupIndex))));
            doc.Save(stream);
        }

        public void RestoreLayoutFromStream(System.IO.Stream stream) {
            var doc = System.Xml.Linq.XElement.Load(stream);
            BeginUpdate();
            foreach (var e in doc.Elements("Column")) {
                GridColumn c = Columns.FirstOrDefault(x => (x.Name ?? x.FieldName ?? "") == (string)e.Attribute("Name"));
                if (c == null) continue;
                c.VisibleIndex = (int)e.Attribute("VisibleIndex");
                c.Width = (int)e.Attribute("Width");
                c.SortOrder = (SortOrder)Enum.Parse(typeof(SortOrder), (string)e.Attribute("SortOrder"));
                c.GroupIndex = (int)e.Attribute("GroupIndex");
            }
            EndUpdate();
            OnLayoutChanged();
        }

        // ASSIGN

        /// <summary>Copies the columns, options and filter (and, with copyEvents, the event handlers) of another view.</summary>
        public override void Assign(BaseView v, bool copyEvents) {
            var src = v as ColumnView;
            if (src == null) return;
            BeginUpdate();
            Columns.Clear();
            foreach (GridColumn c in src.Columns) Columns.Add(c.CloneColumn());
            extraFilter = src.extraFilter;
            DataController.AllowIEnumerableDetails = src.DataController.AllowIEnumerableDetails;
            if (copyEvents) {
                CellValueChanged = src.CellValueChanged;
                FocusedRowChanged = src.FocusedRowChanged;
                CustomColumnSort = src.CustomColumnSort;
                ColumnFilterChanged = src.ColumnFilterChanged;
                CustomFilterDisplayText = src.CustomFilterDisplayText;
            }
            AssignCore(src, copyEvents);
            EndUpdate();
        }

        protected virtual void AssignCore(ColumnView src, bool copyEvents) { }

        internal static void CopyOptions(object from, object to) {
            foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(from))
                if (!pd.IsReadOnly) pd.SetValue(to, pd.GetValue(from));
        }
    }

    public partial class GridColumnSortInfoCollection : List<GridColumn> {
        internal GridColumnSortInfoCollection(IEnumerable<GridColumn> columns) : base(columns) { }
        public bool IsSorted { get { return Count > 0; } }
    }
}
