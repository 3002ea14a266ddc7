// Stand-in for DevExpress.XtraBars.BarButtonItem (DevExpress WinForms, not served): a button; in check style a
// click toggles Down, which raises DownChanged.
using System.Windows.Forms;

namespace DevExpress.XtraBars {
    /// <summary>
    /// DevExpress also has DropDown and CheckDropDown styles; this stub knows only these two.
    /// </summary>
    public enum BarButtonStyle { Default, Check }

    public partial class BarButtonItem : BarItem {
        private bool down;

        public BarButtonStyle ButtonStyle { get; set; }

        public bool Down {
            get { return down; }
            set {
                if (down == value) return;
                down = value;
                UpdateViews();
                DownChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        public event ItemClickEventHandler DownChanged;

        protected internal override void OnUserClick(BarItemLink link) {
            if (ButtonStyle == BarButtonStyle.Check) Down = !Down;
            base.OnUserClick(link);
        }

        protected internal override void UpdateView(ToolStripItem view) {
            base.UpdateView(view);
            ShowPressed(view, Down);
        }
    }
}
