// Stand-in for DevExpress.XtraEditors.BaseEdit (DevExpress WinForms, not served): an editor with an
// EditValue, its change events and a display text; subclasses host a plain WinForms control inside.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    public partial class BaseEdit : Control {
        private object editValue;
        private RepositoryItem properties;
        protected Control inner;
        protected bool updating;

        public BaseEdit() {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
        }

        protected virtual RepositoryItem CreateRepositoryItem() {
            return new RepositoryItem();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties; } }

        public object StyleController { get; set; }
        public bool IsModified { get; set; }

        public event EventHandler EditValueChanged;
        public event CustomDisplayTextEventHandler CustomDisplayText;

        [Bindable(true)]
        public virtual object EditValue {
            get { return editValue; }
            set {
                if (Equals(editValue, value)) return;
                editValue = value;
                IsModified = true;
                UpdateInner();
                OnEditValueChanged();
            }
        }

        protected virtual void OnEditValueChanged() {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The value as text, through the Properties' and the editor's CustomDisplayText.</summary>
        public virtual string DisplayText {
            get {
                string text = properties.GetDisplayText(editValue);
                if (CustomDisplayText != null) {
                    var e = new CustomDisplayTextEventArgs(editValue, text);
                    CustomDisplayText(this, e);
                    text = e.DisplayText;
                }
                return text;
            }
        }

        /// <summary>Shows the current value in the inner control.</summary>
        protected virtual void UpdateInner() {
            if (inner == null) return;
            updating = true;
            try { inner.Text = DisplayText; } finally { updating = false; }
        }

        protected internal virtual void OnPropertiesChanged() {
            UpdateInner();
        }

        protected void SetInner(Control control) {
            inner = control;
            control.Dock = DockStyle.Fill;
            // Mono gives a multi-line text box its first height back once shown; lay out again.
            control.Resize += (s, e) => {
                if ((control as TextBoxBase)?.Multiline == true && control.Height != ClientSize.Height) PerformLayout();
            };
            control.KeyDown += (s, e) => OnKeyDown(e);
            control.KeyPress += (s, e) => OnKeyPress(e);
            control.KeyUp += (s, e) => OnKeyUp(e);
            control.Click += (s, e) => OnClick(e);
            control.DoubleClick += (s, e) => OnDoubleClick(e);
            control.MouseUp += (s, e) => OnMouseUp(e);
            Controls.Add(control);
        }

        /// <summary>
        /// A form closing with Cancel validates nothing, so no edit reaches bound data (Mono
        /// validates every control when a form closes).
        /// </summary>
        protected override void OnValidating(CancelEventArgs e) {
            Form form = FindForm();
            if (form != null && form.DialogResult == DialogResult.Cancel) return;
            base.OnValidating(e);
        }

        protected override void OnGotFocus(EventArgs e) {
            base.OnGotFocus(e);
            inner?.Focus();
        }

        public new bool Focus() {
            return inner != null ? inner.Focus() : base.Focus();
        }

        public override string Text {
            get { return inner != null ? inner.Text : base.Text; }
            set { if (inner != null) inner.Text = value; else base.Text = value; }
        }

    }
}
