// Stand-in for DevExpress.XtraBars.BarCheckItem (DevExpress WinForms, not served): a click toggles Checked,
// which raises CheckedChanged.
using System.Windows.Forms;

namespace DevExpress.XtraBars {
    /// <summary>
    /// DevExpress also offers AfterText; this stub has only no check box or one before the text.
    /// </summary>
    public enum CheckBoxVisibility { None, BeforeText }

    public partial class BarCheckItem : BarItem {
        private bool isChecked;

        public CheckBoxVisibility CheckBoxVisibility { get; set; }

        public bool Checked {
            get { return isChecked; }
            set {
                if (isChecked == value) return;
                isChecked = value;
                UpdateViews();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        protected internal override void OnUserClick(BarItemLink link) {
            Checked = !Checked;
            base.OnUserClick(link);
        }

        protected internal override void UpdateView(ToolStripItem view) {
            base.UpdateView(view);
            ShowPressed(view, Checked);
        }
    }
}
