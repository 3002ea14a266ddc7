/*
 * Edits one Task in a modal form. The constructor fills the folder, context and parent lists and
 * loads the tag list from the data context. OnLoad then copies the task's fields into the editors.
 * The OK click copies the editors back into the same Task object. The Done check box and
 * completion-date editor are different: they are data-bound and their change handlers write to the
 * task at once. So the completion date read at load is kept, and put back whenever the dialog
 * closes without OK. When OK completes a repeating task that was not complete before, the task is
 * handed to TaskUtil.CompleteRepeatedTask.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Galvonix.DesktopTodo2.Util;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Controller;
using NLog;

namespace Galvonix.DesktopTodo2 {
    public class TaskDialog : DevExpress.XtraEditors.XtraForm {

        private static Logger logger = LogManager.GetCurrentClassLogger();
        
        /// <summary>
        /// Used to load the tag list and handed to TaskUtil.CompleteRepeatedTask on OK.
        /// </summary>
        private DesktopTodoContext dbContext;
        /// <summary>
        /// The Task edited in place. Most fields change only on OK, but Completed and
        /// CompletionDate change as soon as their editors change.
        /// </summary>
        private Task task;
        /// <summary>
        /// Completion date as it was when the form loaded. Cancel and non-OK closes restore it, and
        /// OK compares it with UnixEpoch to tell whether the task was already complete before this
        /// edit.
        /// </summary>
        private DateTime completionDate;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit titleTextEdit;
        private DevExpress.XtraEditors.LookUpEdit folderLookUpEdit;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraLayout.LayoutControlItem cancelButtonLayoutItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem okButtonLayoutItem;
        private DevExpress.XtraEditors.MemoEdit noteTextEdit;
        private DevExpress.XtraEditors.LookUpEdit contextLookUpEdit;
        private DevExpress.XtraEditors.ComboBoxEdit statusComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit priorityComboBoxEdit;
        private DevExpress.XtraEditors.CheckEdit checkDone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DateTimeEdit dueTimeEdit;
        private DateTimeEdit startTimeEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ComboBoxEdit repeatComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit reminderComboBoxEdit;
        private DevExpress.XtraEditors.LookUpEdit parentLookUpEdit;
        private MarkdownReferenceLinkControl markdownReferenceLinkControl1;
        private DevExpress.XtraLayout.LayoutControlItem markdownLinkLayoutItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.TabbedControlGroup xtraTabControl;
        private DevExpress.XtraLayout.LayoutControlGroup notesTabPage;
        private DevExpress.XtraLayout.LayoutControlItem noteLayoutItem;
        private DevExpress.XtraLayout.LayoutControlGroup generalTabPage;
        private DevExpress.XtraLayout.LayoutControlItem folderLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem contextLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem priorityLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem statusLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem parentLayoutItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem doneLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem completionDateLayoutItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlGroup scheduleTabPage;
        private DevExpress.XtraLayout.LayoutControlItem startLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem dueLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem reminderLayoutItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem repeatLayoutItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem titleLayoutItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private TagEdit tagEdit1;
        private DevExpress.XtraLayout.LayoutControlItem tagLayoutItem;

        /// <summary>
        /// The folder and context start at NONE, and OnLoad later replaces them with the task's
        /// ids. The task must be assigned before loadComboBoxData, because that method reads
        /// this.task to find the parent and the possible parents.
        /// </summary>
        public TaskDialog(Task task, IList<Folder> folders, IList<Context> contexts, DesktopTodoContext dbContext) {
            InitializeComponent();
            this.dbContext = dbContext;
            this.task = task;
            this.folderLookUpEdit.Properties.DataSource = folders;
            this.folderLookUpEdit.EditValue = Folder.NONE;
            this.contextLookUpEdit.Properties.DataSource = contexts;
            this.contextLookUpEdit.EditValue = Context.NONE;
            loadComboBoxData();
            tagEdit1.Load(this.dbContext.GetTagsSortedByName());
            this.xtraTabControl.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// In design mode this returns before base.OnLoad, so neither the task fields nor the
        /// bindings are touched.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            if (Mode.DesignTime) {
                return;
            }
            base.OnLoad(e);
            titleTextEdit.Text = task.Title;
            folderLookUpEdit.EditValue = task.FolderId;
            contextLookUpEdit.EditValue = task.ContextId;
            statusComboBoxEdit.EditValue = task.StatusString;
            priorityComboBoxEdit.EditValue = task.PriorityString;
            noteTextEdit.Text = task.NoteString;
            tagEdit1.Tags = task.Tag;
            startTimeEdit.Date = task.StartDate;
            startTimeEdit.Time = task.StartTime;
            dueTimeEdit.Date = task.DueDate;
            dueTimeEdit.Time = task.DueTime;
            repeatComboBoxEdit.EditValue = task.Repeat;
            reminderComboBoxEdit.Text = task.Reminder.ToString();
            completionDate = task.CompletionDate;
            // Both bindings are added after the other editors are filled, so the Done box and
            // completion date show the task's live values from the start.
            checkDone.DataBindings.Add("EditValue", task, "Completed");
            dateEdit1.DataBindings.Add("EditValue", task, "CompletionDate");
        }

        /// <summary>
        /// Attached to the completion-date editor. A null value keeps the default display, so the
        /// "Not completed" prompt still shows; any other date is shown in the natural form from
        /// DateTimeUtil.
        /// </summary>
        private void editor_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e) {
            if (e.Value == null) return;
            e.DisplayText = DateTimeUtil.GetNaturalDate((DateTime)e.Value);
        }

        /// <summary>
        /// Sets task.Completed from the box, then shows the completion date that results on the
        /// task in the date editor. This keeps the two editors in step.
        /// </summary>
        private void checkDone_EditValueChanged(object sender, EventArgs e) {
            task.Completed = (bool) this.checkDone.EditValue;
            this.dateEdit1.EditValue = this.task.CompletionDate;
        }

        /// <summary>
        /// Counterpart of the Done handler: stores the picked date on the task, then ticks or
        /// clears the Done box from task.Completed.
        /// </summary>
        private void dateEdit1_EditValueChanged(object sender, EventArgs e) {
            task.CompletionDate = (DateTime) this.dateEdit1.EditValue;
            this.checkDone.EditValue = task.Completed;
        }

        /// <summary>
        /// Greys out the reminder text when it reads "None" and shows any other value in black.
        /// </summary>
        private void reminderComboBoxEdit_SelectedValueChanged(object sender, EventArgs e) {
            reminderComboBoxEdit.ForeColor = reminderComboBoxEdit.Text == "None" ? System.Drawing.Color.Silver : System.Drawing.Color.Black;
        }

        /// <summary>
        /// While the tag editor has focus, Enter no longer presses OK; Leave restores okButton as
        /// the accept button.
        /// </summary>
        private void tagEdit1_Enter(object sender, EventArgs e) {
            AcceptButton = null;
        }

        private void tagEdit1_Leave(object sender, EventArgs e) {
            AcceptButton = okButton;
        }

        /// <summary>
        /// okButton carries DialogResult.OK, so the form closes after this handler returns. Lookup
        /// and combo values that are not strings reach the task as null through the "as String"
        /// casts.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e) {
            if (Mode.DesignTime) return;
            task.Title = titleTextEdit.Text;
            task.FolderId = this.folderLookUpEdit.EditValue as String;
            task.ContextId = this.contextLookUpEdit.EditValue as String;            
            task.PriorityString = this.priorityComboBoxEdit.EditValue as String;
            task.StatusString = this.statusComboBoxEdit.EditValue as String;
            task.NoteString = this.noteTextEdit.Text;
            task.Tag = this.tagEdit1.Tags;
            task.ParentId = this.parentLookUpEdit.EditValue as String;
            task.StartDate = this.startTimeEdit.Date;
            task.StartTime = this.startTimeEdit.Time;
            task.DueDate = this.dueTimeEdit.Date;
            task.DueTime = this.dueTimeEdit.Time;
            task.Repeat = this.repeatComboBoxEdit.EditValue as String;
            // The reminder list holds whole minutes from 0 to 1440, shown as text. A typed value
            // that is not an integer keeps the task's reminder.
            int reminder;
            if (int.TryParse(this.reminderComboBoxEdit.Text, out reminder))
                task.Reminder = reminder;
            // The repeat step runs only when all three hold: the task is now completed, it has a
            // repeat setting other than "", and it had no completion date (UnixEpoch) when the
            // dialog opened. Reopening an already completed repeating task and pressing OK
            // therefore does not run it again.
            if (task.Completed && task.Repeat != "" && completionDate == UnixDateTimeHelper.UnixEpoch) {
                TaskUtil.CompleteRepeatedTask(task, this.dbContext);
            }
            logger.Debug("Reminder dismissed = {0}", task.ReminderDismissed);
        }

        /// <summary>
        /// Undoes any live change to the completion date made by the Done box or date editor.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e) {
            task.CompletionDate = completionDate;
            this.Close();
        }

        /// <summary>
        /// Closing the dialog any other way than OK, such as with the window's close box, puts the
        /// loaded completion date back as Cancel does.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e) {
            // Because DialogResult is not OK here, Cancel restores the date a second time, which
            // leaves the same value.
            base.OnFormClosed(e);
            if (DialogResult != DialogResult.OK)
                task.CompletionDate = completionDate;
        }

        /// <summary>
        /// Builds the parent list with a "none" task first, followed by the tasks the repository
        /// allows as parents of this one. The editor's value is the parent's Id, or Task.EMPTY_ID
        /// when there is no parent.
        /// </summary>
        private void loadComboBoxData() {            
            List<Task> taskList = new List<Task>();                
            taskList.Add(Task.CreateNone());
            taskList.AddRange(DesktopTodoRepository.GetPossibleParentTasks(this.task));
            this.parentLookUpEdit.Properties.DataSource = taskList;
            this.parentLookUpEdit.EditValue = ((task.Parent != null) ? task.Parent.Id : Task.EMPTY_ID);            
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form: a title field above three tabs (General, Schedule, Notes) and OK/Cancel
        /// buttons, with okButton as AcceptButton and cancelButton as CancelButton. The completion
        /// editor's NullDate is 1970-01-01, so an epoch completion date shows the "Not completed"
        /// prompt instead of a date.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskDialog));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tagEdit1 = new TagEdit();
            this.markdownReferenceLinkControl1 = new MarkdownReferenceLinkControl();
            this.parentLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.repeatComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.reminderComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dueTimeEdit = new DateTimeEdit();
            this.startTimeEdit = new DateTimeEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.checkDone = new DevExpress.XtraEditors.CheckEdit();
            this.statusComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.priorityComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.contextLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.noteTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.titleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.folderLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cancelButtonLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.okButtonLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabControl = new DevExpress.XtraLayout.TabbedControlGroup();
            this.generalTabPage = new DevExpress.XtraLayout.LayoutControlGroup();
            this.folderLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.contextLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.priorityLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.statusLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.parentLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.doneLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.completionDateLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tagLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.scheduleTabPage = new DevExpress.XtraLayout.LayoutControlGroup();
            this.startLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.dueLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.reminderLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.repeatLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.notesTabPage = new DevExpress.XtraLayout.LayoutControlGroup();
            this.noteLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.markdownLinkLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.titleLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parentLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repeatComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reminderComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priorityComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.folderLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelButtonLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okButtonLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalTabPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.folderLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priorityLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parentLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doneLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDateLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleTabPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dueLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reminderLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repeatLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesTabPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markdownLinkLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tagEdit1);
            this.layoutControl1.Controls.Add(this.markdownReferenceLinkControl1);
            this.layoutControl1.Controls.Add(this.parentLookUpEdit);
            this.layoutControl1.Controls.Add(this.repeatComboBoxEdit);
            this.layoutControl1.Controls.Add(this.reminderComboBoxEdit);
            this.layoutControl1.Controls.Add(this.dueTimeEdit);
            this.layoutControl1.Controls.Add(this.startTimeEdit);
            this.layoutControl1.Controls.Add(this.dateEdit1);
            this.layoutControl1.Controls.Add(this.checkDone);
            this.layoutControl1.Controls.Add(this.statusComboBoxEdit);
            this.layoutControl1.Controls.Add(this.priorityComboBoxEdit);
            this.layoutControl1.Controls.Add(this.contextLookUpEdit);
            this.layoutControl1.Controls.Add(this.noteTextEdit);
            this.layoutControl1.Controls.Add(this.cancelButton);
            this.layoutControl1.Controls.Add(this.titleTextEdit);
            this.layoutControl1.Controls.Add(this.okButton);
            this.layoutControl1.Controls.Add(this.folderLookUpEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(144, 275, 494, 560);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(390, 401);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tagEdit1
            // 
            this.tagEdit1.Location = new System.Drawing.Point(82, 132);
            this.tagEdit1.Name = "tagEdit1";
            this.tagEdit1.Size = new System.Drawing.Size(284, 20);
            this.tagEdit1.TabIndex = 31;
            this.tagEdit1.Tags = "";
            this.tagEdit1.Enter += new System.EventHandler(this.tagEdit1_Enter);
            this.tagEdit1.Leave += new System.EventHandler(this.tagEdit1_Leave);
            // 
            // markdownReferenceLinkControl1
            // 
            this.markdownReferenceLinkControl1.Location = new System.Drawing.Point(24, 321);
            this.markdownReferenceLinkControl1.Name = "markdownReferenceLinkControl1";
            this.markdownReferenceLinkControl1.Size = new System.Drawing.Size(150, 20);
            this.markdownReferenceLinkControl1.TabIndex = 29;
            // 
            // parentLookUpEdit
            // 
            this.parentLookUpEdit.Location = new System.Drawing.Point(82, 156);
            this.parentLookUpEdit.Name = "parentLookUpEdit";
            this.parentLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.parentLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Title", "Title")});
            this.parentLookUpEdit.Properties.DisplayMember = "Title";
            this.parentLookUpEdit.Properties.NullText = "";
            this.parentLookUpEdit.Properties.NullValuePrompt = "No parent";
            this.parentLookUpEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.parentLookUpEdit.Properties.PopupSizeable = false;
            this.parentLookUpEdit.Properties.ShowHeader = false;
            this.parentLookUpEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.parentLookUpEdit.Properties.ValueMember = "Id";
            this.parentLookUpEdit.Size = new System.Drawing.Size(284, 20);
            this.parentLookUpEdit.StyleController = this.layoutControl1;
            this.parentLookUpEdit.TabIndex = 8;
            // 
            // repeatComboBoxEdit
            // 
            this.repeatComboBoxEdit.Location = new System.Drawing.Point(82, 235);
            this.repeatComboBoxEdit.Name = "repeatComboBoxEdit";
            this.repeatComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repeatComboBoxEdit.Properties.Items.AddRange(new object[] {
            "",
            "Daily",
            "Weekly",
            "Biweekly",
            "Monthly",
            "Semiannually",
            "Yearly"});
            this.repeatComboBoxEdit.Size = new System.Drawing.Size(52, 20);
            this.repeatComboBoxEdit.StyleController = this.layoutControl1;
            this.repeatComboBoxEdit.TabIndex = 15;
            // 
            // reminderComboBoxEdit
            // 
            this.reminderComboBoxEdit.Location = new System.Drawing.Point(82, 211);
            this.reminderComboBoxEdit.Name = "reminderComboBoxEdit";
            this.reminderComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reminderComboBoxEdit.Properties.Items.AddRange(new object[] {
            "0",
            "5",
            "15",
            "30",
            "60",
            "120",
            "1440"});
            this.reminderComboBoxEdit.Size = new System.Drawing.Size(52, 20);
            this.reminderComboBoxEdit.StyleController = this.layoutControl1;
            this.reminderComboBoxEdit.TabIndex = 28;
            this.reminderComboBoxEdit.SelectedValueChanged += new System.EventHandler(this.reminderComboBoxEdit_SelectedValueChanged);
            // 
            // dueTimeEdit
            // 
            this.dueTimeEdit.Date = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dueTimeEdit.Location = new System.Drawing.Point(82, 143);
            this.dueTimeEdit.Name = "dueTimeEdit";
            this.dueTimeEdit.Size = new System.Drawing.Size(284, 47);
            this.dueTimeEdit.TabIndex = 27;
            this.dueTimeEdit.Time = new System.DateTime(2013, 2, 12, 0, 0, 0, 0);
            // 
            // startTimeEdit
            // 
            this.startTimeEdit.Date = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.startTimeEdit.Location = new System.Drawing.Point(82, 84);
            this.startTimeEdit.Name = "startTimeEdit";
            this.startTimeEdit.Size = new System.Drawing.Size(284, 55);
            this.startTimeEdit.TabIndex = 26;
            this.startTimeEdit.Time = new System.DateTime(2013, 2, 12, 0, 0, 0, 0);
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(168, 311);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Properties.MinValue = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dateEdit1.Properties.NullDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dateEdit1.Properties.NullText = "";
            this.dateEdit1.Properties.NullValuePrompt = "Not completed";
            this.dateEdit1.Properties.NullValuePromptShowForEmptyValue = true;
            this.dateEdit1.Size = new System.Drawing.Size(198, 20);
            this.dateEdit1.StyleController = this.layoutControl1;
            this.dateEdit1.TabIndex = 20;
            this.dateEdit1.EditValueChanged += new System.EventHandler(this.dateEdit1_EditValueChanged);
            this.dateEdit1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.editor_CustomDisplayText);
            // 
            // checkDone
            // 
            this.checkDone.Location = new System.Drawing.Point(82, 311);
            this.checkDone.Name = "checkDone";
            this.checkDone.Properties.Caption = "";
            this.checkDone.Size = new System.Drawing.Size(24, 19);
            this.checkDone.StyleController = this.layoutControl1;
            this.checkDone.TabIndex = 18;
            this.checkDone.EditValueChanged += new System.EventHandler(this.checkDone_EditValueChanged);
            // 
            // statusComboBoxEdit
            // 
            this.statusComboBoxEdit.Location = new System.Drawing.Point(252, 108);
            this.statusComboBoxEdit.Name = "statusComboBoxEdit";
            this.statusComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.statusComboBoxEdit.Properties.Items.AddRange(new object[] {
            "None",
            "Next Action",
            "Active",
            "Planning",
            "Delegated",
            "Waiting",
            "Hold",
            "Postponed",
            "Someday",
            "Canceled",
            "Reference"});
            this.statusComboBoxEdit.Size = new System.Drawing.Size(114, 20);
            this.statusComboBoxEdit.StyleController = this.layoutControl1;
            this.statusComboBoxEdit.TabIndex = 24;
            // 
            // priorityComboBoxEdit
            // 
            this.priorityComboBoxEdit.Location = new System.Drawing.Point(82, 108);
            this.priorityComboBoxEdit.Name = "priorityComboBoxEdit";
            this.priorityComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.priorityComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Negative",
            "Low",
            "Medium",
            "High",
            "Top"});
            this.priorityComboBoxEdit.Size = new System.Drawing.Size(108, 20);
            this.priorityComboBoxEdit.StyleController = this.layoutControl1;
            this.priorityComboBoxEdit.TabIndex = 25;
            // 
            // contextLookUpEdit
            // 
            this.contextLookUpEdit.EditValue = Context.NONE;
            this.contextLookUpEdit.Location = new System.Drawing.Point(252, 84);
            this.contextLookUpEdit.Name = "contextLookUpEdit";
            this.contextLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.contextLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.contextLookUpEdit.Properties.DisplayMember = "Name";
            this.contextLookUpEdit.Properties.NullText = "";
            this.contextLookUpEdit.Properties.PopupSizeable = false;
            this.contextLookUpEdit.Properties.ShowHeader = false;
            this.contextLookUpEdit.Properties.ValueMember = "Id";
            this.contextLookUpEdit.Size = new System.Drawing.Size(114, 20);
            this.contextLookUpEdit.StyleController = this.layoutControl1;
            this.contextLookUpEdit.TabIndex = 14;
            // 
            // noteTextEdit
            // 
            this.noteTextEdit.Location = new System.Drawing.Point(24, 84);
            this.noteTextEdit.Name = "noteTextEdit";
            this.noteTextEdit.Size = new System.Drawing.Size(342, 233);
            this.noteTextEdit.StyleController = this.layoutControl1;
            this.noteTextEdit.TabIndex = 13;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("cancelButton.Image")));
            this.cancelButton.Location = new System.Drawing.Point(298, 367);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 22);
            this.cancelButton.StyleController = this.layoutControl1;
            this.cancelButton.TabIndex = 11;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // titleTextEdit
            // 
            this.titleTextEdit.Location = new System.Drawing.Point(70, 12);
            this.titleTextEdit.Name = "titleTextEdit";
            this.titleTextEdit.Size = new System.Drawing.Size(308, 20);
            this.titleTextEdit.StyleController = this.layoutControl1;
            this.titleTextEdit.TabIndex = 5;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Image = ((System.Drawing.Image)(resources.GetObject("okButton.Image")));
            this.okButton.Location = new System.Drawing.Point(215, 367);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(79, 22);
            this.okButton.StyleController = this.layoutControl1;
            this.okButton.TabIndex = 10;
            this.okButton.Text = "OK";
            this.okButton.ToolTip = "Save changes";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // folderLookUpEdit
            // 
            this.folderLookUpEdit.EditValue = Folder.NONE;
            this.folderLookUpEdit.Location = new System.Drawing.Point(82, 84);
            this.folderLookUpEdit.Name = "folderLookUpEdit";
            this.folderLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.folderLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.folderLookUpEdit.Properties.DisplayMember = "Name";
            this.folderLookUpEdit.Properties.NullText = "";
            this.folderLookUpEdit.Properties.PopupSizeable = false;
            this.folderLookUpEdit.Properties.ShowHeader = false;
            this.folderLookUpEdit.Properties.ValueMember = "Id";
            this.folderLookUpEdit.Size = new System.Drawing.Size(108, 20);
            this.folderLookUpEdit.StyleController = this.layoutControl1;
            this.folderLookUpEdit.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.cancelButtonLayoutItem,
            this.emptySpaceItem1,
            this.okButtonLayoutItem,
            this.emptySpaceItem2,
            this.xtraTabControl,
            this.titleLayoutItem,
            this.emptySpaceItem10});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(390, 401);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // cancelButtonLayoutItem
            // 
            this.cancelButtonLayoutItem.Control = this.cancelButton;
            this.cancelButtonLayoutItem.CustomizationFormText = "cancelButtonLayoutItem";
            this.cancelButtonLayoutItem.Location = new System.Drawing.Point(286, 355);
            this.cancelButtonLayoutItem.Name = "cancelButtonLayoutItem";
            this.cancelButtonLayoutItem.Size = new System.Drawing.Size(84, 26);
            this.cancelButtonLayoutItem.Text = "cancelButtonLayoutItem";
            this.cancelButtonLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.cancelButtonLayoutItem.TextToControlDistance = 0;
            this.cancelButtonLayoutItem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 355);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(203, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // okButtonLayoutItem
            // 
            this.okButtonLayoutItem.Control = this.okButton;
            this.okButtonLayoutItem.CustomizationFormText = "okButtonLayoutItem";
            this.okButtonLayoutItem.Location = new System.Drawing.Point(203, 355);
            this.okButtonLayoutItem.Name = "okButtonLayoutItem";
            this.okButtonLayoutItem.Size = new System.Drawing.Size(83, 26);
            this.okButtonLayoutItem.Text = "okButtonLayoutItem";
            this.okButtonLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.okButtonLayoutItem.TextToControlDistance = 0;
            this.okButtonLayoutItem.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 345);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(370, 10);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.CustomizationFormText = "xtraTabControl";
            this.xtraTabControl.Location = new System.Drawing.Point(0, 34);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.generalTabPage;
            this.xtraTabControl.SelectedTabPageIndex = 0;
            this.xtraTabControl.Size = new System.Drawing.Size(370, 311);
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.generalTabPage,
            this.scheduleTabPage,
            this.notesTabPage});
            this.xtraTabControl.Text = "xtraTabControl";
            // 
            // generalTabPage
            // 
            this.generalTabPage.CaptionImage = ((System.Drawing.Image)(resources.GetObject("generalTabPage.CaptionImage")));
            this.generalTabPage.CustomizationFormText = "General";
            this.generalTabPage.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.folderLayoutItem,
            this.contextLayoutItem,
            this.priorityLayoutItem,
            this.statusLayoutItem,
            this.parentLayoutItem,
            this.emptySpaceItem4,
            this.doneLayoutItem,
            this.completionDateLayoutItem,
            this.emptySpaceItem5,
            this.tagLayoutItem});
            this.generalTabPage.Location = new System.Drawing.Point(0, 0);
            this.generalTabPage.Name = "generalTabPage";
            this.generalTabPage.Size = new System.Drawing.Size(346, 261);
            this.generalTabPage.Text = "General";
            // 
            // folderLayoutItem
            // 
            this.folderLayoutItem.Control = this.folderLookUpEdit;
            this.folderLayoutItem.CustomizationFormText = "Folder";
            this.folderLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.folderLayoutItem.Name = "folderLayoutItem";
            this.folderLayoutItem.Size = new System.Drawing.Size(170, 24);
            this.folderLayoutItem.Text = "Folder";
            this.folderLayoutItem.TextSize = new System.Drawing.Size(55, 13);
            // 
            // contextLayoutItem
            // 
            this.contextLayoutItem.Control = this.contextLookUpEdit;
            this.contextLayoutItem.CustomizationFormText = "Context";
            this.contextLayoutItem.Location = new System.Drawing.Point(170, 0);
            this.contextLayoutItem.Name = "contextLayoutItem";
            this.contextLayoutItem.Size = new System.Drawing.Size(176, 24);
            this.contextLayoutItem.Text = "Context";
            this.contextLayoutItem.TextSize = new System.Drawing.Size(55, 13);
            // 
            // priorityLayoutItem
            // 
            this.priorityLayoutItem.Control = this.priorityComboBoxEdit;
            this.priorityLayoutItem.CustomizationFormText = "Priority";
            this.priorityLayoutItem.Location = new System.Drawing.Point(0, 24);
            this.priorityLayoutItem.Name = "priorityLayoutItem";
            this.priorityLayoutItem.Size = new System.Drawing.Size(170, 24);
            this.priorityLayoutItem.Text = "Priority";
            this.priorityLayoutItem.TextSize = new System.Drawing.Size(55, 13);
            // 
            // statusLayoutItem
            // 
            this.statusLayoutItem.Control = this.statusComboBoxEdit;
            this.statusLayoutItem.CustomizationFormText = "Status";
            this.statusLayoutItem.Location = new System.Drawing.Point(170, 24);
            this.statusLayoutItem.Name = "statusLayoutItem";
            this.statusLayoutItem.Size = new System.Drawing.Size(176, 24);
            this.statusLayoutItem.Text = "Status";
            this.statusLayoutItem.TextSize = new System.Drawing.Size(55, 13);
            // 
            // parentLayoutItem
            // 
            this.parentLayoutItem.Control = this.parentLookUpEdit;
            this.parentLayoutItem.CustomizationFormText = "Parent";
            this.parentLayoutItem.Location = new System.Drawing.Point(0, 72);
            this.parentLayoutItem.Name = "parentLayoutItem";
            this.parentLayoutItem.Size = new System.Drawing.Size(346, 24);
            this.parentLayoutItem.Text = "Parent";
            this.parentLayoutItem.TextSize = new System.Drawing.Size(55, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 251);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(346, 10);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // doneLayoutItem
            // 
            this.doneLayoutItem.Control = this.checkDone;
            this.doneLayoutItem.CustomizationFormText = "Done";
            this.doneLayoutItem.Location = new System.Drawing.Point(0, 227);
            this.doneLayoutItem.Name = "doneLayoutItem";
            this.doneLayoutItem.Size = new System.Drawing.Size(86, 24);
            this.doneLayoutItem.Text = "Done";
            this.doneLayoutItem.TextSize = new System.Drawing.Size(55, 13);
            // 
            // completionDateLayoutItem
            // 
            this.completionDateLayoutItem.Control = this.dateEdit1;
            this.completionDateLayoutItem.CustomizationFormText = "Completed";
            this.completionDateLayoutItem.Location = new System.Drawing.Point(86, 227);
            this.completionDateLayoutItem.Name = "completionDateLayoutItem";
            this.completionDateLayoutItem.Size = new System.Drawing.Size(260, 24);
            this.completionDateLayoutItem.Text = "Completed";
            this.completionDateLayoutItem.TextSize = new System.Drawing.Size(55, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(346, 131);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tagLayoutItem
            // 
            this.tagLayoutItem.Control = this.tagEdit1;
            this.tagLayoutItem.CustomizationFormText = "Tags";
            this.tagLayoutItem.Location = new System.Drawing.Point(0, 48);
            this.tagLayoutItem.Name = "tagLayoutItem";
            this.tagLayoutItem.Size = new System.Drawing.Size(346, 24);
            this.tagLayoutItem.Text = "Tags";
            this.tagLayoutItem.TextSize = new System.Drawing.Size(55, 13);
            // 
            // scheduleTabPage
            // 
            this.scheduleTabPage.CaptionImage = ((System.Drawing.Image)(resources.GetObject("scheduleTabPage.CaptionImage")));
            this.scheduleTabPage.CustomizationFormText = "Schedule";
            this.scheduleTabPage.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.startLayoutItem,
            this.dueLayoutItem,
            this.reminderLayoutItem,
            this.emptySpaceItem6,
            this.repeatLayoutItem,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.emptySpaceItem9});
            this.scheduleTabPage.Location = new System.Drawing.Point(0, 0);
            this.scheduleTabPage.Name = "scheduleTabPage";
            this.scheduleTabPage.Size = new System.Drawing.Size(346, 261);
            this.scheduleTabPage.Text = "Schedule";
            // 
            // startLayoutItem
            // 
            this.startLayoutItem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.startLayoutItem.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.startLayoutItem.Control = this.startTimeEdit;
            this.startLayoutItem.CustomizationFormText = "Start";
            this.startLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.startLayoutItem.Name = "startLayoutItem";
            this.startLayoutItem.Size = new System.Drawing.Size(346, 59);
            this.startLayoutItem.Text = "Start";
            this.startLayoutItem.TextSize = new System.Drawing.Size(55, 13);
            // 
            // dueLayoutItem
            // 
            this.dueLayoutItem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.dueLayoutItem.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.dueLayoutItem.Control = this.dueTimeEdit;
            this.dueLayoutItem.CustomizationFormText = "Due";
            this.dueLayoutItem.Location = new System.Drawing.Point(0, 59);
            this.dueLayoutItem.Name = "dueLayoutItem";
            this.dueLayoutItem.Size = new System.Drawing.Size(346, 51);
            this.dueLayoutItem.Text = "Due";
            this.dueLayoutItem.TextSize = new System.Drawing.Size(55, 13);
            // 
            // reminderLayoutItem
            // 
            this.reminderLayoutItem.Control = this.reminderComboBoxEdit;
            this.reminderLayoutItem.CustomizationFormText = "Reminder";
            this.reminderLayoutItem.Location = new System.Drawing.Point(0, 127);
            this.reminderLayoutItem.Name = "reminderLayoutItem";
            this.reminderLayoutItem.Size = new System.Drawing.Size(114, 24);
            this.reminderLayoutItem.Text = "Reminder";
            this.reminderLayoutItem.TextSize = new System.Drawing.Size(55, 13);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(114, 127);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(232, 24);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(55, 0);
            this.emptySpaceItem6.TextVisible = true;
            // 
            // repeatLayoutItem
            // 
            this.repeatLayoutItem.Control = this.repeatComboBoxEdit;
            this.repeatLayoutItem.CustomizationFormText = "Repeat";
            this.repeatLayoutItem.Location = new System.Drawing.Point(0, 151);
            this.repeatLayoutItem.Name = "repeatLayoutItem";
            this.repeatLayoutItem.Size = new System.Drawing.Size(114, 24);
            this.repeatLayoutItem.Text = "Repeat";
            this.repeatLayoutItem.TextSize = new System.Drawing.Size(55, 13);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(114, 151);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(232, 24);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 175);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(346, 86);
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 110);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(346, 17);
            this.emptySpaceItem9.Text = "emptySpaceItem9";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // notesTabPage
            // 
            this.notesTabPage.CaptionImage = ((System.Drawing.Image)(resources.GetObject("notesTabPage.CaptionImage")));
            this.notesTabPage.CustomizationFormText = "Notes";
            this.notesTabPage.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.noteLayoutItem,
            this.markdownLinkLayoutItem,
            this.emptySpaceItem3});
            this.notesTabPage.Location = new System.Drawing.Point(0, 0);
            this.notesTabPage.Name = "notesTabPage";
            this.notesTabPage.Size = new System.Drawing.Size(346, 261);
            this.notesTabPage.Text = "Notes";
            // 
            // noteLayoutItem
            // 
            this.noteLayoutItem.Control = this.noteTextEdit;
            this.noteLayoutItem.CustomizationFormText = "Note";
            this.noteLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.noteLayoutItem.Name = "noteLayoutItem";
            this.noteLayoutItem.Size = new System.Drawing.Size(346, 237);
            this.noteLayoutItem.Text = "Note";
            this.noteLayoutItem.TextLocation = DevExpress.Utils.Locations.Right;
            this.noteLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.noteLayoutItem.TextToControlDistance = 0;
            this.noteLayoutItem.TextVisible = false;
            // 
            // markdownLinkLayoutItem
            // 
            this.markdownLinkLayoutItem.Control = this.markdownReferenceLinkControl1;
            this.markdownLinkLayoutItem.CustomizationFormText = "markdownLinkLayoutItem";
            this.markdownLinkLayoutItem.Location = new System.Drawing.Point(0, 237);
            this.markdownLinkLayoutItem.MaxSize = new System.Drawing.Size(154, 24);
            this.markdownLinkLayoutItem.MinSize = new System.Drawing.Size(154, 24);
            this.markdownLinkLayoutItem.Name = "markdownLinkLayoutItem";
            this.markdownLinkLayoutItem.Size = new System.Drawing.Size(154, 24);
            this.markdownLinkLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.markdownLinkLayoutItem.Text = "markdownLinkLayoutItem";
            this.markdownLinkLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.markdownLinkLayoutItem.TextToControlDistance = 0;
            this.markdownLinkLayoutItem.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(154, 237);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(192, 24);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // titleLayoutItem
            // 
            this.titleLayoutItem.Control = this.titleTextEdit;
            this.titleLayoutItem.CustomizationFormText = "Title";
            this.titleLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.titleLayoutItem.Name = "titleLayoutItem";
            this.titleLayoutItem.Size = new System.Drawing.Size(370, 24);
            this.titleLayoutItem.Text = "Title";
            this.titleLayoutItem.TextSize = new System.Drawing.Size(55, 13);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(370, 10);
            this.emptySpaceItem10.Text = "emptySpaceItem10";
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 273);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(191, 24);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(81, 13);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 273);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(191, 24);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(81, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // TaskDialog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(390, 401);
            this.Controls.Add(this.layoutControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Task";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.parentLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repeatComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reminderComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priorityComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.folderLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelButtonLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okButtonLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalTabPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.folderLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priorityLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parentLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doneLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDateLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleTabPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dueLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reminderLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repeatLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesTabPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markdownLinkLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
