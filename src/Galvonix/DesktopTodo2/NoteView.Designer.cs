using System.ComponentModel;

namespace Galvonix.DesktopTodo2
{
    partial class NoteView : global::DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            global::DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new global::DevExpress.XtraGrid.StyleFormatCondition();
            this.g_clm_Folder = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit = new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mainSplitContainer = new global::DevExpress.XtraEditors.SplitContainerControl();
            this.mainGrid = new global::DevExpress.XtraGrid.GridControl();
            this.mainGridView = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.g_clm_Title = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl = new global::DevExpress.XtraLayout.LayoutControl();
            this.markdownViewControl = new Galvonix.DesktopTodo2.MarkdownViewControl();
            this.l_tit_Title = new global::DevExpress.XtraEditors.LabelControl();
            this.txtFolder = new global::DevExpress.XtraEditors.TextEdit();
            this.Root = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.lcTitle = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.lcFolder = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextView = new global::DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).BeginInit();
            this.mainSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextView)).BeginInit();
            this.SuspendLayout();
            // 
            // g_clm_Folder
            // 
            this.g_clm_Folder.Caption = "Folder";
            this.g_clm_Folder.ColumnEdit = this.repositoryItemLookUpEdit;
            this.g_clm_Folder.FieldName = "Folder";
            this.g_clm_Folder.Name = "g_clm_Folder";
            this.g_clm_Folder.OptionsColumn.AllowShowHide = false;
            this.g_clm_Folder.OptionsFilter.FilterPopupMode = global::DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.g_clm_Folder.Visible = true;
            this.g_clm_Folder.VisibleIndex = 1;
            this.g_clm_Folder.Width = 83;
            // 
            // repositoryItemLookUpEdit
            // 
            this.repositoryItemLookUpEdit.AutoHeight = false;
            this.repositoryItemLookUpEdit.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.repositoryItemLookUpEdit.Columns.AddRange(new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("FolderId", "g_cln_folderId")});
            this.repositoryItemLookUpEdit.DisplayMember = "Name";
            this.repositoryItemLookUpEdit.Name = "repositoryItemLookUpEdit";
            this.repositoryItemLookUpEdit.NullText = "";
            this.repositoryItemLookUpEdit.ValueMember = "";
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.mainSplitContainer.Name = "mainSplitContainer";
            this.mainSplitContainer.Panel1.Controls.Add(this.mainGrid);
            this.mainSplitContainer.Panel1.Text = "Panel1";
            this.mainSplitContainer.Panel2.Controls.Add(this.layoutControl);
            this.mainSplitContainer.Panel2.Text = "Panel2";
            this.mainSplitContainer.Size = new System.Drawing.Size(527, 369);
            this.mainSplitContainer.SplitterPosition = 241;
            this.mainSplitContainer.TabIndex = 0;
            this.mainSplitContainer.Text = "Note View";
            // 
            // mainGrid
            // 
            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGrid.Location = new System.Drawing.Point(0, 0);
            this.mainGrid.MainView = this.mainGridView;
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit});
            this.mainGrid.Size = new System.Drawing.Size(241, 369);
            this.mainGrid.TabIndex = 2;
            this.mainGrid.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mainGridView});
            // 
            // mainGridView
            // 
            this.mainGridView.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.g_clm_Title,
            this.g_clm_Folder});
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Silver;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.g_clm_Folder;
            styleFormatCondition1.Condition = global::DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "";
            this.mainGridView.FormatConditions.AddRange(new global::DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.mainGridView.GridControl = this.mainGrid;
            this.mainGridView.GroupFormat = "{1}";
            this.mainGridView.Name = "mainGridView";
            this.mainGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.mainGridView.OptionsBehavior.EditorShowMode = global::DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.mainGridView.OptionsSelection.MultiSelect = true;
            this.mainGridView.OptionsView.ShowGroupedColumns = true;
            this.mainGridView.OptionsView.ShowGroupPanel = false;
            this.mainGridView.OptionsView.ShowIndicator = false;
            this.mainGridView.OptionsView.ShowVerticalLines = global::DevExpress.Utils.DefaultBoolean.False;
            this.mainGridView.PopupMenuShowing += new global::DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.MainGridView_PopupMenuShowing);
            this.mainGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.MainGridView_FocusedRowChanged);
            this.mainGridView.CellValueChanged += new global::DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.MainGridView_CellValueChanged);
            // 
            // g_clm_Title
            // 
            this.g_clm_Title.Caption = "Title";
            this.g_clm_Title.FieldName = "Title";
            this.g_clm_Title.Name = "g_clm_Title";
            this.g_clm_Title.OptionsColumn.AllowGroup = global::DevExpress.Utils.DefaultBoolean.False;
            this.g_clm_Title.OptionsColumn.AllowShowHide = false;
            this.g_clm_Title.Visible = true;
            this.g_clm_Title.VisibleIndex = 0;
            this.g_clm_Title.Width = 165;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.markdownViewControl);
            this.layoutControl.Controls.Add(this.l_tit_Title);
            this.layoutControl.Controls.Add(this.txtFolder);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(281, 369);
            this.layoutControl.TabIndex = 9;
            this.layoutControl.Text = "Text";
            // 
            // MarkdownViewControl
            // 
            this.markdownViewControl.ActiveViewType = global::DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.markdownViewControl.Location = new System.Drawing.Point(7, 24);
            this.markdownViewControl.Name = "MarkdownViewControl";
            this.markdownViewControl.Options.Fields.UseCurrentCultureDateTimeFormat = false;
            this.markdownViewControl.Options.MailMerge.KeepLastParagraph = false;
            this.markdownViewControl.Size = new System.Drawing.Size(267, 314);
            this.markdownViewControl.TabIndex = 10;
            // 
            // l_tit_Title
            // 
            this.l_tit_Title.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.l_tit_Title.Location = new System.Drawing.Point(7, 7);
            this.l_tit_Title.Name = "l_tit_Title";
            this.l_tit_Title.Size = new System.Drawing.Size(26, 13);
            this.l_tit_Title.StyleController = this.layoutControl;
            this.l_tit_Title.TabIndex = 9;
            this.l_tit_Title.Text = "Title";
            // 
            // txtFolder
            // 
            this.txtFolder.Location = new System.Drawing.Point(47, 342);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.txtFolder.Properties.ReadOnly = true;
            this.txtFolder.Size = new System.Drawing.Size(227, 20);
            this.txtFolder.StyleController = this.layoutControl;
            this.txtFolder.TabIndex = 8;
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcTitle,
            this.lcFolder,
            this.lcTextView});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(281, 369);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // lcTitle
            // 
            this.lcTitle.Control = this.l_tit_Title;
            this.lcTitle.CustomizationFormText = "Title:";
            this.lcTitle.Location = new System.Drawing.Point(0, 0);
            this.lcTitle.Name = "lcTitle";
            this.lcTitle.Size = new System.Drawing.Size(271, 17);
            this.lcTitle.Text = "Title";
            this.lcTitle.TextSize = new System.Drawing.Size(0, 0);
            this.lcTitle.TextToControlDistance = 0;
            this.lcTitle.TextVisible = false;
            // 
            // lcFolder
            // 
            this.lcFolder.Control = this.txtFolder;
            this.lcFolder.CustomizationFormText = "Folder:";
            this.lcFolder.Location = new System.Drawing.Point(0, 335);
            this.lcFolder.Name = "lcFolder";
            this.lcFolder.Size = new System.Drawing.Size(271, 24);
            this.lcFolder.Text = "Folder";
            this.lcFolder.TextSize = new System.Drawing.Size(37, 13);
            // 
            // lcTextView
            // 
            this.lcTextView.Control = this.markdownViewControl;
            this.lcTextView.CustomizationFormText = "Text:";
            this.lcTextView.Location = new System.Drawing.Point(0, 17);
            this.lcTextView.Name = "lcTextView";
            this.lcTextView.Size = new System.Drawing.Size(271, 318);
            this.lcTextView.Text = "TextView";
            this.lcTextView.TextSize = new System.Drawing.Size(0, 0);
            this.lcTextView.TextToControlDistance = 0;
            this.lcTextView.TextVisible = false;
            // 
            // NoteView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainSplitContainer);
            this.Name = "NoteView";
            this.Size = new System.Drawing.Size(527, 369);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).EndInit();
            this.mainSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private global::DevExpress.XtraEditors.SplitContainerControl mainSplitContainer;
        private global::DevExpress.XtraGrid.GridControl mainGrid;
        private global::DevExpress.XtraGrid.Views.Grid.GridView mainGridView;
        private global::DevExpress.XtraGrid.Columns.GridColumn g_clm_Title;
        private global::DevExpress.XtraGrid.Columns.GridColumn g_clm_Folder;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit;
        private global::DevExpress.XtraLayout.LayoutControl layoutControl;
        private Galvonix.DesktopTodo2.MarkdownViewControl markdownViewControl;
        private global::DevExpress.XtraEditors.LabelControl l_tit_Title;
        private DevExpress.XtraEditors.TextEdit txtFolder;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lcTitle;
        private DevExpress.XtraLayout.LayoutControlItem lcFolder;
        private DevExpress.XtraLayout.LayoutControlItem lcTextView;
    }
}
