// Stand-in for DevExpress.XtraEditors.TokenEdit (DevExpress WinForms, not served): comma separated tokens
// typed or picked from Properties.Tokens; Validate() keeps only the tokens ValidateToken accepts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    public enum TokenEditMode { Default, Manual }

    public partial class TokenEditToken {
        public TokenEditToken(string description, object value) {
            Description = description;
            Value = value;
        }
        public string Description { get; set; }
        public object Value { get; set; }
    }

    public delegate void TokenEditValidateTokenEventHandler(object sender, TokenEditValidateTokenEventArgs e);

    public partial class TokenEditValidateTokenEventArgs : EventArgs {
        public TokenEditValidateTokenEventArgs(string description) { Description = description; }
        public string Description { get; }
        public bool IsValid { get; set; }
    }

    public partial class TokenEdit : BaseEdit {
        private readonly ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };

        public TokenEdit() {
            // Picking an offered token adds it to the tokens already typed.
            box.SelectionChangeCommitted += (s, e) => {
                // Token descriptions, not their Value objects, go into the comma-joined EditValue,
                // whereas DevExpress's TokenEdit keeps the chosen tokens' values.
                var token = box.SelectedItem as string;
                BeginInvoke((Action)(() => {
                    var tokens = Split(EditValue as string);
                    if (token != null && !tokens.Contains(token)) tokens.Add(token);
                    EditValue = string.Join(",", tokens);
                    Validate();
                }));
            };
            box.TextChanged += (s, e) => {
                if (updating) return;
                updating = true;
                try { EditValue = box.Text; } finally { updating = false; }
            };
            box.Leave += (s, e) => Validate();
            box.KeyDown += (s, e) => {
                if (e.KeyCode == Keys.Enter && !Properties.AcceptsReturn) Validate();
            };
            SetInner(box);
            Size = new System.Drawing.Size(100, 20);
        }

        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemTokenEdit();
        }

        public new RepositoryItemTokenEdit Properties { get { return (RepositoryItemTokenEdit)base.Properties; } }

        public event TokenEditValidateTokenEventHandler ValidateToken;

        /// <summary>The accepted tokens as text.</summary>
        public string EditText {
            get { return string.Join(", ", Split(EditValue as string)); }
        }

        static List<string> Split(string text) {
            return (text ?? "").Split(',', '\r', '\n').Select(t => t.Trim()).Where(t => t != "").ToList();
        }

        /// <summary>Turns the typed text into tokens, dropping the ones ValidateToken refuses.</summary>
        public bool Validate() {
            var valid = new List<string>();
            foreach (var token in Split(EditValue as string)) {
                var e = new TokenEditValidateTokenEventArgs(token) { IsValid = true };
                ValidateToken?.Invoke(this, e);
                if (e.IsValid && !valid.Contains(token)) valid.Add(token);
            }
            EditValue = string.Join(",", valid);
            UpdateInner();
            return true;
        }

        /// <summary>Offers the current tokens in the drop-down list.</summary>
        protected internal override void OnPropertiesChanged() {
            box.Items.Clear();
            foreach (var token in Properties.Tokens) box.Items.Add(token.Description);
            UpdateInner();
        }

        protected override void UpdateInner() {
            if (updating) return;
            updating = true;
            try { box.Text = EditText; } finally { updating = false; }
        }
    }
}
