// Stand-in for DevExpress.XtraBars.PopupMenu (DevExpress WinForms, not served): its links shown as a context
// menu at a screen point.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars {
    public enum MenuDrawMode { Default, SmallImagesText }

    public partial class PopupMenu : Component, ISupportInitialize {
        public PopupMenu(IContainer container) { container.Add(this); }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        /// <summary>
        /// Stored only. DevExpress's PopupMenu needs a Ribbon or bar manager to show, while this
        /// one shows without one.
        /// </summary>
        public RibbonControl Ribbon { get; set; }

        public void ShowPopup(Point p) {
            CreateMenu().Show(p);
        }

        internal ContextMenuStrip CreateMenu() {
            var menu = new ContextMenuStrip();
            RibbonControl.Fill(menu.Items, ItemLinks, false, true);
            menu.Closed += (s, e) => menu.BeginInvoke(new MethodInvoker(menu.Dispose));
            return menu;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
