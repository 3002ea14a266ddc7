// Stand-in for DevExpress.XtraWaitForm's WaitForm (DevExpress WinForms, not served): a borderless form that
// shows a caption and a description of the work in progress.
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen {
    public partial class WaitForm : XtraForm {
        public WaitForm() {
            FormBorderStyle = FormBorderStyle.None;
        }

        public virtual void SetCaption(string caption) { }

        public virtual void SetDescription(string description) { }
    }
}
