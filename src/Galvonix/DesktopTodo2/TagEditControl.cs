/*
 * Hosts a TagEdit above OK and Cancel buttons as the content of a DevExpress popup container.
 * Callers fill the choices through LoadTags and read or write the text through Tags, both
 * forwarded to the inner TagEdit; the buttons close the owning popup edit, accepting or
 * discarding.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Galvonix.DesktopTodo2.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galvonix.DesktopTodo2
{
    public class TagEditControl : XtraUserControl
    {
        private IContainer components;
        private SimpleButton buttonCancel;
        private SimpleButton buttonOk;
        private LayoutControl layoutControl;
        private TagEdit tagEdit;
        private LayoutControlGroup layoutControlGroup;
        private LayoutControlItem layoutItemCancel;
        private LayoutControlItem layoutItemOk;
        private EmptySpaceItem emptySpaceItem;
        private LayoutControlItem layoutItemTagEdit;

        public TagEditControl()
        {
            InitializeComponent();
        }

        public string Tags
        {
            get { return tagEdit.Tags; }
            set { tagEdit.Tags = value; }
        }

        public void LoadTags(List<Tag> tags)
        {
            tagEdit.Load(tags);
        }

        /// <summary>
        /// Parent must be a PopupContainerControl, since otherwise the as-cast gives null and this
        /// call throws; ClosePopup ends the popup as accepted.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            (Parent as PopupContainerControl).OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// CancelPopup ends the popup without accepting the edit.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            (Parent as PopupContainerControl).OwnerEdit.CancelPopup();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs bracket the setup so layout
        /// is applied once, after every item is placed.
        /// </summary>
        private void InitializeComponent()
        {
            buttonCancel = new SimpleButton();
            layoutControl = new LayoutControl();
            tagEdit = new TagEdit();
            buttonOk = new SimpleButton();
            layoutControlGroup = new LayoutControlGroup();
            layoutItemCancel = new LayoutControlItem();
            layoutItemOk = new LayoutControlItem();
            emptySpaceItem = new EmptySpaceItem();
            layoutItemTagEdit = new LayoutControlItem();
            ((ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup).BeginInit();
            ((ISupportInitialize)layoutItemCancel).BeginInit();
            ((ISupportInitialize)layoutItemOk).BeginInit();
            ((ISupportInitialize)emptySpaceItem).BeginInit();
            ((ISupportInitialize)layoutItemTagEdit).BeginInit();
            SuspendLayout();
            // 
            // buttonCancel
            // 
            buttonCancel.Location = new Point(154, 28);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(74, 22);
            buttonCancel.StyleController = layoutControl;
            buttonCancel.TabIndex = 36;
            buttonCancel.Text = "Cancel";
            buttonCancel.Click += new EventHandler(buttonCancel_Click);
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(tagEdit);
            layoutControl.Controls.Add(buttonCancel);
            layoutControl.Controls.Add(buttonOk);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Location = new Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = layoutControlGroup;
            layoutControl.Size = new Size(232, 55);
            layoutControl.TabIndex = 37;
            layoutControl.Text = "layoutControl";
            // 
            // tagEdit
            // 
            tagEdit.Location = new Point(4, 4);
            tagEdit.Name = "tagEdit";
            tagEdit.Size = new Size(224, 20);
            tagEdit.TabIndex = 37;
            tagEdit.Tags = "";
            // 
            // buttonOk
            // 
            buttonOk.Location = new Point(84, 28);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new Size(66, 22);
            buttonOk.StyleController = layoutControl;
            buttonOk.TabIndex = 35;
            buttonOk.Text = "OK";
            buttonOk.Click += new EventHandler(buttonOk_Click);
            // 
            // layoutControlGroup
            // 
            layoutControlGroup.CustomizationFormText = "layoutControlGroup";
            layoutControlGroup.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup.GroupBordersVisible = false;
            layoutControlGroup.Items.AddRange(new BaseLayoutItem[] { layoutItemCancel, layoutItemOk, emptySpaceItem, layoutItemTagEdit });
            layoutControlGroup.Location = new Point(0, 0);
            layoutControlGroup.Name = "layoutControlGroup";
            layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup.Size = new Size(232, 55);
            layoutControlGroup.Text = "layoutControlGroup";
            layoutControlGroup.TextVisible = false;
            // 
            // layoutItemCancel
            // 
            layoutItemCancel.Control = buttonCancel;
            layoutItemCancel.CustomizationFormText = "layoutItemCancel";
            layoutItemCancel.Location = new Point(150, 24);
            layoutItemCancel.Name = "layoutItemCancel";
            layoutItemCancel.Size = new Size(78, 27);
            layoutItemCancel.Text = "layoutItemCancel";
            layoutItemCancel.TextSize = new Size(0, 0);
            layoutItemCancel.TextToControlDistance = 0;
            layoutItemCancel.TextVisible = false;
            // 
            // layoutItemOk
            // 
            layoutItemOk.Control = buttonOk;
            layoutItemOk.CustomizationFormText = "layoutItemOk";
            layoutItemOk.Location = new Point(80, 24);
            layoutItemOk.Name = "layoutItemOk";
            layoutItemOk.Size = new Size(70, 27);
            layoutItemOk.Text = "layoutItemOk";
            layoutItemOk.TextSize = new Size(0, 0);
            layoutItemOk.TextToControlDistance = 0;
            layoutItemOk.TextVisible = false;
            // 
            // emptySpaceItem
            // 
            emptySpaceItem.AllowHotTrack = false;
            emptySpaceItem.CustomizationFormText = "emptySpaceItem";
            emptySpaceItem.Location = new Point(0, 24);
            emptySpaceItem.Name = "emptySpaceItem";
            emptySpaceItem.Size = new Size(80, 27);
            emptySpaceItem.Text = "emptySpaceItem";
            emptySpaceItem.TextSize = new Size(0, 0);
            // 
            // layoutItemTagEdit
            // 
            layoutItemTagEdit.Control = tagEdit;
            layoutItemTagEdit.CustomizationFormText = "layoutItemTagEdit";
            layoutItemTagEdit.Location = new Point(0, 0);
            layoutItemTagEdit.Name = "layoutItemTagEdit";
            layoutItemTagEdit.Size = new Size(228, 24);
            layoutItemTagEdit.Text = "layoutItemTagEdit";
            layoutItemTagEdit.TextSize = new Size(0, 0);
            layoutItemTagEdit.TextToControlDistance = 0;
            layoutItemTagEdit.TextVisible = false;
            // 
            // TagEditControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl);
            Name = "TagEditControl";
            Size = new Size(232, 55);
            ((ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup).EndInit();
            ((ISupportInitialize)layoutItemCancel).EndInit();
            ((ISupportInitialize)layoutItemOk).EndInit();
            ((ISupportInitialize)emptySpaceItem).EndInit();
            ((ISupportInitialize)layoutItemTagEdit).EndInit();
            ResumeLayout(false);
        }
    }
}
