// Stand-in for DevExpress.XtraGrid.Views.Base.BaseView (DevExpress WinForms, not served): a view of a
// GridControl; a detail view shows the children of one master row of its parent view.
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base {
    public abstract partial class BaseView : Component, ISupportInitialize {
        private GridControl gridControl;

        public string Name { get; set; }
        public ViewDataController DataController { get; } = new ViewDataController();

        public GridControl GridControl {
            get { return gridControl ?? ParentView?.GridControl; }
            set { gridControl = value; }
        }

        /// <summary>The view whose master row this (detail) view belongs to; null for the main view.</summary>
        public BaseView ParentView { get; internal set; }
        public bool IsDetailView { get { return ParentView != null; } }

        /// <summary>The master row (its handle in the parent view) of a detail view.</summary>
        internal object SourceRow;
        public int SourceRowHandle {
            get { return ParentView is ColumnView ? ((ColumnView)ParentView).GetRowHandleOf(SourceRow) : GridControl.InvalidRowHandle; }
        }

        public abstract void Assign(BaseView v, bool copyEvents);
        public abstract void RefreshData();

        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        protected void Invalidate() { GridControl?.Invalidate(); }
    }
}
