// Stand-in for DevExpress.XtraSplashScreen.SplashScreenManager (DevExpress WinForms, not served): shows a splash
// screen from its creation until the parent form is shown, and a wait form between ShowWaitForm and
// CloseWaitForm, passing on its description.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen {
    public partial class SplashScreenManager : Component {
        private readonly Form parentForm;
        private readonly Type formType;
        private Form form;

        /// <summary>
        /// useFadeIn and useFadeOut are ignored here, so forms appear and close at once, without
        /// the fading the library's manager applies when they are true.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) {
            this.parentForm = parentForm;
            formType = splashFormType;
            parentForm.Disposed += (s, e) => CloseForm();
            if (typeof(SplashScreen).IsAssignableFrom(splashFormType)) {
                ShowForm();
                parentForm.Shown += (s, e) => CloseForm();
            }
        }

        public bool IsSplashFormVisible { get { return form != null && !form.IsDisposed && form.Visible; } }

        public void ShowWaitForm() {
            ShowForm();
        }

        public void CloseWaitForm() {
            CloseForm();
        }

        public void SetWaitFormDescription(string description) {
            var waitForm = form as WaitForm;
            if (waitForm != null) {
                waitForm.SetDescription(description);
                waitForm.Refresh();
            }
        }

        /// <summary>
        /// The form is created and shown on the calling thread, unlike the library, which runs
        /// splash and wait forms on a thread of their own.
        /// </summary>
        private void ShowForm() {
            if (IsSplashFormVisible) return;
            form = (Form)Activator.CreateInstance(formType);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowInTaskbar = false;
            if (parentForm.Visible) form.Show(parentForm);
            else form.Show();
            form.Refresh();
        }

        private void CloseForm() {
            if (form == null) return;
            form.Close();
            form.Dispose();
            form = null;
        }
    }
}
