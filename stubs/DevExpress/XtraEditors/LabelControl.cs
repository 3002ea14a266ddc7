// Stand-in for DevExpress.XtraEditors.LabelControl (DevExpress WinForms, not served): a Label.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors {
    public partial class LabelControl : Label {
        public LabelControl() {
            AutoSize = true;
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// StyleController is only stored in this stub, so the label takes no style from it, unlike
        /// the real LabelControl.
        /// </summary>
        public object StyleController { get; set; }

        /// <summary>
        /// Appearance is read only here, when the control is created, so later changes to it are
        /// not shown; the real LabelControl updates itself when its appearance changes.
        /// </summary>
        protected override void OnCreateControl() {
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            base.OnCreateControl();
        }
    }
}
