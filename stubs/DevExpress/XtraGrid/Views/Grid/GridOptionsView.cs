// Stand-in for the DevExpress.XtraGrid.Views.Grid option groups (DevExpress WinForms, not served):
// GridOptionsView, GridOptionsBehavior, GridOptionsDetail, GridOptionsFilter, GridOptionsLayout,
// GridOptionsPrint, GridOptionsSelection. The grid reads the ones that change behaviour.
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid {
    public partial class GridOptionsView {
        internal ColumnView View;
        private bool showGroupPanel = true;
        public bool ShowGroupPanel {
            get { return showGroupPanel; }
            set { showGroupPanel = value; View?.OnLayoutChanged(); }
        }
        /// <summary>
        /// Unlike ShowGroupPanel, setting these raises no layout change in this stub; DevExpress
        /// updates the view when any of them changes.
        /// </summary>
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
    }

    public partial class GridOptionsBehavior {
        public bool AutoExpandAllGroups { get; set; }
        public bool Editable { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
    }

    public partial class GridOptionsDetail {
        public bool ShowDetailTabs { get; set; } = true;
    }

    public partial class GridOptionsFilter {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
    }

    public partial class GridOptionsLayout {
        public string LayoutVersion { get; set; }
    }

    public partial class GridOptionsPrint {
        public bool ExpandAllDetails { get; set; }
    }

    public partial class GridOptionsSelection {
        public bool MultiSelect { get; set; }
    }
}
