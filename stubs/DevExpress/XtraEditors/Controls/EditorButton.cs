// Stand-in for DevExpress.XtraEditors.Controls.EditorButton and its collection (DevExpress WinForms, not served).
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls {
    public enum ButtonPredefines { Glyph, Close, Down, Plus, Minus, Delete, Ellipsis, Combo, DropDown, Clear }

    public partial class EditorButton {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
    }

    public partial class EditorButtonCollection : Collection<EditorButton> {
        public void AddRange(EditorButton[] buttons) {
            foreach (var button in buttons) Add(button);
        }
    }
}
