// Stand-in for DevExpress.XtraLayout.LayoutControl (DevExpress WinForms, not served): hosts the controls where
// the designer placed them, paints the items' captions beside them, shows the headers of tabbed groups
// (a click selects a page) and shows only the controls of selected pages and visible items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout {
    public partial class LayoutControl : Control, ISupportInitialize {
        private LayoutControlGroup root;
        private bool initializing;
        private readonly List<KeyValuePair<Rectangle, Action>> headers = new List<KeyValuePair<Rectangle, Action>>();

        public LayoutControl() {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public LayoutControlGroup Root {
            get { return root; }
            set { root = value; if (root != null) root.owner = this; UpdateItems(); }
        }

        public LayoutItemCollection HiddenItems { get; } = new LayoutItemCollection(null);
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        /// <summary>
        /// Ignored here, so right-clicking shows no customization menu, whereas in DevExpress true
        /// lets the user open it.
        /// </summary>
        public bool AllowCustomizationMenu { get; set; } = true;

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; UpdateItems(); }

        /// <summary>Every item under the root, depth first.</summary>
        public IEnumerable<BaseLayoutItem> Items {
            get { return root == null ? new BaseLayoutItem[0] : Walk(root); }
        }

        static IEnumerable<BaseLayoutItem> Walk(BaseLayoutItem item) {
            yield return item;
            var group = item as LayoutControlGroup;
            var tabs = item as TabbedControlGroup;
            var children = group != null ? group.Items : tabs != null ? tabs.TabPages : null;
            if (children == null) yield break;
            foreach (var child in children)
                foreach (var i in Walk(child)) yield return i;
        }

        /// <summary>Shows the controls of visible items only.</summary>
        internal void UpdateItems() {
            if (initializing || root == null) return;
            foreach (var item in Items) {
                var controlItem = item as LayoutControlItem;
                if (controlItem?.Control != null) controlItem.Control.Visible = controlItem.Visible;
            }
            Invalidate();
        }

        /// <summary>The tab group's frame: around its pages' controls (the form may have been scaled), the headers above.</summary>
        Rectangle TabBounds(TabbedControlGroup tabs) {
            Rectangle r = Rectangle.Empty;
            foreach (var page in tabs.TabPages)
                foreach (var item in Walk(page)) {
                    var c = (item as LayoutControlItem)?.Control;
                    if (c != null) r = r.IsEmpty ? c.Bounds : Rectangle.Union(r, c.Bounds);
                }
            r.Inflate(12, 12);
            return Rectangle.FromLTRB(r.Left, r.Top - 26, r.Right, r.Bottom);
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            headers.Clear();
            foreach (var item in Items) {
                if (!item.Visible) continue;
                var controlItem = item as LayoutControlItem;
                if (controlItem != null && controlItem.Control != null && controlItem.TextVisible && !string.IsNullOrEmpty(controlItem.Text))
                    PaintCaption(e.Graphics, controlItem);
                var tabs = item as TabbedControlGroup;
                if (tabs != null) PaintHeaders(e.Graphics, tabs);
            }
        }

        void PaintCaption(Graphics g, LayoutControlItem item) {
            Control c = item.Control;
            Font font = item.AppearanceItemCaption.Options.UseFont && item.AppearanceItemCaption.Font != null ? item.AppearanceItemCaption.Font : Font;
            Size text = TextRenderer.MeasureText(item.Text, font);
            int width = Math.Max(item.TextSize.Width, text.Width);
            Rectangle r;
            // The gap is a fixed 3 pixels rather than the item's TextToControlDistance, and Bottom
            // falls to the left-side branch, whereas DevExpress applies that distance and puts a
            // Bottom caption under the control.
            if (item.TextLocation == Locations.Top) r = new Rectangle(c.Left, c.Top - text.Height - 2, c.Width, text.Height);
            else if (item.TextLocation == Locations.Right) r = new Rectangle(c.Right + 3, c.Top + 3, width, text.Height);
            else r = new Rectangle(c.Left - width - 3, c.Top + 3, width, text.Height);
            // Drawn in the control's ForeColor; the AppearanceItemCaption colour, which DevExpress
            // applies, is not used.
            TextRenderer.DrawText(g, item.Text, font, r, ForeColor, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }

        void PaintHeaders(Graphics g, TabbedControlGroup tabs) {
            Rectangle bounds = TabBounds(tabs);
            int x = bounds.X + 2;
            for (int i = 0; i < tabs.TabPages.Count; i++) {
                var page = tabs.TabPages[i];
                int index = i;
                int width = TextRenderer.MeasureText(page.Text ?? "", Font).Width + 16;
                var r = new Rectangle(x, bounds.Y + 2, width, 21);
                bool selected = i == tabs.SelectedTabPageIndex;
                g.FillRectangle(selected ? SystemBrushes.Window : SystemBrushes.Control, r);
                g.DrawRectangle(SystemPens.ControlDark, r);
                TextRenderer.DrawText(g, page.Text ?? "", Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                headers.Add(new KeyValuePair<Rectangle, Action>(r, () => tabs.SelectedTabPageIndex = index));
                x += width;
            }
            g.DrawRectangle(SystemPens.ControlDark, new Rectangle(bounds.X, bounds.Y + 23, bounds.Width - 1, bounds.Height - 24));
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            foreach (var header in headers) {
                if (header.Key.Contains(e.Location)) { header.Value(); return; }
            }
        }
    }

    public partial class OptionsCustomizationForm {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }
}
