// Stand-in for DevExpress.XtraBars.Localization.BarLocalizer (DevExpress WinForms, not served): localized UI
// texts are visual only; the base gives empty strings.
namespace DevExpress.XtraBars.Localization {
    public enum BarString { ReorderAndRename }

    public partial class BarLocalizer {
        public static BarLocalizer Active { get; set; } = new BarLocalizer();

        public virtual string GetLocalizedString(BarString id) {
            return "";
        }
    }
}
