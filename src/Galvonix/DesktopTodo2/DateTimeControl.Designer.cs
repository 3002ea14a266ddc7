namespace Galvonix.DesktopTodo2
{
  partial class DateTimeControl
  {
    private System.ComponentModel.IContainer components = null;

    private DevExpress.XtraLayout.LayoutControlItem kCancelItem;
    private DevExpress.XtraEditors.SimpleButton kCancel;
    private DevExpress.XtraLayout.LayoutControl kLayoutControl;
    private DateTimeEdit kDateTime;
    private DevExpress.XtraEditors.SimpleButton kOk;
    private DevExpress.XtraLayout.LayoutControlItem kOkItem;
    private DevExpress.XtraLayout.LayoutControlGroup kRoot;
    private DevExpress.XtraLayout.LayoutControlItem kDateTimeItem;
    private DevExpress.XtraLayout.EmptySpaceItem kEmptySpaceItem1;
    private DevExpress.XtraLayout.LayoutControlItem kEmptyItem;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.kCancelItem = new DevExpress.XtraLayout.LayoutControlItem();
      this.kCancel = new DevExpress.XtraEditors.SimpleButton();
      this.kLayoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.kDateTime = new DateTimeEdit();
      this.kOk = new DevExpress.XtraEditors.SimpleButton();
      this.kEmptyItem = new DevExpress.XtraLayout.LayoutControlItem();
      this.kRoot = new DevExpress.XtraLayout.LayoutControlGroup();
      this.kOkItem = new DevExpress.XtraLayout.LayoutControlItem();
      this.kEmptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.kDateTimeItem = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.kCancelItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.kLayoutControl)).BeginInit();
      this.kLayoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.kEmptyItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.kRoot)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.kOkItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.kEmptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.kDateTimeItem)).BeginInit();
      this.SuspendLayout();
      // 
      // kCancelItem
      // 
      this.kCancelItem.Control = this.kCancel;
      this.kCancelItem.CustomizationFormText = "kCancelItem";
      this.kCancelItem.Location = new System.Drawing.Point(160, 47);
      this.kCancelItem.Name = "kCancelItem";
      this.kCancelItem.Size = new System.Drawing.Size(85, 26);
      this.kCancelItem.Text = "kCancelItem";
      this.kCancelItem.TextSize = new System.Drawing.Size(0, 0);
      this.kCancelItem.TextToControlDistance = 0;
      this.kCancelItem.TextVisible = false;
      // 
      // kCancel
      // 
      this.kCancel.Location = new System.Drawing.Point(172, 58);
      this.kCancel.Name = "kCancel";
      this.kCancel.Size = new System.Drawing.Size(81, 22);
      this.kCancel.StyleController = this.kLayoutControl;
      this.kCancel.TabIndex = 7;
      this.kCancel.Text = "Cancel";
      this.kCancel.Click += new System.EventHandler(this.Cancel_Click);
      // 
      // kLayoutControl
      // 
      this.kLayoutControl.AllowCustomizationMenu = false;
      this.kLayoutControl.Controls.Add(this.kDateTime);
      this.kLayoutControl.Controls.Add(this.kCancel);
      this.kLayoutControl.Controls.Add(this.kOk);
      this.kLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.kLayoutControl.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.kEmptyItem});
      this.kLayoutControl.Location = new System.Drawing.Point(0, 0);
      this.kLayoutControl.Name = "kLayoutControl";
      this.kLayoutControl.Root = this.kRoot;
      this.kLayoutControl.Size = new System.Drawing.Size(282, 92);
      this.kLayoutControl.TabIndex = 1;
      this.kLayoutControl.Text = "kLayoutControl";
      // 
      // kDateTime
      // 
      this.kDateTime.Date = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
      this.kDateTime.Location = new System.Drawing.Point(12, 11);
      this.kDateTime.Margin = new System.Windows.Forms.Padding(0);
      this.kDateTime.Name = "kDateTime";
      this.kDateTime.Size = new System.Drawing.Size(241, 43);
      this.kDateTime.TabIndex = 8;
      this.kDateTime.Time = new System.DateTime(2013, 2, 12, 0, 0, 0, 0);
      // 
      // kOk
      // 
      this.kOk.Location = new System.Drawing.Point(82, 58);
      this.kOk.Name = "kOk";
      this.kOk.Size = new System.Drawing.Size(86, 22);
      this.kOk.StyleController = this.kLayoutControl;
      this.kOk.TabIndex = 6;
      this.kOk.Text = "Ok";
      this.kOk.Click += new System.EventHandler(this.Ok_Click);
      // 
      // kEmptyItem
      // 
      this.kEmptyItem.CustomizationFormText = "kEmptyItem";
      this.kEmptyItem.Location = new System.Drawing.Point(0, 0);
      this.kEmptyItem.Name = "kEmptyItem";
      this.kEmptyItem.Size = new System.Drawing.Size(203, 24);
      this.kEmptyItem.Text = "kEmptyItem";
      this.kEmptyItem.TextSize = new System.Drawing.Size(0, 0);
      this.kEmptyItem.TextToControlDistance = 0;
      this.kEmptyItem.TextVisible = false;
      // 
      // kRoot
      // 
      this.kRoot.CustomizationFormText = "kRoot";
      this.kRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
      this.kRoot.GroupBordersVisible = false;
      this.kRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.kOkItem,
            this.kCancelItem,
            this.kEmptySpaceItem1,
            this.kDateTimeItem});
      this.kRoot.Location = new System.Drawing.Point(0, -1);
      this.kRoot.Name = "kRoot";
      this.kRoot.Size = new System.Drawing.Size(265, 93);
      this.kRoot.Text = "kRoot";
      this.kRoot.TextVisible = false;
      // 
      // kOkItem
      // 
      this.kOkItem.Control = this.kOk;
      this.kOkItem.CustomizationFormText = "kOkItem";
      this.kOkItem.Location = new System.Drawing.Point(70, 47);
      this.kOkItem.Name = "kOkItem";
      this.kOkItem.Size = new System.Drawing.Size(90, 26);
      this.kOkItem.Text = "kOkItem";
      this.kOkItem.TextSize = new System.Drawing.Size(0, 0);
      this.kOkItem.TextToControlDistance = 0;
      this.kOkItem.TextVisible = false;
      // 
      // kEmptySpaceItem1
      // 
      this.kEmptySpaceItem1.AllowHotTrack = false;
      this.kEmptySpaceItem1.CustomizationFormText = "kEmptySpaceItem1";
      this.kEmptySpaceItem1.Location = new System.Drawing.Point(0, 47);
      this.kEmptySpaceItem1.Name = "kEmptySpaceItem1";
      this.kEmptySpaceItem1.Size = new System.Drawing.Size(70, 26);
      this.kEmptySpaceItem1.Text = "kEmptySpaceItem1";
      this.kEmptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // kDateTimeItem
      // 
      this.kDateTimeItem.Control = this.kDateTime;
      this.kDateTimeItem.CustomizationFormText = "kDateItem";
      this.kDateTimeItem.Location = new System.Drawing.Point(0, 0);
      this.kDateTimeItem.Name = "kDateTimeItem";
      this.kDateTimeItem.Size = new System.Drawing.Size(245, 47);
      this.kDateTimeItem.Text = "kDateTimeItem";
      this.kDateTimeItem.TextSize = new System.Drawing.Size(0, 0);
      this.kDateTimeItem.TextToControlDistance = 0;
      this.kDateTimeItem.TextVisible = false;
      // 
      // DateTimeControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.kLayoutControl);
      this.Name = "DateTimeControl";
      this.Size = new System.Drawing.Size(282, 92);
      ((System.ComponentModel.ISupportInitialize)(this.kCancelItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.kLayoutControl)).EndInit();
      this.kLayoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.kEmptyItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.kRoot)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.kOkItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.kEmptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.kDateTimeItem)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
  }
}
