using System;
using System.ComponentModel;

namespace Galvonix.DesktopTodo2 {
    public partial class NoteView : DevExpress.XtraEditors.XtraUserControl {
        private System.ComponentModel.BindingList<Galvonix.DesktopTodo2.Model.Note> DataSource;

        /// <summary>
        /// Button edited
        /// </summary>
        public event System.EventHandler Edited;
        /// <summary>
        /// Popup menu event
        /// </summary>
        public event System.EventHandler PopupMenu;

        #region EventHandler
        /// <summary>
        /// Cellvalue changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainGridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            // The row is re-read after the edit so the side panel shows the new title, text or
            // folder at once; Edited is raised after the refresh.
            ReloadSelectedNote(mainGridView.GetRow(e.RowHandle) as Galvonix.DesktopTodo2.Model.Note);
            if (Edited != null) Edited(this, EventArgs.Empty);
        }

        /// <summary>
        /// Selected note has changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            var selected = mainGridView.GetRow(e.FocusedRowHandle) as Model.Note;
            // A null row (no focus, or a group row handle) leaves the side panel showing the
            // previous note.
            if (selected != null) ReloadSelectedNote(selected);
        }

        /// <summary>
        /// Popup is showing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainGridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
            if (PopupMenu != null) PopupMenu(this, EventArgs.Empty);
        }
        #endregion

        /// <summary>
        /// display the selected notes text
        /// </summary>
        /// <param name="note"></param>
        private void ReloadSelectedNote(Galvonix.DesktopTodo2.Model.Note note) {
            // A null note changes nothing, so an empty grid keeps the last displayed values.
            if (note != null) {
                this.l_tit_Title.Text = note.Title;
                this.markdownViewControl.LoadMarkdownText(note.TextString);
                // A note without a folder keeps the previous folder text in the box; it is not
                // cleared.
                if (note.Folder != null) this.txtFolder.Text = note.Folder.Name;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public NoteView() {
            // The list exists before any SetNotes call, so Delete on a fresh view removes from an
            // empty list instead of failing.
            DataSource = new System.ComponentModel.BindingList<Model.Note>();
            InitializeComponent();
        }


        /// <summary>
        /// Get currently selected note
        /// </summary>
        public Model.Note FocusedNote { get { return mainGridView.GetFocusedRow() as Model.Note; } }

        /// <summary>
        /// Set the datasource for the grid
        /// </summary>
        /// <param name="notes"></param>
        public void SetNotes(BindingList<Model.Note> notes) { mainGrid.DataSource = DataSource = notes; }

        /// <summary>
        /// Folder für die Auswahlbox setzen
        /// </summary>
        /// <param name="folders"></param>
        public void SetFolders(BindingList<Model.Folder> folders) {
            // Clearing the data source first makes the lookup rebind even when the same folders
            // list instance is passed again.
            this.repositoryItemLookUpEdit.DataSource = null;
            this.repositoryItemLookUpEdit.DataSource = folders;
        }

        /// <summary>
        /// Toggle find panel
        /// </summary>
        public void Find() {
            Util.ViewUtil.ToggleFindPanel(this.mainGridView);
        }

        /// <summary>
        /// Toggle group panel
        /// </summary>
        public void Group() {
            // Shows or hides the group panel, which starts hidden.
            mainGridView.OptionsView.ShowGroupPanel = !mainGridView.OptionsView.ShowGroupPanel;
        }

        /// <summary>
        /// Trigger filter editor
        /// </summary>
        public void Filter() {
            // Passing null opens the filter editor without a preselected column.
            this.mainGridView.ShowFilterEditor(null);
        }

        /// <summary>
        /// Toggle column choice box
        /// </summary>
        public void Columns() {
            Util.ViewUtil.ToggleColumnCustomize(mainGridView);
        }

        /// <summary>
        /// load current
        /// </summary>
        public void ReloadFocusedNote() {
            ReloadSelectedNote(FocusedNote);
        }

        /// <summary>
        /// Delete item
        /// </summary>
        /// <param name="note"></param>
        public void Delete(Galvonix.DesktopTodo2.Model.Note note) {
            // Removing from the bound list updates the grid; a note not in the list is ignored by
            // BindingList.Remove.
            DataSource.Remove(note);
        }
    }
}
