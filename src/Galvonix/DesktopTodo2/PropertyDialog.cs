/*
 * Shows a form whose property grid edits the object passed to the constructor, with an OK button
 * below it that closes the form with DialogResult.OK.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraLayout;

namespace Galvonix.DesktopTodo2
{
	public class PropertyDialog : XtraForm
	{
		private System.ComponentModel.IContainer components;
		private PropertyGridControl propertyGridControl;
		private LayoutControl layoutControl;
		private SimpleButton okButton;
		private LayoutControlGroup layoutControlGroup;
		private LayoutControlItem propertyGridItem;
		private LayoutControlItem okButtonItem;
		private EmptySpaceItem buttonSpaceItem;
		private EmptySpaceItem gridSpaceItem;

		public PropertyDialog(object source)
		{
			InitializeComponent();
			// Set after InitializeComponent, because the grid control is created there.
			this.propertyGridControl.SelectedObject = source;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// BeginInit/SuspendLayout calls bracket all property setup, so layout is applied once at
		/// the end.
		/// </summary>
		private void InitializeComponent()
		{
			propertyGridControl = new PropertyGridControl();
			layoutControl = new LayoutControl();
			okButton = new SimpleButton();
			layoutControlGroup = new LayoutControlGroup();
			propertyGridItem = new LayoutControlItem();
			okButtonItem = new LayoutControlItem();
			buttonSpaceItem = new EmptySpaceItem();
			gridSpaceItem = new EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(propertyGridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControl)).BeginInit();
			layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(propertyGridItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(okButtonItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(buttonSpaceItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridSpaceItem)).BeginInit();
			SuspendLayout();
			// 
			// propertyGridControl
			// 
			propertyGridControl.Location = new System.Drawing.Point(12, 12);
			propertyGridControl.Name = "propertyGridControl";
			propertyGridControl.Size = new System.Drawing.Size(361, 303);
			propertyGridControl.TabIndex = 0;
			// 
			// layoutControl
			// 
			layoutControl.Controls.Add(okButton);
			layoutControl.Controls.Add(propertyGridControl);
			layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl.Location = new System.Drawing.Point(0, 0);
			layoutControl.Name = "layoutControl";
			layoutControl.Root = layoutControlGroup;
			layoutControl.Size = new System.Drawing.Size(385, 363);
			layoutControl.TabIndex = 1;
			layoutControl.Text = "layoutControl1";
			// 
			// okButton
			// 
			okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			okButton.Location = new System.Drawing.Point(238, 329);
			okButton.Name = "okButton";
			okButton.Size = new System.Drawing.Size(135, 22);
			okButton.StyleController = layoutControl;
			okButton.TabIndex = 4;
			okButton.Text = "OK";
			// 
			// layoutControlGroup
			// 
			layoutControlGroup.CustomizationFormText = "Root";
			layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup.GroupBordersVisible = false;
			layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
															propertyGridItem,
															okButtonItem,
															buttonSpaceItem,
															gridSpaceItem});
			layoutControlGroup.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup.Name = "layoutControlGroup";
			layoutControlGroup.Size = new System.Drawing.Size(385, 363);
			layoutControlGroup.Text = "Root";
			layoutControlGroup.TextVisible = false;
			// 
			// propertyGridItem
			// 
			propertyGridItem.Control = propertyGridControl;
			propertyGridItem.CustomizationFormText = "layoutControlItem1";
			propertyGridItem.Location = new System.Drawing.Point(0, 0);
			propertyGridItem.Name = "propertyGridItem";
			propertyGridItem.Size = new System.Drawing.Size(365, 307);
			propertyGridItem.Text = "layoutControlItem1";
			propertyGridItem.TextSize = new System.Drawing.Size(0, 0);
			propertyGridItem.TextToControlDistance = 0;
			propertyGridItem.TextVisible = false;
			// 
			// okButtonItem
			// 
			okButtonItem.Control = okButton;
			okButtonItem.CustomizationFormText = "layoutControlItem2";
			okButtonItem.Location = new System.Drawing.Point(226, 317);
			okButtonItem.Name = "okButtonItem";
			okButtonItem.Size = new System.Drawing.Size(139, 26);
			okButtonItem.Text = "layoutControlItem2";
			okButtonItem.TextSize = new System.Drawing.Size(0, 0);
			okButtonItem.TextToControlDistance = 0;
			okButtonItem.TextVisible = false;
			// 
			// buttonSpaceItem
			// 
			buttonSpaceItem.AllowHotTrack = false;
			buttonSpaceItem.CustomizationFormText = "emptySpaceItem1";
			buttonSpaceItem.Location = new System.Drawing.Point(0, 317);
			buttonSpaceItem.Name = "buttonSpaceItem";
			buttonSpaceItem.Size = new System.Drawing.Size(226, 26);
			buttonSpaceItem.Text = "emptySpaceItem1";
			buttonSpaceItem.TextSize = new System.Drawing.Size(0, 0);
			// 
			// gridSpaceItem
			// 
			gridSpaceItem.AllowHotTrack = false;
			gridSpaceItem.CustomizationFormText = "emptySpaceItem2";
			gridSpaceItem.Location = new System.Drawing.Point(0, 307);
			gridSpaceItem.Name = "gridSpaceItem";
			gridSpaceItem.Size = new System.Drawing.Size(365, 10);
			gridSpaceItem.Text = "emptySpaceItem2";
			gridSpaceItem.TextSize = new System.Drawing.Size(0, 0);
			// 
			// PropertyDialog
			// 
			AcceptButton = okButton;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(385, 363);
			Controls.Add(layoutControl);
			Name = "PropertyDialog";
			ShowIcon = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Properties";
			((System.ComponentModel.ISupportInitialize)(propertyGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControl)).EndInit();
			layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(propertyGridItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(okButtonItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(buttonSpaceItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridSpaceItem)).EndInit();
			ResumeLayout(false);
		}
	}
}
