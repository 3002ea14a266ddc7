/*
 * Fills its editors from the note and the folder list, and on OK writes the title, folder id and
 * text back into the same note object; nothing here saves it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Galvonix.DesktopTodo2.Model;

namespace Galvonix.DesktopTodo2.Forms {
    /// <summary>
    /// Edits a note's title, folder and text. The editors are written back to the note only on OK;
    /// Cancel leaves the note as it was.
    /// </summary>
    public class NoteDialog : DevExpress.XtraEditors.XtraForm {
        private Note note;

        private DevExpress.XtraEditors.LabelControl titleLabel;
        private DevExpress.XtraEditors.TextEdit titleTextEdit;
        private DevExpress.XtraEditors.LabelControl folderLabel;
        private DevExpress.XtraEditors.LookUpEdit folderLookUpEdit;
        private DevExpress.XtraEditors.MemoEdit noteTextEdit;
        private MarkdownReferenceLinkControl markdownReferenceLinkControl;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;

        public NoteDialog(Note note, IList<Folder> folders) {
            InitializeComponent();
            this.note = note;
            // The lookup's value member is Id, so its edit value is the folder id itself; a value
            // that is not a string is written back as a null folder id.
            this.folderLookUpEdit.Properties.DataSource = folders;
            titleTextEdit.Text = note.Title;
            folderLookUpEdit.EditValue = note.FolderId;
            noteTextEdit.Text = note.TextString;
        }

        private void okButton_Click(object sender, EventArgs e) {
            note.Title = titleTextEdit.Text;
            note.FolderId = folderLookUpEdit.EditValue as String;
            note.Text = noteTextEdit.Text;
        }

        /// <summary>
        /// OK and Cancel carry their dialog results, so a click closes the form after any handler
        /// runs; Enter and Esc act as them through AcceptButton and CancelButton.
        /// </summary>
        private void InitializeComponent() {
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.titleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.folderLabel = new DevExpress.XtraEditors.LabelControl();
            this.folderLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.noteTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.markdownReferenceLinkControl = new MarkdownReferenceLinkControl();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.titleLabel.Location = new System.Drawing.Point(12, 15);
            this.titleLabel.Text = "Title";
            this.titleTextEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.titleTextEdit.Location = new System.Drawing.Point(70, 12);
            this.titleTextEdit.Size = new System.Drawing.Size(308, 20);
            this.titleTextEdit.TabIndex = 0;
            this.folderLabel.Location = new System.Drawing.Point(12, 41);
            this.folderLabel.Text = "Folder";
            this.folderLookUpEdit.Location = new System.Drawing.Point(70, 38);
            this.folderLookUpEdit.Size = new System.Drawing.Size(160, 20);
            this.folderLookUpEdit.Properties.DisplayMember = "Name";
            this.folderLookUpEdit.Properties.ValueMember = "Id";
            this.folderLookUpEdit.TabIndex = 1;
            this.noteTextEdit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.noteTextEdit.Location = new System.Drawing.Point(12, 66);
            this.noteTextEdit.Size = new System.Drawing.Size(366, 250);
            this.noteTextEdit.TabIndex = 2;
            this.markdownReferenceLinkControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.markdownReferenceLinkControl.Location = new System.Drawing.Point(12, 326);
            this.markdownReferenceLinkControl.Size = new System.Drawing.Size(150, 20);
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(215, 322);
            this.okButton.Size = new System.Drawing.Size(79, 22);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(298, 322);
            this.cancelButton.Size = new System.Drawing.Size(80, 22);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(390, 356);
            this.Controls.AddRange(new Control[] { this.titleLabel, this.titleTextEdit, this.folderLabel, this.folderLookUpEdit,
                this.noteTextEdit, this.markdownReferenceLinkControl, this.okButton, this.cancelButton });
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Note";
            this.ResumeLayout(false);
        }
    }
}
