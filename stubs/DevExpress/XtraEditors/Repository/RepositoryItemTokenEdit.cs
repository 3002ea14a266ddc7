// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemTokenEdit (DevExpress WinForms, not served).
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Repository {
    public partial class RepositoryItemTokenEdit : RepositoryItemTextEdit {
        public RepositoryItemTokenEdit() {
            Tokens = new TokenEditTokenCollection(OnPropertiesChanged);
        }

        public TokenEditTokenCollection Tokens { get; }
        public TokenEditMode EditMode { get; set; }
        /// <summary>
        /// TokenEdit here splits only on commas and line breaks and never reads these separators,
        /// which DevExpress uses to split typed text.
        /// </summary>
        public TokenEditSeparatorCollection Separators { get; } = new TokenEditSeparatorCollection();
        public int LinesCount { get; set; }
        public int MaxExpandLines { get; set; }
        public bool AcceptsReturn { get; set; }

        protected override BaseEdit CreateEditorCore() {
            return new TokenEdit();
        }
    }

    /// <summary>Tells the editor when tokens are added or cleared, so it offers the current ones.</summary>
    public partial class TokenEditTokenCollection : Collection<TokenEditToken> {
        private readonly System.Action changed;

        public TokenEditTokenCollection(System.Action changed) { this.changed = changed; }

        protected override void InsertItem(int index, TokenEditToken item) { base.InsertItem(index, item); changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
    }

    public partial class TokenEditSeparatorCollection : Collection<string> {
        public void AddRange(string[] separators) {
            foreach (var s in separators) Add(s);
        }
    }
}
