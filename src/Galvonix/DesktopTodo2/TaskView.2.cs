using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galvonix.DesktopTodo2.Model;
using DevExpress.XtraGrid.Views.Grid;
using NLog;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;

namespace Galvonix.DesktopTodo2 {
  public partial class TaskView : XtraUserControl {

    /// <summary>
    /// Keeps the tag editor in step with the focused row; runs on the grid's focused view, which
    /// may be a detail view, and skips rows that are not a Task.
    /// </summary>
    private void GridViewRow_Changed(object o, EventArgs e) {
      GridView gridView = gridControl.FocusedView as GridView;
      var task = gridView.GetFocusedRow() as Task;
      if (task != null) {
        Logger.Debug("Tag: {0}", task.Tag);
        tagsControl.Tags = task.Tag;
      }
    }

    private void gvTasks_ValidateRow(object sender, CancelEventArgs e) {
      // Another handler has already rejected the row, so it must not be flagged as modified.
      if (e.Cancel) return;

      GridView gridView = gridControl.FocusedView as GridView;
      gridView.SetFocusedRowModified();
    }

    private void dateEdit1_CloseUp(object sender, ClosedEventArgs e) {
      GridView gridView = gridControl.FocusedView as GridView;
      // Commits the picked date to the row as soon as the popup closes, instead of waiting for the
      // row to lose focus.
      gridView.UpdateCurrentRow();
    }

    private void dateEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e) {
      // Assumes the edit value is always a DateTime; a null or other value makes the cast throw.
      e.DisplayText = Util.DateTimeUtil.GetNaturalDate((DateTime) e.Value);
    }


    private void SetupDateCompletedEdit() {
      dateCompleted.Dock = DockStyle.Fill;
      popDateCompletedEdit.PopupControl = new PopupContainerControl();
      popDateCompletedEdit.PopupControl.Controls.Add(dateCompleted);
    }

    private void SetupTagEdit() {
      tagsControl.Dock = DockStyle.Fill;
      popTagsEdit.PopupControl = new PopupContainerControl();
      popTagsEdit.PopupControl.Controls.Add(tagsControl);
    }

    private void gvTasks_EndSorting() {
      if (layoutMan == null) {
        // The layout manager is built only once, on the first sort, so later sorts do not reload
        // the layout.
        layoutMan = new LayoutManager(ConfigUtil.AppDataPath + @"lay.xml", gvTasks);
        layoutMan.SaveToStream();
        layoutMan.LoadFromXml();
      }
    }

    private void ExpandAllDetails() {
      // Batches the expansions so the grid redraws once, not once per row.
      gvTasks.BeginUpdate();
      try {
        var rowCount = gvTasks.DataRowCount;
        for (var i = 0; i < rowCount; i++) {
          gvTasks.SetMasterRowExpanded(i, true);
        }
      }
      finally {
        gvTasks.EndUpdate();
      }
    }

    private void gvTasks_RowCountChanged(int e) {
      // Collapsing before expanding makes the detail row rebuild its content.
      gvTasks.SetMasterRowExpanded(e, false);
      gvTasks.SetMasterRowExpanded(e, true);
    }

    private void TaskView_FormClosed(Task e) {
      listTasks.Remove(e);
    }
  }
}
