// Stand-in for DevExpress.XtraBars.BarItem (DevExpress WinForms, not served): a command shown through its
// links (ribbon groups, menus, status bar) as tool strip items; clicks and shortcuts raise ItemClick.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars {
    /// <summary>
    /// DevExpress also has OnlyInCustomizing, which this stub lacks.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInRuntime }

    /// <summary>
    /// DevExpress also has a Left alignment, which this stub lacks.
    /// </summary>
    public enum BarItemLinkAlignment { Default, Right }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : System.EventArgs {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public partial class BarItem : Component {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();

        public string Caption { get { return caption; } set { caption = value ?? ""; UpdateViews(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateViews(); } }
        public string Description { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick as a click would, without changing any pressed state.</summary>
        public void PerformClick() {
            OnClick(null);
        }

        protected void OnClick(BarItemLink link) {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        /// <summary>A click by the user (mouse or shortcut); check items toggle first.</summary>
        protected internal virtual void OnUserClick(BarItemLink link) {
            OnClick(link);
        }

        protected internal virtual ToolStripItem CreateViewCore(bool inMenu) {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
        }

        internal ToolStripItem CreateView(BarItemLink link, bool large, bool inMenu = false) {
            ToolStripItem view = CreateViewCore(inMenu);
            view.Tag = link;
            view.Image = large && LargeGlyph != null ? LargeGlyph : Glyph;
            view.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (!(view is ToolStripLabel)) {
                view.Click += (s, e) => OnUserClick(link);
                view.BackColor = SystemColors.Window;
                view.Margin = new Padding(2);
                view.Size = inMenu ? new Size(120, 22) : large ? new Size(40, 40) : new Size(24, 22);
            }
            views.Add(view);
            view.Disposed += (s, e) => views.Remove(view);
            UpdateView(view);
            return view;
        }

        /// <summary>Shows a pressed (Down or Checked) state on a button or menu view.</summary>
        protected static void ShowPressed(ToolStripItem view, bool pressed) {
            var button = view as ToolStripButton;
            if (button != null) button.Checked = pressed;
            var menuItem = view as ToolStripMenuItem;
            if (menuItem != null) menuItem.Checked = pressed;
            if (!(view is ToolStripLabel)) view.BackColor = pressed ? SystemColors.ControlDark : SystemColors.Window;
        }

        protected void UpdateViews() {
            foreach (ToolStripItem view in views.ToArray()) UpdateView(view);
        }

        protected internal virtual void UpdateView(ToolStripItem view) {
            view.Text = Caption;
            view.AutoSize = view is ToolStripLabel || Caption != "";
            view.Enabled = Enabled;
            view.Visible = Visibility == BarItemVisibility.Always || Visibility == BarItemVisibility.OnlyInRuntime;
        }
    }
}
