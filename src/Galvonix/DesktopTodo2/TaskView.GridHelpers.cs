/*
 * Wires the task grid's popup editors and detail rows: tag and date editors sit in popup
 * containers, the tag popup is filled from the focused task, and closing a popup commits the row.
 * Other helpers restore the saved layout once, expand detail rows and remove tasks.
 */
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

    private void RepositoryItemPopupContainerEditTagPopup(object o, EventArgs e) {
      GridView gridView = gridControlTask.FocusedView as GridView;
      var task = gridView.GetFocusedRow() as Task;
      if (task != null) {
        _logger.Debug("Tag: {0}", task.Tag);
        // The shared tag editor is filled before the popup shows; if the focused row is not a
        // Task, it keeps its previous tags.
        _tagEditor.Tags = task.Tag;
      }
    }

    private void RepositoryItemPopupContainerEditQueryCloseUp(object sender, CancelEventArgs e) {
      // Only a close-up that is not cancelled marks the row modified.
      if (e.Cancel) return;

      GridView gridView = gridControlTask.FocusedView as GridView;
      gridView.SetFocusedRowModified();
    }

    private void RepositoryItemPopupContainerEditClosed(object sender, ClosedEventArgs e) {
      GridView gridView = gridControlTask.FocusedView as GridView;
      // Commits the row flagged in the close-up handler once the popup has closed.
      gridView.UpdateCurrentRow();
    }

    private void RepositoryItemDateEditDueDateDateTimeCustomDisplayText(object sender, CustomDisplayTextEventArgs e) {
      e.DisplayText = Util.DateTimeUtil.GetNaturalDate((DateTime) e.Value);
    }


    private void SetupDateTimeEdit() {
      _dateTime.Dock = DockStyle.Fill;
      repositoryItemPopupContainerEditDateTime.PopupControl = new PopupContainerControl();
      repositoryItemPopupContainerEditDateTime.PopupControl.Controls.Add(_dateTime);
    }

    private void SetupTagEdit() {
      _tagEditor.Dock = DockStyle.Fill;
      repositoryItemPopupContainerEditTag.PopupControl = new PopupContainerControl();
      repositoryItemPopupContainerEditTag.PopupControl.Controls.Add(_tagEditor);
    }

    private void SetupLayoutManager() {
      if (layoutMan == null) {
        // The layout manager is built only once, on the first call, so later calls do not reload
        // the layout.
        layoutMan = new LayoutManager(ConfigUtil.AppDataPath + @"lay.xml", gridView1);
        layoutMan.SaveToStream();
        layoutMan.LoadFromXml();
      }
    }

    private void ExpandAllDetails() {
      // BeginUpdate batches the expansions into one repaint, and finally makes EndUpdate run even
      // if an expansion throws.
      gridView1.BeginUpdate();
      try {
        var rowCount = gridView1.DataRowCount;
        for (var i = 0; i < rowCount; i++) {
          gridView1.SetMasterRowExpanded(i, true);
        }
      }
      finally {
        gridView1.EndUpdate();
      }
    }

    private void RefreshMasterRow(int rowHandle) {
      // Collapsing and re-expanding rebuilds the detail view so it shows the row's current child
      // data.
      gridView1.SetMasterRowExpanded(rowHandle, false);
      gridView1.SetMasterRowExpanded(rowHandle, true);
    }

    private void RemoveTask(Task task) {
      _tasks.Remove(task);
    }
  }
}
