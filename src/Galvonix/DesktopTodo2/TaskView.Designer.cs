namespace Galvonix.DesktopTodo2
{
	partial class TaskView
	{
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.formatConditionTaskCompleted = new DevExpress.XtraGrid.StyleFormatCondition();
            this.formatConditionTaskDone = new DevExpress.XtraGrid.StyleFormatCondition();
            this.formatConditionDueDateLate = new DevExpress.XtraGrid.StyleFormatCondition();
            this.formatConditionFinishDate = new DevExpress.XtraGrid.StyleFormatCondition();
            this.formatConditionLastWeek = new DevExpress.XtraGrid.StyleFormatCondition();
            this.formatConditionNearDueDate = new DevExpress.XtraGrid.StyleFormatCondition();
            this.formatConditionLateDueDate = new DevExpress.XtraGrid.StyleFormatCondition();
            this.formatConditionNextWeek = new DevExpress.XtraGrid.StyleFormatCondition();
            this.formatConditionNextWeek2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.formatConditionHideFinishedTasks = new DevExpress.XtraGrid.StyleFormatCondition();
            this.formatConditionThisWeek = new DevExpress.XtraGrid.StyleFormatCondition();
            this.formatConditionThisWeek2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.formatConditionChildTask = new DevExpress.XtraGrid.StyleFormatCondition();
            this.formatConditionRootTask = new DevExpress.XtraGrid.StyleFormatCondition();
            this.formatConditionFocusedImportant = new DevExpress.XtraGrid.StyleFormatCondition();
            this.gridColumnCompleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditFolder = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnTask = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditContext = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnIsReminderless = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditReminder = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnCalendarDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxCalendarDate = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumnTaskTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxTaskTime = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumnProjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPopupContainerEditDateTime = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.gridColumnDueDateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDueDateWeekName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditDueDateWeekName = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlTask = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnTaskId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFinishDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPopupContainerEditTag = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.gridColumnPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEditPriority = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumnDueDateDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEditDueDateDateTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnReminder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxReminder = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumnTaskParent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTaskTimeTemp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.viewNotes1 = new Galvonix.DesktopTodo2.MarkdownViewControl();
            this.textEditTag = new DevExpress.XtraEditors.TextEdit();
            this.textEditContext = new DevExpress.XtraEditors.TextEdit();
            this.textEditFolder = new DevExpress.XtraEditors.TextEdit();
            this.textEditStart = new DevExpress.XtraEditors.TextEdit();
            this.textEditRepeat = new DevExpress.XtraEditors.TextEdit();
            this.textEditDue = new DevExpress.XtraEditors.TextEdit();
            this.textEditStatus = new DevExpress.XtraEditors.TextEdit();
            this.textEditPriority = new DevExpress.XtraEditors.TextEdit();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlTask = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTaskId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRecurType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSpentMinutes = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemLateDueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSpentMinutesDisplay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRemainingTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTotalTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRepeat = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProgressIndicator = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemListView = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditReminder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxCalendarDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxTaskTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditDueDateWeekName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEditPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditDueDateDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditDueDateDateTime.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxReminder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRepeat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTaskId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecurType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpentMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLateDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpentMinutesDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemainingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTotalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRepeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgressIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListView)).BeginInit();
            this.SuspendLayout();
            // 
            // formatConditionTaskCompleted
            // 
            this.formatConditionTaskCompleted.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.formatConditionTaskCompleted.Appearance.Options.UseForeColor = true;
            this.formatConditionTaskCompleted.Column = this.gridColumnCompleted;
            this.formatConditionTaskCompleted.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            this.formatConditionTaskCompleted.Value1 = "Completed";
            // 
            // formatConditionTaskDone
            // 
            this.formatConditionTaskDone.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.formatConditionTaskDone.Appearance.Options.UseForeColor = true;
            this.formatConditionTaskDone.Column = this.gridColumnTask;
            this.formatConditionTaskDone.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            this.formatConditionTaskDone.Value1 = "Done !";
            // 
            // formatConditionDueDateLate
            // 
            this.formatConditionDueDateLate.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout))));
            this.formatConditionDueDateLate.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.formatConditionDueDateLate.Appearance.Options.HighPriority = true;
            this.formatConditionDueDateLate.Appearance.Options.UseFont = true;
            this.formatConditionDueDateLate.Appearance.Options.UseForeColor = true;
            this.formatConditionDueDateLate.ApplyToRow = true;
            this.formatConditionDueDateLate.Column = this.gridColumnIsReminderless;
            this.formatConditionDueDateLate.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            this.formatConditionDueDateLate.Value1 = true;
            // 
            // formatConditionFinishDate
            // 
            this.formatConditionFinishDate.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.formatConditionFinishDate.Appearance.Options.UseForeColor = true;
            this.formatConditionFinishDate.Column = this.gridColumnCalendarDate;
            this.formatConditionFinishDate.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            this.formatConditionFinishDate.Value1 = "Today";
            // 
            // formatConditionLastWeek
            // 
            this.formatConditionLastWeek.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.formatConditionLastWeek.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.formatConditionLastWeek.Appearance.Options.UseFont = true;
            this.formatConditionLastWeek.Appearance.Options.UseForeColor = true;
            this.formatConditionLastWeek.Column = this.gridColumnCalendarDate;
            this.formatConditionLastWeek.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            this.formatConditionLastWeek.Value1 = "Last Week";
            // 
            // formatConditionNearDueDate
            // 
            this.formatConditionNearDueDate.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.formatConditionNearDueDate.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.formatConditionNearDueDate.Appearance.Options.UseFont = true;
            this.formatConditionNearDueDate.Appearance.Options.UseForeColor = true;
            this.formatConditionNearDueDate.Column = this.gridColumnCalendarDate;
            this.formatConditionNearDueDate.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            this.formatConditionNearDueDate.Value1 = "Yesterday";
            // 
            // formatConditionLateDueDate
            // 
            this.formatConditionLateDueDate.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.formatConditionLateDueDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.formatConditionLateDueDate.Appearance.Options.UseFont = true;
            this.formatConditionLateDueDate.Appearance.Options.UseForeColor = true;
            this.formatConditionLateDueDate.Column = this.gridColumnTaskTime;
            this.formatConditionLateDueDate.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            this.formatConditionLateDueDate.Value1 = "Last Week";
            // 
            // formatConditionNextWeek
            // 
            this.formatConditionNextWeek.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.formatConditionNextWeek.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.formatConditionNextWeek.Appearance.Options.UseFont = true;
            this.formatConditionNextWeek.Appearance.Options.UseForeColor = true;
            this.formatConditionNextWeek.Column = this.gridColumnTaskTime;
            this.formatConditionNextWeek.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            this.formatConditionNextWeek.Value1 = "Yesterday";
            // 
            // formatConditionNextWeek2
            // 
            this.formatConditionNextWeek2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.formatConditionNextWeek2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.formatConditionNextWeek2.Appearance.Options.UseFont = true;
            this.formatConditionNextWeek2.Appearance.Options.UseForeColor = true;
            this.formatConditionNextWeek2.Column = this.gridColumnProjectId;
            this.formatConditionNextWeek2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            this.formatConditionNextWeek2.Expression = "[Reminder] == \"Next Week\"";
            // 
            // formatConditionHideFinishedTasks
            // 
            this.formatConditionHideFinishedTasks.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.formatConditionHideFinishedTasks.Appearance.Options.UseFont = true;
            this.formatConditionHideFinishedTasks.Column = this.gridColumnProjectId;
            this.formatConditionHideFinishedTasks.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            this.formatConditionHideFinishedTasks.Expression = "[Reminder] == \"Today\"";
            // 
            // formatConditionThisWeek
            // 
            this.formatConditionThisWeek.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.formatConditionThisWeek.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.formatConditionThisWeek.Appearance.Options.UseFont = true;
            this.formatConditionThisWeek.Appearance.Options.UseForeColor = true;
            this.formatConditionThisWeek.Column = this.gridColumnProjectId;
            this.formatConditionThisWeek.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            this.formatConditionThisWeek.Expression = "[Reminder] == \"Last Week\"";
            // 
            // formatConditionThisWeek2
            // 
            this.formatConditionThisWeek2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.formatConditionThisWeek2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.formatConditionThisWeek2.Appearance.Options.UseFont = true;
            this.formatConditionThisWeek2.Appearance.Options.UseForeColor = true;
            this.formatConditionThisWeek2.Column = this.gridColumnDueDateDate;
            this.formatConditionThisWeek2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            this.formatConditionThisWeek2.Expression = "[Reminder] == \"Yesterday\"";
            // 
            // formatConditionRootTask
            // 
            this.formatConditionRootTask.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.formatConditionRootTask.Appearance.Options.UseFont = true;
            this.formatConditionRootTask.Column = this.gridColumnDueDateDate;
            this.formatConditionRootTask.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            this.formatConditionRootTask.Expression = "[Reminder] == \"Today\"";
            // 
            // formatConditionFocusedImportant
            // 
            this.formatConditionFocusedImportant.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.formatConditionFocusedImportant.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.formatConditionFocusedImportant.Appearance.Options.UseFont = true;
            this.formatConditionFocusedImportant.Appearance.Options.UseForeColor = true;
            this.formatConditionFocusedImportant.Column = this.gridColumnDueDateDate;
            this.formatConditionFocusedImportant.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            this.formatConditionFocusedImportant.Expression = "[Reminder] == \"Tomorrow\"";
            // 
            // formatConditionChildTask
            // 
            this.formatConditionChildTask.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.formatConditionChildTask.Appearance.Options.UseForeColor = true;
            this.formatConditionChildTask.Column = this.gridColumnDueDateWeekName;
            this.formatConditionChildTask.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            this.formatConditionChildTask.Value1 = 0;
            // 
            // gridColumnCompleted
            // 
            this.gridColumnCompleted.Caption = "Folder";
            this.gridColumnCompleted.ColumnEdit = this.repositoryItemLookUpEditFolder;
            this.gridColumnCompleted.FieldName = "Folder";
            this.gridColumnCompleted.Name = "gridColumnCompleted";
            this.gridColumnCompleted.OptionsFilter.AllowFilter = false;
            this.gridColumnCompleted.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnCompleted.Visible = true;
            this.gridColumnCompleted.VisibleIndex = 2;
            this.gridColumnCompleted.Width = 59;
            // 
            // repositoryItemLookUpEditFolder
            // 
            this.repositoryItemLookUpEditFolder.AutoHeight = false;
            this.repositoryItemLookUpEditFolder.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditFolder.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TaskDone", "Task Done")});
            this.repositoryItemLookUpEditFolder.DisplayMember = "Name";
            this.repositoryItemLookUpEditFolder.Name = "repositoryItemLookUpEditTaskDone";
            this.repositoryItemLookUpEditFolder.ShowHeader = false;
            this.repositoryItemLookUpEditFolder.ValueMember = "";
            // 
            // gridColumnTask
            // 
            this.gridColumnTask.Caption = "Context";
            this.gridColumnTask.ColumnEdit = this.repositoryItemLookUpEditContext;
            this.gridColumnTask.FieldName = "Context";
            this.gridColumnTask.Name = "gridColumnTask";
            this.gridColumnTask.OptionsFilter.AllowFilter = false;
            this.gridColumnTask.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnTask.Visible = true;
            this.gridColumnTask.VisibleIndex = 3;
            this.gridColumnTask.Width = 48;
            // 
            // repositoryItemLookUpEditContext
            // 
            this.repositoryItemLookUpEditContext.AutoHeight = false;
            this.repositoryItemLookUpEditContext.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditContext.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Task", "Task")});
            this.repositoryItemLookUpEditContext.DisplayMember = "Name";
            this.repositoryItemLookUpEditContext.Name = "repositoryItemLookUpEditTask";
            this.repositoryItemLookUpEditContext.ShowHeader = false;
            this.repositoryItemLookUpEditContext.ValueMember = "";
            // 
            // gridColumnIsReminderless
            // 
            this.gridColumnIsReminderless.Caption = "Done";
            this.gridColumnIsReminderless.ColumnEdit = this.repositoryItemCheckEditReminder;
            this.gridColumnIsReminderless.FieldName = "Completed";
            this.gridColumnIsReminderless.Name = "gridColumnIsReminderless";
            this.gridColumnIsReminderless.OptionsColumn.AllowSize = false;
            this.gridColumnIsReminderless.OptionsColumn.FixedWidth = true;
            this.gridColumnIsReminderless.OptionsFilter.AllowFilter = false;
            this.gridColumnIsReminderless.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnIsReminderless.Visible = true;
            this.gridColumnIsReminderless.VisibleIndex = 0;
            this.gridColumnIsReminderless.Width = 20;
            // 
            // repositoryItemCheckEditReminder
            // 
            this.repositoryItemCheckEditReminder.AutoHeight = false;
            this.repositoryItemCheckEditReminder.Caption = "no remind";
            this.repositoryItemCheckEditReminder.Name = "repositoryItemCheckEditReminder";
            // 
            // gridColumnCalendarDate
            // 
            this.gridColumnCalendarDate.Caption = "Status";
            this.gridColumnCalendarDate.ColumnEdit = this.repositoryItemComboBoxCalendarDate;
            this.gridColumnCalendarDate.FieldName = "StatusString";
            this.gridColumnCalendarDate.Name = "gridColumnCalendarDate";
            this.gridColumnCalendarDate.OptionsFilter.AllowFilter = false;
            this.gridColumnCalendarDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnCalendarDate.Visible = true;
            this.gridColumnCalendarDate.VisibleIndex = 9;
            this.gridColumnCalendarDate.Width = 66;
            // 
            // repositoryItemComboBoxCalendarDate
            // 
            this.repositoryItemComboBoxCalendarDate.AutoHeight = false;
            this.repositoryItemComboBoxCalendarDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxCalendarDate.Items.AddRange(new object[] {
            "(Recurring)",
            "Yesterday",
            "Today",
            "Tomorrow",
            "Last 2 days",
            "Next 2 days",
            "Last Week",
            "Next Week",
            "This Month",
            "Span Days",
            "All"});
            this.repositoryItemComboBoxCalendarDate.Name = "repositoryItemComboBoxCalendarDate";
            // 
            // gridColumnTaskTime
            // 
            this.gridColumnTaskTime.Caption = "Priority";
            this.gridColumnTaskTime.ColumnEdit = this.repositoryItemComboBoxTaskTime;
            this.gridColumnTaskTime.FieldName = "PriorityString";
            this.gridColumnTaskTime.Name = "gridColumnTaskTime";
            this.gridColumnTaskTime.OptionsFilter.AllowFilter = false;
            this.gridColumnTaskTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnTaskTime.Visible = true;
            this.gridColumnTaskTime.VisibleIndex = 8;
            this.gridColumnTaskTime.Width = 54;
            // 
            // repositoryItemComboBoxTaskTime
            // 
            this.repositoryItemComboBoxTaskTime.AutoHeight = false;
            this.repositoryItemComboBoxTaskTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxTaskTime.Items.AddRange(new object[] {
            "(Recurring)",
            "SunSet",
            "SunRise",
            "Morning",
            "Midnight"});
            this.repositoryItemComboBoxTaskTime.Name = "repositoryItemComboBoxTaskTime";
            // 
            // gridColumnProjectId
            // 
            this.gridColumnProjectId.Caption = "Start";
            this.gridColumnProjectId.ColumnEdit = this.repositoryItemPopupContainerEditDateTime;
            this.gridColumnProjectId.FieldName = "StartDateTimeString";
            this.gridColumnProjectId.Name = "gridColumnProjectId";
            this.gridColumnProjectId.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnProjectId.OptionsFilter.AllowFilter = false;
            this.gridColumnProjectId.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnProjectId.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnProjectId.Visible = true;
            this.gridColumnProjectId.VisibleIndex = 5;
            this.gridColumnProjectId.Width = 58;
            // 
            // repositoryItemPopupContainerEditDateTime
            // 
            this.repositoryItemPopupContainerEditDateTime.AutoHeight = false;
            this.repositoryItemPopupContainerEditDateTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEditDateTime.Name = "repositoryItemPopupContainerEditProject";
            this.repositoryItemPopupContainerEditDateTime.PopupFormSize = new System.Drawing.Size(300, 100);
            this.repositoryItemPopupContainerEditDateTime.PopupSizeable = false;
            this.repositoryItemPopupContainerEditDateTime.ShowPopupCloseButton = false;
            this.repositoryItemPopupContainerEditDateTime.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.RepositoryItemPopupContainerEditDateTimeQueryResultValue);
            this.repositoryItemPopupContainerEditDateTime.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.RepositoryItemPopupContainerEditQueryCloseUp);
            this.repositoryItemPopupContainerEditDateTime.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.RepositoryItemPopupContainerEditClosed);
            this.repositoryItemPopupContainerEditDateTime.Popup += new System.EventHandler(this.RepositoryItemPopupContainerEditDateTimePopup);
            // 
            // gridColumnDueDateDate
            // 
            this.gridColumnDueDateDate.Caption = "Due";
            this.gridColumnDueDateDate.ColumnEdit = this.repositoryItemPopupContainerEditDateTime;
            this.gridColumnDueDateDate.FieldName = "DueDateTimeString";
            this.gridColumnDueDateDate.Name = "gridColumnDueDateDate";
            this.gridColumnDueDateDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnDueDateDate.OptionsFilter.AllowFilter = false;
            this.gridColumnDueDateDate.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnDueDateDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnDueDateDate.Width = 44;
            // 
            // gridColumnDueDateWeekName
            // 
            this.gridColumnDueDateWeekName.Caption = "Week";
            this.gridColumnDueDateWeekName.ColumnEdit = this.repositoryItemLookUpEditDueDateWeekName;
            this.gridColumnDueDateWeekName.FieldName = "DueDateWeekName";
            this.gridColumnDueDateWeekName.Name = "gridColumnDueDateWeekName";
            this.gridColumnDueDateWeekName.OptionsFilter.AllowFilter = false;
            this.gridColumnDueDateWeekName.Width = 45;
            // 
            // repositoryItemLookUpEditDueDateWeekName
            // 
            this.repositoryItemLookUpEditDueDateWeekName.AutoHeight = false;
            this.repositoryItemLookUpEditDueDateWeekName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditDueDateWeekName.Items.AddRange(new object[] {
            "(No Specified Date)",
            "Last Week",
            "Next Week",
            "Yesterday",
            "Tomorrow",
            "Last Month",
            "Last Year",
            "This Month"});
            this.repositoryItemLookUpEditDueDateWeekName.Name = "repositoryItemLookUpEditDueDateWeekName";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.gridControlTask);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.layoutControl1);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(542, 379);
            this.splitContainerControl2.SplitterPosition = 253;
            this.splitContainerControl2.TabIndex = 4;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // gridControlTask
            // 
            this.gridControlTask.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLevelNode1.RelationName = "TaskTreeDataTable";
            this.gridControlTask.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            this.gridLevelNode1});
            this.gridControlTask.Location = new System.Drawing.Point(0, 0);
            this.gridControlTask.MainView = this.gridView1;
            this.gridControlTask.Name = "gridControlTask";
            this.gridControlTask.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditReminder,
            this.repositoryItemLookUpEditFolder,
            this.repositoryItemLookUpEditContext,
            this.repositoryItemMemoExEditPriority,
            this.repositoryItemDateEditDueDateDateTime,
            this.repositoryItemComboBoxReminder,
            this.repositoryItemPopupContainerEditDateTime,
            this.repositoryItemComboBoxCalendarDate,
            this.repositoryItemComboBoxTaskTime,
            this.repositoryItemLookUpEditDueDateWeekName,
            this.repositoryItemPopupContainerEditTag});
            this.gridControlTask.Size = new System.Drawing.Size(542, 253);
            this.gridControlTask.TabIndex = 2;
            this.gridControlTask.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControlTask.ViewRegistered += new DevExpress.XtraGrid.ViewOperationEventHandler(this.GridControlTaskViewRegistered);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIsReminderless,
            this.gridColumnTaskId,
            this.gridColumnCompleted,
            this.gridColumnTask,
            this.gridColumnTaskTime,
            this.gridColumnCalendarDate,
            this.gridColumnFinishDate,
            this.gridColumnPriority,
            this.gridColumnDueDateDate,
            this.gridColumnProjectId,
            this.gridColumnDueDateDateTime,
            this.gridColumnReminder,
            this.gridColumnDueDateWeekName,
            this.gridColumnTaskParent,
            this.gridColumnTaskTimeTemp});
            this.gridView1.DetailVerticalIndent = 7;
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            this.formatConditionTaskCompleted,
            this.formatConditionTaskDone,
            this.formatConditionDueDateLate,
            this.formatConditionFinishDate,
            this.formatConditionLastWeek,
            this.formatConditionNearDueDate,
            this.formatConditionLateDueDate,
            this.formatConditionNextWeek,
            this.formatConditionNextWeek2,
            this.formatConditionHideFinishedTasks,
            this.formatConditionThisWeek,
            this.formatConditionThisWeek2,
            this.formatConditionRootTask,
            this.formatConditionFocusedImportant,
            this.formatConditionChildTask});
            this.gridView1.GridControl = this.gridControlTask;
            this.gridView1.GroupFormat = "{1} {2}";
            this.gridView1.LevelIndent = 30;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsFilter.AllowFilterEditor = false;
            this.gridView1.OptionsFilter.AllowMRUFilterList = false;
            this.gridView1.OptionsLayout.LayoutVersion = "140";
            this.gridView1.OptionsPrint.ExpandAllDetails = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GridView1RowCellClick);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridView1CustomDrawCell);
            this.gridView1.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.GridView1MasterRowExpanded);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GridView1PopupMenuShowing);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewFocusedRowChanged);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridView1CellValueChanged);
            this.gridView1.ColumnFilterChanged += new System.EventHandler(this.GridView1ColumnFilterChanged);
            this.gridView1.CustomFilterDisplayText += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.GridViewCustomFilterDisplayText);
            this.gridView1.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.GridView1CustomColumnSort);
            // 
            // gridColumnTaskId
            // 
            this.gridColumnTaskId.Caption = "Title";
            this.gridColumnTaskId.FieldName = "Title";
            this.gridColumnTaskId.Name = "gridColumnTaskId";
            this.gridColumnTaskId.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnTaskId.OptionsFilter.AllowFilter = false;
            this.gridColumnTaskId.Visible = true;
            this.gridColumnTaskId.VisibleIndex = 1;
            this.gridColumnTaskId.Width = 198;
            // 
            // gridColumnFinishDate
            // 
            this.gridColumnFinishDate.Caption = "Tag";
            this.gridColumnFinishDate.ColumnEdit = this.repositoryItemPopupContainerEditTag;
            this.gridColumnFinishDate.FieldName = "Tag";
            this.gridColumnFinishDate.Name = "gridColumnFinishDate";
            this.gridColumnFinishDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnFinishDate.Visible = true;
            this.gridColumnFinishDate.VisibleIndex = 4;
            this.gridColumnFinishDate.Width = 38;
            // 
            // repositoryItemPopupContainerEditTag
            // 
            this.repositoryItemPopupContainerEditTag.AutoHeight = false;
            this.repositoryItemPopupContainerEditTag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEditTag.Name = "repositoryItemPopupContainerEditFinishDate";
            this.repositoryItemPopupContainerEditTag.PopupFormSize = new System.Drawing.Size(0, 80);
            this.repositoryItemPopupContainerEditTag.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.RepositoryItemPopupContainerEditTagQueryResultValue);
            this.repositoryItemPopupContainerEditTag.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.RepositoryItemPopupContainerEditQueryCloseUp);
            this.repositoryItemPopupContainerEditTag.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.RepositoryItemPopupContainerEditClosed);
            this.repositoryItemPopupContainerEditTag.Popup += new System.EventHandler(this.RepositoryItemPopupContainerEditTagPopup);
            // 
            // gridColumnPriority
            // 
            this.gridColumnPriority.Caption = "Note";
            this.gridColumnPriority.ColumnEdit = this.repositoryItemMemoExEditPriority;
            this.gridColumnPriority.FieldName = "Note";
            this.gridColumnPriority.Name = "gridColumnPriority";
            this.gridColumnPriority.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPriority.OptionsFilter.AllowFilter = false;
            this.gridColumnPriority.Visible = true;
            this.gridColumnPriority.VisibleIndex = 6;
            this.gridColumnPriority.Width = 41;
            // 
            // repositoryItemMemoExEditPriority
            // 
            this.repositoryItemMemoExEditPriority.AutoHeight = false;
            this.repositoryItemMemoExEditPriority.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEditPriority.Name = "repositoryItemMemoExEditPriority";
            // 
            // gridColumnDueDateDateTime
            // 
            this.gridColumnDueDateDateTime.Caption = "Due";
            this.gridColumnDueDateDateTime.ColumnEdit = this.repositoryItemDateEditDueDateDateTime;
            this.gridColumnDueDateDateTime.FieldName = "DueDate";
            this.gridColumnDueDateDateTime.Name = "gridColumnDueDateDateTime";
            this.gridColumnDueDateDateTime.OptionsFilter.AllowFilter = false;
            this.gridColumnDueDateDateTime.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnDueDateDateTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnDueDateDateTime.Width = 53;
            // 
            // repositoryItemDateEditDueDateDateTime
            // 
            this.repositoryItemDateEditDueDateDateTime.AutoHeight = false;
            this.repositoryItemDateEditDueDateDateTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditDueDateDateTime.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEditDueDateDateTime.MinValue = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.repositoryItemDateEditDueDateDateTime.Name = "repositoryItemDateEditDueDateDateTime";
            this.repositoryItemDateEditDueDateDateTime.NullDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.repositoryItemDateEditDueDateDateTime.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.RepositoryItemDateEditDueDateDateTimeCustomDisplayText);
            // 
            // gridColumnReminder
            // 
            this.gridColumnReminder.Caption = "Reminder";
            this.gridColumnReminder.ColumnEdit = this.repositoryItemComboBoxReminder;
            this.gridColumnReminder.FieldName = "Reminder";
            this.gridColumnReminder.Name = "gridColumnReminder";
            this.gridColumnReminder.OptionsFilter.AllowFilter = false;
            this.gridColumnReminder.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnReminder.Visible = true;
            this.gridColumnReminder.VisibleIndex = 7;
            this.gridColumnReminder.Width = 48;
            // 
            // repositoryItemComboBoxReminder
            // 
            this.repositoryItemComboBoxReminder.AutoHeight = false;
            this.repositoryItemComboBoxReminder.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxReminder.Items.AddRange(new object[] {
            "",
            "On a specific time",
            "Today",
            "7 Days Before",
            "3 Days Before",
            "1 Days Before",
            "On a specific date"});
            this.repositoryItemComboBoxReminder.Name = "repositoryItemComboBoxReminder";
            // 
            // gridColumnTaskParent
            // 
            this.gridColumnTaskParent.Caption = "Parent";
            this.gridColumnTaskParent.FieldName = "TaskParent";
            this.gridColumnTaskParent.Name = "gridColumnTaskParent";
            this.gridColumnTaskParent.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnTaskParent.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnTaskTimeTemp
            // 
            this.gridColumnTaskTimeTemp.Caption = "Calendar Date Temp";
            this.gridColumnTaskTimeTemp.FieldName = "CalendarDate";
            this.gridColumnTaskTimeTemp.Name = "gridColumnTaskTimeTemp";
            this.gridColumnTaskTimeTemp.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnTaskTimeTemp.OptionsFilter.AllowFilter = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.viewNotes1);
            this.layoutControl1.Controls.Add(this.textEditTag);
            this.layoutControl1.Controls.Add(this.textEditContext);
            this.layoutControl1.Controls.Add(this.textEditFolder);
            this.layoutControl1.Controls.Add(this.textEditStart);
            this.layoutControl1.Controls.Add(this.textEditRepeat);
            this.layoutControl1.Controls.Add(this.textEditDue);
            this.layoutControl1.Controls.Add(this.textEditStatus);
            this.layoutControl1.Controls.Add(this.textEditPriority);
            this.layoutControl1.Controls.Add(this.labelControlTitle);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(569, 256, 250, 350);
            this.layoutControl1.Root = this.layoutControlTask;
            this.layoutControl1.Size = new System.Drawing.Size(542, 114);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // viewNotes1
            // 
            this.viewNotes1.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.viewNotes1.EnableToolTips = true;
            this.viewNotes1.Location = new System.Drawing.Point(311, 36);
            this.viewNotes1.Name = "viewNotes1";
            this.viewNotes1.Options.CopyPaste.MaintainDocumentSectionSettings = false;
            this.viewNotes1.Options.Fields.UseCurrentCultureDateTimeFormat = false;
            this.viewNotes1.Options.MailMerge.KeepLastParagraph = false;
            this.viewNotes1.ReadOnly = true;
            this.viewNotes1.Size = new System.Drawing.Size(202, 68);
            this.viewNotes1.TabIndex = 16;
            // 
            // textEditTag
            // 
            this.textEditTag.Location = new System.Drawing.Point(185, 84);
            this.textEditTag.Name = "textEditTag";
            this.textEditTag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditTag.Properties.ReadOnly = true;
            this.textEditTag.Size = new System.Drawing.Size(75, 20);
            this.textEditTag.StyleController = this.layoutControl1;
            this.textEditTag.TabIndex = 14;
            // 
            // textEditContext
            // 
            this.textEditContext.Location = new System.Drawing.Point(185, 60);
            this.textEditContext.Name = "textEditContext";
            this.textEditContext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditContext.Properties.ReadOnly = true;
            this.textEditContext.Size = new System.Drawing.Size(75, 20);
            this.textEditContext.StyleController = this.layoutControl1;
            this.textEditContext.TabIndex = 13;
            // 
            // textEditFolder
            // 
            this.textEditFolder.Location = new System.Drawing.Point(59, 60);
            this.textEditFolder.Name = "textEditFolder";
            this.textEditFolder.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditFolder.Properties.ReadOnly = true;
            this.textEditFolder.Size = new System.Drawing.Size(75, 20);
            this.textEditFolder.StyleController = this.layoutControl1;
            this.textEditFolder.TabIndex = 12;
            // 
            // textEditStart
            // 
            this.textEditStart.EditValue = "2";
            this.textEditStart.Location = new System.Drawing.Point(437, 12);
            this.textEditStart.Name = "textEditStart";
            this.textEditStart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditStart.Properties.ReadOnly = true;
            this.textEditStart.Size = new System.Drawing.Size(76, 20);
            this.textEditStart.StyleController = this.layoutControl1;
            this.textEditStart.TabIndex = 11;
            // 
            // textEditRepeat
            // 
            this.textEditRepeat.EditValue = "id";
            this.textEditRepeat.Location = new System.Drawing.Point(311, 12);
            this.textEditRepeat.Name = "textEditRepeat";
            this.textEditRepeat.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditRepeat.Properties.ReadOnly = true;
            this.textEditRepeat.Size = new System.Drawing.Size(75, 20);
            this.textEditRepeat.StyleController = this.layoutControl1;
            this.textEditRepeat.TabIndex = 9;
            // 
            // textEditDue
            // 
            this.textEditDue.Location = new System.Drawing.Point(59, 84);
            this.textEditDue.Name = "textEditDue";
            this.textEditDue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditDue.Properties.ReadOnly = true;
            this.textEditDue.Size = new System.Drawing.Size(75, 20);
            this.textEditDue.StyleController = this.layoutControl1;
            this.textEditDue.TabIndex = 3;
            // 
            // textEditStatus
            // 
            this.textEditStatus.Location = new System.Drawing.Point(185, 36);
            this.textEditStatus.Name = "textEditStatus";
            this.textEditStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditStatus.Properties.ReadOnly = true;
            this.textEditStatus.Size = new System.Drawing.Size(75, 20);
            this.textEditStatus.StyleController = this.layoutControl1;
            this.textEditStatus.TabIndex = 2;
            // 
            // textEditPriority
            // 
            this.textEditPriority.Location = new System.Drawing.Point(59, 36);
            this.textEditPriority.Name = "textEditPriority";
            this.textEditPriority.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditPriority.Properties.ReadOnly = true;
            this.textEditPriority.Size = new System.Drawing.Size(75, 20);
            this.textEditPriority.StyleController = this.layoutControl1;
            this.textEditPriority.TabIndex = 0;
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlTitle.Location = new System.Drawing.Point(12, 12);
            this.labelControlTitle.Name = "labelControlTitle";
            this.labelControlTitle.Size = new System.Drawing.Size(28, 13);
            this.labelControlTitle.StyleController = this.layoutControl1;
            this.labelControlTitle.TabIndex = 4;
            this.labelControlTitle.Text = "(...)";
            // 
            // layoutControlTask
            // 
            this.layoutControlTask.CustomizationFormText = "layoutReminderGroup";
            this.layoutControlTask.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlTask.GroupBordersVisible = false;
            this.layoutControlTask.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTaskId,
            this.layoutControlItemRecurType,
            this.layoutControlItemSpentMinutes,
            this.emptySpaceItem1,
            this.layoutControlItemLateDueDate,
            this.layoutControlItemSpentMinutesDisplay,
            this.layoutControlItemRemainingTime,
            this.layoutControlItemTotalTime,
            this.layoutControlItem15,
            this.layoutControlItemRepeat,
            this.layoutControlItemNotes});
            this.layoutControlTask.Location = new System.Drawing.Point(0, 0);
            this.layoutControlTask.Name = "Root";
            this.layoutControlTask.Size = new System.Drawing.Size(525, 116);
            this.layoutControlTask.Text = "Root";
            this.layoutControlTask.TextVisible = false;
            // 
            // layoutControlItemTaskId
            // 
            this.layoutControlItemTaskId.Control = this.labelControlTitle;
            this.layoutControlItemTaskId.CustomizationFormText = "checkEdit4";
            this.layoutControlItemTaskId.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTaskId.Name = "layoutControlItemTaskId";
            this.layoutControlItemTaskId.Size = new System.Drawing.Size(32, 24);
            this.layoutControlItemTaskId.Text = "layoutControlItemTaskId";
            this.layoutControlItemTaskId.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTaskId.TextToControlDistance = 0;
            this.layoutControlItemTaskId.TextVisible = false;
            // 
            // layoutControlItemRecurType
            // 
            this.layoutControlItemRecurType.Control = this.textEditPriority;
            this.layoutControlItemRecurType.CustomizationFormText = "layoutControlItemRecurType";
            this.layoutControlItemRecurType.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemRecurType.Name = "layoutControlItemRecurType";
            this.layoutControlItemRecurType.Size = new System.Drawing.Size(126, 24);
            this.layoutControlItemRecurType.Text = "Priority";
            this.layoutControlItemRecurType.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItemSpentMinutes
            // 
            this.layoutControlItemSpentMinutes.Control = this.textEditRepeat;
            this.layoutControlItemSpentMinutes.CustomizationFormText = "layoutControlItemRepeat";
            this.layoutControlItemSpentMinutes.Location = new System.Drawing.Point(252, 0);
            this.layoutControlItemSpentMinutes.Name = "layoutControlItemSpentMinutes";
            this.layoutControlItemSpentMinutes.Size = new System.Drawing.Size(126, 24);
            this.layoutControlItemSpentMinutes.Text = "Repeat";
            this.layoutControlItemSpentMinutes.TextSize = new System.Drawing.Size(44, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(32, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(220, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemLateDueDate
            // 
            this.layoutControlItemLateDueDate.Control = this.textEditStart;
            this.layoutControlItemLateDueDate.CustomizationFormText = "layoutControlItemLateDueDate";
            this.layoutControlItemLateDueDate.Location = new System.Drawing.Point(378, 0);
            this.layoutControlItemLateDueDate.Name = "layoutControlItemLateDueDate";
            this.layoutControlItemLateDueDate.Size = new System.Drawing.Size(127, 24);
            this.layoutControlItemLateDueDate.Text = "Start";
            this.layoutControlItemLateDueDate.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItemSpentMinutesDisplay
            // 
            this.layoutControlItemSpentMinutesDisplay.Control = this.textEditStatus;
            this.layoutControlItemSpentMinutesDisplay.CustomizationFormText = "layoutControlItemLateDueDate";
            this.layoutControlItemSpentMinutesDisplay.Location = new System.Drawing.Point(126, 24);
            this.layoutControlItemSpentMinutesDisplay.Name = "layoutControlItemSpentMinutesDisplay";
            this.layoutControlItemSpentMinutesDisplay.Size = new System.Drawing.Size(126, 24);
            this.layoutControlItemSpentMinutesDisplay.Text = "Status";
            this.layoutControlItemSpentMinutesDisplay.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItemRemainingTime
            // 
            this.layoutControlItemRemainingTime.Control = this.textEditDue;
            this.layoutControlItemRemainingTime.CustomizationFormText = "layoutControlItemRemainingTime";
            this.layoutControlItemRemainingTime.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemRemainingTime.Name = "layoutControlItemRemainingTime";
            this.layoutControlItemRemainingTime.Size = new System.Drawing.Size(126, 24);
            this.layoutControlItemRemainingTime.Text = "Due";
            this.layoutControlItemRemainingTime.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItemTotalTime
            // 
            this.layoutControlItemTotalTime.Control = this.textEditTag;
            this.layoutControlItemTotalTime.CustomizationFormText = "layoutControlItemTotalTime";
            this.layoutControlItemTotalTime.Location = new System.Drawing.Point(126, 72);
            this.layoutControlItemTotalTime.Name = "layoutControlItemTotalTime";
            this.layoutControlItemTotalTime.Size = new System.Drawing.Size(126, 24);
            this.layoutControlItemTotalTime.Text = "Tag";
            this.layoutControlItemTotalTime.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.textEditFolder;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItemRepeat";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(126, 24);
            this.layoutControlItem15.Text = "Folder";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItemRepeat
            // 
            this.layoutControlItemRepeat.Control = this.textEditContext;
            this.layoutControlItemRepeat.CustomizationFormText = "layoutControlItemProgressIndicator";
            this.layoutControlItemRepeat.Location = new System.Drawing.Point(126, 48);
            this.layoutControlItemRepeat.Name = "layoutControlItemRepeat";
            this.layoutControlItemRepeat.Size = new System.Drawing.Size(126, 24);
            this.layoutControlItemRepeat.Text = "Context";
            this.layoutControlItemRepeat.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItemNotes
            // 
            this.layoutControlItemNotes.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemNotes.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItemNotes.Control = this.viewNotes1;
            this.layoutControlItemNotes.CustomizationFormText = "layoutControlItemNotes";
            this.layoutControlItemNotes.Location = new System.Drawing.Point(252, 24);
            this.layoutControlItemNotes.Name = "layoutControlItemNotes";
            this.layoutControlItemNotes.Size = new System.Drawing.Size(253, 72);
            this.layoutControlItemNotes.Text = "Notes";
            this.layoutControlItemNotes.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItemProgressIndicator
            // 
            this.layoutControlItemProgressIndicator.CustomizationFormText = "layoutControlItemProgressIndicator";
            this.layoutControlItemProgressIndicator.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItemProgressIndicator.MaxSize = new System.Drawing.Size(153, 24);
            this.layoutControlItemProgressIndicator.MinSize = new System.Drawing.Size(153, 24);
            this.layoutControlItemProgressIndicator.Name = "layoutControlItemProgressIndicator";
            this.layoutControlItemProgressIndicator.Size = new System.Drawing.Size(153, 24);
            this.layoutControlItemProgressIndicator.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemProgressIndicator.Text = "Progress";
            this.layoutControlItemProgressIndicator.TextSize = new System.Drawing.Size(43, 13);
            this.layoutControlItemProgressIndicator.TextToControlDistance = 5;
            // 
            // layoutControlItemListView
            // 
            this.layoutControlItemListView.CustomizationFormText = "layoutControlItemListView";
            this.layoutControlItemListView.Location = new System.Drawing.Point(153, 58);
            this.layoutControlItemListView.MaxSize = new System.Drawing.Size(161, 24);
            this.layoutControlItemListView.MinSize = new System.Drawing.Size(161, 24);
            this.layoutControlItemListView.Name = "layoutControlItemListView";
            this.layoutControlItemListView.Size = new System.Drawing.Size(161, 24);
            this.layoutControlItemListView.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemListView.Text = "List";
            this.layoutControlItemListView.TextSize = new System.Drawing.Size(43, 13);
            this.layoutControlItemListView.TextToControlDistance = 5;
            // 
            // TaskView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl2);
            this.Name = "TaskView";
            this.Size = new System.Drawing.Size(542, 379);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditReminder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxCalendarDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxTaskTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditDueDateWeekName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEditPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditDueDateDateTime.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditDueDateDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxReminder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRepeat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTaskId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecurType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpentMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLateDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpentMinutesDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemainingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTotalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRepeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgressIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListView)).EndInit();
            this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraGrid.GridLevelNode gridLevelNode1;

        private DevExpress.XtraGrid.StyleFormatCondition formatConditionTaskCompleted;
        private DevExpress.XtraGrid.StyleFormatCondition formatConditionTaskDone;
        private DevExpress.XtraGrid.StyleFormatCondition formatConditionDueDateLate;
        private DevExpress.XtraGrid.StyleFormatCondition formatConditionFinishDate;
        private DevExpress.XtraGrid.StyleFormatCondition formatConditionLastWeek;
        private DevExpress.XtraGrid.StyleFormatCondition formatConditionNearDueDate;
        private DevExpress.XtraGrid.StyleFormatCondition formatConditionLateDueDate;
        private DevExpress.XtraGrid.StyleFormatCondition formatConditionNextWeek;
        private DevExpress.XtraGrid.StyleFormatCondition formatConditionNextWeek2;
        private DevExpress.XtraGrid.StyleFormatCondition formatConditionHideFinishedTasks;
        private DevExpress.XtraGrid.StyleFormatCondition formatConditionThisWeek;
        private DevExpress.XtraGrid.StyleFormatCondition formatConditionThisWeek2;
        private DevExpress.XtraGrid.StyleFormatCondition formatConditionChildTask;
        private DevExpress.XtraGrid.StyleFormatCondition formatConditionRootTask;
        private DevExpress.XtraGrid.StyleFormatCondition formatConditionFocusedImportant;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTask;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditContext;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsReminderless;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditReminder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCalendarDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxCalendarDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTaskTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxTaskTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProjectId;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEditDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDueDateDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDueDateWeekName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemLookUpEditDueDateWeekName;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gridControlTask;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTaskId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFinishDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEditTag;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPriority;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEditPriority;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDueDateDateTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditDueDateDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnReminder;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxReminder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTaskParent;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTaskTimeTemp;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCompleted;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditFolder;
        private DevExpress.XtraEditors.TextEdit textEditPriority;
        private DevExpress.XtraEditors.TextEdit textEditDue;
        private DevExpress.XtraEditors.TextEdit textEditStatus;
        private DevExpress.XtraEditors.TextEdit textEditRepeat;
        private DevExpress.XtraEditors.TextEdit textEditStart;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlTask;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTaskId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRecurType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpentMinutes;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLateDueDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpentMinutesDisplay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRemainingTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTotalTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRepeat;
        private DevExpress.XtraEditors.TextEdit textEditFolder;
        private DevExpress.XtraEditors.TextEdit textEditContext;
        private DevExpress.XtraEditors.TextEdit textEditTag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNotes;
        private MarkdownViewControl viewNotes1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProgressIndicator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemListView;
	}
}
