// Stand-in for DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbar (DevExpress WinForms, not served): the
// ribbon's small toolbar; its layout (which items it links, in order) is saved to and restored from XML.
using System.IO;
using System.Xml.Linq;

namespace DevExpress.XtraBars.Ribbon {
    public partial class RibbonQuickAccessToolbar {
        private readonly RibbonControl ribbon;

        public RibbonQuickAccessToolbar(RibbonControl ribbon) { this.ribbon = ribbon; }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        internal XElement SaveLayout() {
            var root = new XElement("Toolbar");
            foreach (BarItemLink link in ItemLinks)
                root.Add(new XElement("Link", new XAttribute("Item", link.Item.Name), new XAttribute("BeginGroup", link.BeginGroup)));
            return root;
        }

        internal void RestoreLayout(XElement root) {
            ItemLinks.Clear();
            foreach (XElement e in root.Elements("Link")) {
                BarItem item = ribbon.FindItem((string)e.Attribute("Item"));
                if (item != null) ItemLinks.Add(item, (bool)e.Attribute("BeginGroup"));
            }
        }

        public void SaveLayoutToXml(string path) {
            SaveLayout().Save(path);
        }

        public void RestoreLayoutFromXml(string path) {
            RestoreLayout(XElement.Load(path));
        }

        public void SaveLayoutToStream(Stream stream) {
            SaveLayout().Save(stream);
        }

        public void RestoreLayoutFromStream(Stream stream) {
            RestoreLayout(XElement.Load(stream));
        }
    }
}
