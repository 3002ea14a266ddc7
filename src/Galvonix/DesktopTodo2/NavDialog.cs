/*
 * Shows a one-column grid of names over whatever list the caller assigns to DataSource, and turns
 * the Add and Delete buttons and committed cell edits into calls to the virtual Add, Delete and
 * Edit hooks. The list must implement IBindingList, because new rows come from AddNew and
 * deletions go through IList.Remove. The base hooks do nothing, so without an override only the
 * in-memory list changes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Galvonix.DesktopTodo2.DataAccess;

namespace Galvonix.DesktopTodo2
{
    /// <summary>
    /// Grid dialog over a list of named navigation objects (folders, contexts). New rows, edited
    /// cells and deleted rows are handed to Add, Edit and Delete, which the derived dialogs
    /// implement.
    /// </summary>
    public class NavDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Kept for the derived dialogs' hooks; this class only stores it.
        /// </summary>
        protected DesktopTodoContext mDbContext;

        private GridControl gridControl;
        private GridView gridView;
        private GridColumn nameColumn;
        private DevExpress.XtraEditors.SimpleButton addButton;
        private DevExpress.XtraEditors.SimpleButton deleteButton;
        private DevExpress.XtraEditors.SimpleButton closeButton;

        public NavDialog(DesktopTodoContext dbContext)
        {
            InitializeComponent();
            mDbContext = dbContext;
        }

        public object DataSource
        {
            get { return gridControl.DataSource; }
            set { gridControl.DataSource = value; }
        }

        public object FocusedRow
        {
            get { return gridView.GetFocusedRow(); }
        }

        protected virtual void Add(object newItem) { }

        protected virtual void Edit(object editedItem) { }

        protected virtual void Delete() { }

        /// <summary>
        /// A new row is added to the list, handed to Add and focused so its name can be typed.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            var list = DataSource as IBindingList;
            // Add runs before focusing, so a derived dialog can fill the new item before focus
            // moves to its Name cell.
            object newItem = list.AddNew();
            Add(newItem);
            gridView.FocusedRowHandle = list.IndexOf(newItem);
            gridView.FocusedColumn = nameColumn;
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            // Delete takes no argument and reads FocusedRow, so it must run while the row is still
            // in the list; removing first would leave it looking at another row or none.
            object row = FocusedRow;
            if (row == null) return;
            Delete();
            (DataSource as IList).Remove(row);
        }

        private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Each committed cell change passes the whole row object, not the changed value.
            Edit(gridView.GetRow(e.RowHandle));
        }

        /// <summary>
        /// closeButton is both CancelButton and DialogResult.OK, so Esc and Close both end the
        /// dialog with OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.nameColumn = new GridColumn();
            this.addButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.gridControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl.Location = new System.Drawing.Point(12, 12);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Size = new System.Drawing.Size(276, 300);
            this.gridControl.ViewCollection.Add(this.gridView);
            this.gridView.Columns.Add(this.nameColumn);
            this.gridView.GridControl = this.gridControl;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.nameColumn.Caption = "Name";
            this.nameColumn.FieldName = "Name";
            this.nameColumn.Visible = true;
            this.nameColumn.VisibleIndex = 0;
            this.addButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.addButton.Location = new System.Drawing.Point(12, 322);
            this.addButton.Size = new System.Drawing.Size(75, 22);
            this.addButton.Text = "Add";
            this.addButton.Click += new EventHandler(this.addButton_Click);
            this.deleteButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.deleteButton.Location = new System.Drawing.Point(93, 322);
            this.deleteButton.Size = new System.Drawing.Size(75, 22);
            this.deleteButton.Text = "Delete";
            this.deleteButton.Click += new EventHandler(this.deleteButton_Click);
            this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.closeButton.DialogResult = DialogResult.OK;
            this.closeButton.Location = new System.Drawing.Point(213, 322);
            this.closeButton.Size = new System.Drawing.Size(75, 22);
            this.closeButton.Text = "Close";
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(300, 356);
            this.Controls.AddRange(new Control[] { this.gridControl, this.addButton, this.deleteButton, this.closeButton });
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
