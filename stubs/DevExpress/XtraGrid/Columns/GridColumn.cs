// Stand-in for DevExpress.XtraGrid.Columns.GridColumn (DevExpress WinForms, not served): a grid column
// bound to a field of the row objects, with its editor, visibility, sort order and filter.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns {
    public partial class GridColumn : Component {
        private bool visible;
        private int visibleIndex = -1;
        private SortOrder sortOrder;
        private ColumnFilterInfo filterInfo = ColumnFilterInfo.Empty;

        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public int Width { get; set; } = 75;
        public ColumnSortMode SortMode { get; set; }
        private int groupIndex = -1;
        public int GroupIndex {
            get { return groupIndex; }
            set { groupIndex = value; View?.RefreshData(); }
        }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public ColumnView View { get; internal set; }

        /// <summary>
        /// An empty Caption gives the raw FieldName, whereas DevExpress splits a field name such as
        /// OrderDate into words.
        /// </summary>
        public string GetCaption() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }

        public bool Visible {
            get { return visible; }
            set {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = int.MaxValue;
                if (!value) visibleIndex = -1;
                View?.OnColumnsChanged();
            }
        }

        public int VisibleIndex {
            get { return visibleIndex; }
            set {
                visibleIndex = value;
                visible = value >= 0;
                View?.OnColumnsChanged();
            }
        }

        public SortOrder SortOrder {
            get { return sortOrder; }
            set { sortOrder = value; View?.RefreshData(); }
        }

        /// <summary>The column's filter; setting it filters the view's rows and raises ColumnFilterChanged.</summary>
        public ColumnFilterInfo FilterInfo {
            get { return filterInfo; }
            set {
                filterInfo = value ?? ColumnFilterInfo.Empty;
                View?.OnFilterChanged();
            }
        }

        internal void SetFilterSilently(ColumnFilterInfo info) { filterInfo = info ?? ColumnFilterInfo.Empty; }

        /// <summary>Copies the column's settings (used when a view is assigned from another).</summary>
        internal GridColumn CloneColumn() {
            var c = new GridColumn {
                Caption = Caption, FieldName = FieldName, Name = Name, ColumnEdit = ColumnEdit, Width = Width,
                SortMode = SortMode, GroupIndex = GroupIndex, visible = visible, visibleIndex = visibleIndex,
                sortOrder = sortOrder, filterInfo = filterInfo
            };
            c.OptionsColumn.AllowEdit = OptionsColumn.AllowEdit;
            c.OptionsFilter.AllowFilter = OptionsFilter.AllowFilter;
            return c;
        }

        public override string ToString() { return GetCaption(); }
    }

    public partial class OptionsColumn {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool AllowShowHide { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
    }

    public partial class OptionsColumnFilter {
        public bool AllowFilter { get; set; } = true;
        public FilterPopupMode FilterPopupMode { get; set; }
        public bool ShowEmptyDateFilter { get; set; }
    }
}
