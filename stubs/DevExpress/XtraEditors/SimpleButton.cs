// Stand-in for DevExpress.XtraEditors.SimpleButton (DevExpress WinForms, not served): a Button.
using System.Windows.Forms;

namespace DevExpress.XtraEditors {
    public partial class SimpleButton : Button {
        private readonly ToolTip toolTip = new ToolTip();
        private string toolTipText;

        public object StyleController { get; set; }

        public string ToolTip {
            get { return toolTipText; }
            set { toolTipText = value; toolTip.SetToolTip(this, value); }
        }

        protected override void Dispose(bool disposing) {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
