// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem (DevExpress WinForms, not served): an editor's
// settings, shared by a standalone editor (its Properties) or by grid cells, which ask it for an editor and
// for a value's display text.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository {
    public partial class RepositoryItem : Component, ISupportInitialize {
        private bool readOnly;

        public BaseEdit OwnerEdit { get; internal set; }
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public string NullText { get; set; } = "";

        public bool ReadOnly {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }

        public event CustomDisplayTextEventHandler CustomDisplayText;

        /// <summary>Creates a new editor using these settings (grid cells edit through it).</summary>
        public BaseEdit CreateEditor() {
            BaseEdit edit = CreateEditorCore();
            edit.Properties.Assign(this);
            return edit;
        }

        protected virtual BaseEdit CreateEditorCore() {
            return new TextEdit();
        }

        /// <summary>Copies the settings that change behaviour (not the visual ones) and the display handlers.</summary>
        public virtual void Assign(RepositoryItem item) {
            ReadOnly = item.ReadOnly;
            NullText = item.NullText;
            CustomDisplayText = item.CustomDisplayText;
        }

        /// <summary>The text shown for a value, after the CustomDisplayText handlers.</summary>
        public virtual string GetDisplayText(object value) {
            string text = FormatValue(value);
            if (CustomDisplayText != null) {
                var e = new CustomDisplayTextEventArgs(value, text);
                CustomDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        protected virtual string FormatValue(object value) {
            return value == null || value == DBNull.Value ? NullText : value.ToString();
        }

        protected void OnPropertiesChanged() {
            OwnerEdit?.OnPropertiesChanged();
        }

        public virtual void BeginInit() { }

        public virtual void EndInit() {
            OnPropertiesChanged();
        }
    }
}
