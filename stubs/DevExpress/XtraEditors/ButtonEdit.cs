// Stand-in for DevExpress.XtraEditors.ButtonEdit (DevExpress WinForms, not served): a TextEdit with its
// Properties.Buttons shown as small buttons at the right.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    public partial class ButtonEdit : TextEdit {
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit() {
            Controls.Add(buttonPanel);
            buttonPanel.SendToBack();
        }

        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemButtonEdit();
        }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        protected internal override void OnPropertiesChanged() {
            base.OnPropertiesChanged();
            if (buttonPanel == null) return;
            buttonPanel.Controls.Clear();
            foreach (EditorButton editorButton in Properties.Buttons) {
                if (!editorButton.Visible) continue;
                var b = new Button { Width = 20, Margin = Padding.Empty, Text = ButtonText(editorButton), TabStop = false, Dock = DockStyle.Right };
                var captured = editorButton;
                b.Click += (s, e) => OnEditorButtonClick(captured);
                buttonPanel.Controls.Add(b);
            }
            var textBox = inner as TextBox;
            // Any non-standard style only makes the text read-only, whereas DevExpress's
            // HideTextEditor hides the text box.
            if (textBox != null) textBox.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
        }

        static string ButtonText(EditorButton button) {
            if (!string.IsNullOrEmpty(button.Caption)) return button.Caption;
            switch (button.Kind) {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "v";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "x";
                default: return "...";
            }
        }

        /// <summary>
        /// This does nothing here. DevExpress's ButtonEdit raises its ButtonClick event when a
        /// button is clicked, and this stub has no such event.
        /// </summary>
        protected virtual void OnEditorButtonClick(EditorButton button) { }
    }
}
