/*
 * Shows tasks in a master-detail grid, with subtasks in detail views under their parent rows, and
 * a side panel that shows the focused task's fields. Callers load data through SetTasks,
 * SetFolders, SetContexts and SetTags. SetTasks should come first, because Add reads _tasks, which
 * starts out null. Edits made in cells or in the date/time and tag popups are written into the
 * Task, and then Edited is raised. Filter changes on the Title column raise FilterChanged, and a
 * right-click outside the column and group panels raises PopupMenu. The custom sort places unset
 * (Unix epoch) dates after real ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Util;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Text.RegularExpressions;
using Galvonix.DesktopTodo2.Properties;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using DevExpress.XtraVerticalGrid;

namespace Galvonix.DesktopTodo2
{
    public partial class TaskView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised after a cell edit or a committed popup edit, with the edited column's field name
        /// and the task.
        /// </summary>
        public event EventHandler<TaskEditEventArgs> Edited;
        /// <summary>
        /// Carries only the Title column's filter string, the same part that SetFilterString keeps.
        /// </summary>
        public event EventHandler<FilterChangedEventArgs> FilterChanged;
        public event EventHandler PopupMenu;

        static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Always the same list as the grid's DataSource, because SetTasks assigns both in one
        /// statement.
        /// </summary>
        BindingList<Task> _tasks;
        /// <summary>
        /// One popup control serves both the start and the due columns: the Popup handler loads it
        /// from the focused task, and the QueryResultValue handler writes it back.
        /// </summary>
        DateTimeControl _dateTime;
        /// <summary>
        /// Holds the tags loaded by SetTags, and its Tags value is copied into the focused task
        /// when the tag popup closes.
        /// </summary>
        TagEditControl _tagEditor;
        LayoutManager layoutMan;

        public TaskView()
        {
            InitializeComponent();
            // The popup controls are created before the Setup methods, since those set up the
            // editors that host them.
            _dateTime = new DateTimeControl();
            _tagEditor = new TagEditControl();
            SetupDateTimeEdit();
            SetupTagEdit();

            // Lets the grid build detail views from collection properties of the row objects,
            // which is how subtasks show under their master rows.
            gridControlTask.MainView.DataController.AllowIEnumerableDetails = true;
        }


        // PROPERTIES

        public Task FocusedTask 
        {
            // Reads from gridView1, not FocusedView, so it gives the master row even while a
            // subtask in a detail view has focus. It is null when no Task row is focused.
            get { return gridView1.GetFocusedRow() as Task; }
        }

        public BindingList<Task> Tasks
        {
            get { return gridControlTask.DataSource as BindingList<Task>; }
        }

        public List<Task> SelectedTasks
        {
            get 
            {
                List<Task> tasks = new List<Task>();

                // Uses FocusedView, so a focused detail view yields its selected subtasks. A
                // selected row that isn't a Task is added as null.
                GridView view = gridControlTask.FocusedView as GridView;
                int[] selectedRows = view.GetSelectedRows();
                foreach (int i in selectedRows)
                {
                    Task t = view.GetRow(i) as Task;
                    tasks.Add(t);
                }
                return tasks;
            }
        }

        public bool TaskInfoIsShown
        {
            // Both panels visible means the task info panel is shown, and false collapses the
            // split to Panel1 only.
            get { return splitContainerControl2.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both; }
            set { splitContainerControl2.PanelVisibility = value ? DevExpress.XtraEditors.SplitPanelVisibility.Both : DevExpress.XtraEditors.SplitPanelVisibility.Panel1; }
        }


        // PUBLIC METHODS

        public void RefreshData()
        {
            gridView1.RefreshData();
        }

        public void SetTasks(BindingList<Task> tasks)
        {
            gridControlTask.DataSource = _tasks = tasks;
            SetTasksBinding();
        }

        public void SetFolders(BindingList<Folder> folders)
        {
            // The lookup is set to null first, so it drops its old binding before the new list is
            // bound, even when the same list is passed again.
            repositoryItemLookUpEditFolder.DataSource = null;
            repositoryItemLookUpEditFolder.DataSource = folders;
        }

        public void SetContexts(BindingList<Context> contexts)
        {
            repositoryItemLookUpEditContext.DataSource = null;
            repositoryItemLookUpEditContext.DataSource = contexts;
        }

        public void SetTags(BindingList<Tag> tags)
        {
            _tagEditor.LoadTags(tags.ToList());
        }

        public void SetFilterString(string filter)
        {
            string oldFilter = gridView1.Columns[Constants.ColumnFieldName.Title].FilterInfo.FilterString;
            // Setting ActiveFilterString replaces the whole filter, so only the Title column's
            // filter is carried over. Example: filter "A" with an empty old filter gives "A", and
            // with old filter "B" it gives "A", then BIND_AND_SEP, then "B".
            gridView1.ActiveFilterString = filter + (oldFilter == "" ? "" : Constants.BIND_AND_SEP + oldFilter);
        }

        public void Print()
        {
            gridControlTask.PrintDialog();
        }

        public void ExportToText(string fileName)
        {
            gridControlTask.ExportToText(fileName);
        }

        public void ExportToPdf(string fileName)
        {
            gridControlTask.ExportToPdf(fileName);
        }

        public void ExportToXlsx(string fileName)
        {
            gridControlTask.ExportToXlsx(fileName);
        }

        public void Add(Task task)
        {
            // A parent task goes into the root list. For a subtask, the master row that owns the
            // focused detail view (or the focused master row) is refreshed, so its detail shows
            // the new child.
            if (task.IsParent)
            {
                _tasks.Add(task);
            }
            else
            {
                int handle = gridControlTask.FocusedView.IsDetailView
                    ? gridControlTask.FocusedView.SourceRowHandle : gridView1.FocusedRowHandle;
                RefreshMasterRow(handle);
            }
        }

        public void Delete(List<Task> tasks)
        {
            // When a detail view has focus, the tasks are subtasks of one master row, so only that
            // row is refreshed. Otherwise each root task is removed.
            if (gridControlTask.FocusedView.IsDetailView)
            {
                RefreshMasterRow(gridControlTask.FocusedView.SourceRowHandle);
            }
            else
            {
                tasks.ForEach(t => RemoveTask(t));
            }
        }

        public void Find()
        {
            ViewUtil.ToggleFindPanel(gridView1);
        }
        
        public void Group()
        {
            gridView1.OptionsView.ShowGroupPanel = !gridView1.OptionsView.ShowGroupPanel;
        }

        public void Filter()
        {
            GridColumn column = gridView1.Columns[Constants.ColumnFieldName.Title];
            gridView1.ShowFilterPopup(column);
        }

        public void Columns()
        {
            ViewUtil.ToggleColumnCustomize(gridView1);
        }

        public void ResetLayout()
        {
            layoutMan.LoadFromStream();
        }


        // EVENT HANDLERS

        private void GridControlTaskViewRegistered(object sender, ViewOperationEventArgs e)
        {
            // Each new detail view copies gridView1's settings and its event handlers, so the
            // handlers in this control also run for subtask views.
            e.View.Assign(gridView1, true);
        }

        private void GridView1CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            // Hides the expand button in the first visible column for rows that have no detail
            // rows.
            if (e.Column.VisibleIndex == 0 && view.IsMasterRowEmpty(e.RowHandle))
                (e.Cell as GridCellInfo).CellButtonRect = Rectangle.Empty;
        }

        private void GridView1CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // sender can be a detail view, so the row is read from the view that raised the event,
            // not from gridView1.
            GridView view = sender as GridView;
            Task t = view.GetRow(e.RowHandle) as Task;

            // The side panel is refreshed before listeners are told about the edit.
            SetControlData(t);

            if (Edited != null)
                Edited(this, new TaskEditEventArgs { FieldName = e.Column.FieldName, Task = t });
        }

        private void GridViewFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SetControlData((sender as GridView).GetRow(e.FocusedRowHandle) as Task);
        }

        private void GridView1RowCellClick(object sender, RowCellClickEventArgs e)
        {
            GridView view = sender as GridView;
            Task task = view.GetRow(e.RowHandle) as Task;
            if (task != null && e.Column.FieldName == Constants.ColumnFieldName.Done)
            {
                // Only tasks without children toggle Done on click. The focused cell's value is
                // flipped, so this relies on the clicked cell being the focused one.
                if (task.Children == null || task.Children.Count == 0)
                {
                    try
                    {
                        // GetFocusedValue may not be a bool, for example when the cell holds null
                        // (unboxing it throws NullReferenceException). The failed cast is only
                        // logged, and the value stays unchanged.
                        view.SetFocusedValue(!(bool)view.GetFocusedValue());
                    }
                    catch (Exception ie) when (ie is InvalidCastException || ie is NullReferenceException)
                    {
                        _logger.Debug(ie.Message);
                    }
                }
            }
        }

        private void GridView1PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            GridHitInfo hi = view.CalcHitInfo(e.Point);
            // Clicks on column headers or the group panel keep the grid's own menu, and no event
            // is raised for them.
            if (!hi.InColumnPanel && !hi.InGroupPanel && PopupMenu != null)
                PopupMenu(this, EventArgs.Empty);
        }

        private void GridView1CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Returning without setting Handled leaves the grid's default comparison in place.
            if (!gridView1.SortInfo.IsSorted) return;
            Task t1 = e.RowObject1 as Task;
            Task t2 = e.RowObject2 as Task;
            object v1 = e.Value1;
            object v2 = e.Value2;

            // For these four columns the comparison uses the task's own properties, not the cell
            // values, so DateTime and int values reach the custom ordering below.
            if (e.Column == gridView1.Columns[Constants.ColumnFieldName.StartDateTime])
            {
                v1 = t1.StartDateTime;
                v2 = t2.StartDateTime;
            }
            else if (e.Column == gridView1.Columns[Constants.ColumnFieldName.DueDateTime])
            {
                v1 = t1.DueDateTime;
                v2 = t2.DueDateTime;
            }
            else if (e.Column == gridView1.Columns[Constants.ColumnFieldName.Priority])
            {
                v1 = t1.Priority;
                v2 = t2.Priority;
            }
            else if (e.Column == gridView1.Columns[Constants.ColumnFieldName.Status])
            {
                v1 = t1.Status;
                v2 = t2.Status;
            }

            // The Unix epoch marks an unset date and sorts after every real date. A real date
            // against epoch gives -1, epoch against a real date gives 1, and two epochs give 0. v2
            // is cast to the type of v1.
            if (v1 is DateTime)
            {
                DateTime dt1 = (DateTime)v1;
                DateTime dt2 = (DateTime)v2;
                if (dt2 == UnixDateTimeHelper.UnixEpoch)
                    e.Result = dt1 == dt2 ? 0 : -1;
                else if (dt1 == UnixDateTimeHelper.UnixEpoch)
                    e.Result = 1;
                else
                    e.Result = DateTime.Compare(dt1, dt2);
                e.Handled = true;
            }
            else if (v1 is int)
            {
                int i1 = (int)v1;
                int i2 = (int)v2;
                // Three-way compare: for example, priorities 1 and 3 give -1, and 3 and 1 give 1.
                e.Result = i1 < i2 ? -1 : i1 == i2 ? 0 : 1;
                e.Handled = true;
            }
            else
            {
                // Any other value type falls back to the grid's default comparison.
                e.Handled = false;
            }
            return;
        }

        private void GridViewCustomFilterDisplayText(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            // The filter display text is always the Tag column's filter string, whatever value is
            // being converted.
            e.Value = gridView1.Columns[Constants.ColumnFieldName.Tag].FilterInfo.FilterString;
            e.Handled = true;
        }

        private void GridView1ColumnFilterChanged(object sender, EventArgs e)
        {
            // Only the Title column's filter is reported, the same part that SetFilterString later
            // keeps.
            string filter = gridView1.Columns[Constants.ColumnFieldName.Title].FilterInfo.FilterString;
            if (FilterChanged != null)
                FilterChanged(this, new FilterChangedEventArgs() { FilterString = filter });
        }

        private void GridView1MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            // Detail views inherit grouping through Assign, so grouping and the group panel are
            // turned off whenever a detail view is expanded.
            GridView view = gridView1.GetDetailView(e.RowHandle, e.RelationIndex) as GridView;
            view.ClearGrouping();
            view.OptionsView.ShowGroupPanel = false;
        }

        private void RepositoryItemPopupContainerEditDateTimeQueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            // If the popup was not accepted, the task is left unchanged and Edited is not raised.
            // The date and time are written separately, to the pair that matches the focused
            // column.
            if (_dateTime.IsAccepted)
            {
                GridView view = gridControlTask.FocusedView as GridView;
                Task t = view.GetFocusedRow() as Task;
                if (t != null)
                {
                    if (view.FocusedColumn == view.Columns[Constants.ColumnFieldName.StartDateTime])
                    {
                        t.StartDate = _dateTime.Date;
                        t.StartTime = _dateTime.Time;
                    }
                    else if (view.FocusedColumn == view.Columns[Constants.ColumnFieldName.DueDateTime])
                    {
                        t.DueDate = _dateTime.Date;
                        t.DueTime = _dateTime.Time;
                    }

                    if (Edited != null)
                        Edited(this, new TaskEditEventArgs { FieldName = view.FocusedColumn.FieldName, Task = t });
                }
            }
        }

        private void RepositoryItemPopupContainerEditDateTimePopup(object sender, EventArgs e)
        {
            GridView view = gridControlTask.FocusedView as GridView;
            Task t = view.GetFocusedRow() as Task;
            if (t != null)
            {
                // Loads the shared popup with the focused task's values before it opens, so it
                // shows the start pair or the due pair to match the focused column.
                if (view.FocusedColumn == view.Columns[Constants.ColumnFieldName.StartDateTime])
                {
                    _dateTime.Date = t.StartDate;
                    _dateTime.Time = t.StartTime;
                }
                else if (view.FocusedColumn == view.Columns[Constants.ColumnFieldName.DueDateTime])
                {
                    _dateTime.Date = t.DueDate;
                    _dateTime.Time = t.DueTime;
                }
            }
        }

        private void RepositoryItemPopupContainerEditTagQueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            _logger.Debug("Tags: {0}", _tagEditor.Tags);
            GridView view = gridControlTask.FocusedView as GridView;
            Task t = view.GetFocusedRow() as Task;
            if (t != null)
            {
                // Unlike the date popup, there is no accepted check, so the editor's Tags are
                // written whenever the popup returns a value.
                t.Tag = _tagEditor.Tags;

                if (Edited != null)
                    Edited(this, new TaskEditEventArgs { FieldName = view.FocusedColumn.FieldName, Task = t });
            }
        }


        // HELPER METHODS

        private void SetTasksBinding()
        {
            // The layout manager is set up with the first tasks, and the master rows are expanded
            // so subtasks show under their tasks.
            SetupLayoutManager();
            ExpandAllDetails();
        }

        private void SetControlData(Task t)
        {
            // When the setting shows Task, the side panel is never updated. A null task leaves the
            // previous contents in place.
            if (Settings.Default.NewUIShowWhat == Constants.NewUIShowWhat.Task) return;
            if (t != null)
            {
                labelControlTitle.Text = t.Title;
                textEditPriority.Text = t.PriorityString;
                textEditStatus.Text = t.StatusString;
                // A task with no folder or context shows the name of the "none" entry.
                textEditFolder.Text = (t.Folder != null) ? t.Folder.Name : Folder.CreateNone().Name;
                textEditContext.Text = (t.Context != null) ? t.Context.Name : Context.CreateNone().Name;
                textEditStart.Text = t.StartDateTimeString;
                textEditDue.Text = t.DueDateTimeString;
                textEditRepeat.Text = t.Repeat;
                textEditTag.Text = t.Tag;
                // The note is rendered as Markdown, not shown as plain text.
                viewNotes1.LoadMarkdownText(t.Note);
            }
        }
    }
}
