// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemTokenEdit (DevExpress WinForms, not served).
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Repository {
    public partial class RepositoryItemTokenEdit : RepositoryItemTextEdit {
        public TokenEditTokenCollection Tokens { get; } = new TokenEditTokenCollection();
        public TokenEditMode EditMode { get; set; }
        public TokenEditSeparatorCollection Separators { get; } = new TokenEditSeparatorCollection();
        public int LinesCount { get; set; }
        public int MaxExpandLines { get; set; }
        public bool AcceptsReturn { get; set; }

        protected override BaseEdit CreateEditorCore() {
            return new TokenEdit();
        }
    }

    public partial class TokenEditTokenCollection : Collection<TokenEditToken> { }

    public partial class TokenEditSeparatorCollection : Collection<string> {
        public void AddRange(string[] separators) {
            foreach (var s in separators) Add(s);
        }
    }
}
