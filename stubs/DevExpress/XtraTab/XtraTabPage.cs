// Stand-in for DevExpress.XtraTab.XtraTabPage (DevExpress WinForms, not served): a tab page; its image is visual.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab {
    public partial class XtraTabPage : TabPage {
        public Image Image { get; set; }
    }
}
