// Stand-in for DevExpress.XtraEditors.LabelControl (DevExpress WinForms, not served): a Label.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors {
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public partial class LabelControl : Label {
        public LabelControl() {
            AutoSize = true;
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        public bool LineVisible { get; set; }
        public object StyleController { get; set; }
        public bool AllowHtmlString { get; set; }

        protected override void OnCreateControl() {
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            if (AutoSizeMode == LabelAutoSizeMode.None || AutoSizeMode == LabelAutoSizeMode.Vertical) AutoSize = false;
            base.OnCreateControl();
        }
    }
}
