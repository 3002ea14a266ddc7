// Stand-in for DevExpress.XtraSplashScreen.SplashScreen (DevExpress WinForms, not served): a borderless form
// shown while the program starts.
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen {
    public partial class SplashScreen : XtraForm {
        public SplashScreen() {
            FormBorderStyle = FormBorderStyle.None;
        }
    }
}
