/*
 * Changes one bar caption, ReorderAndRename, by stripping every & and ... from the base text;
 * other ids pass through unchanged.
 */
using System;
using DevExpress.XtraBars.Localization;

namespace desktoptodo2 {
    public class MyBarLocalizer : BarLocalizer {
        public override string GetLocalizedString(BarString id) {
            if (id == BarString.ReorderAndRename) {
                string str = base.GetLocalizedString(id);
                return str.Replace("&", "").Replace("...", "");
            }

            return base.GetLocalizedString(id);
        }
    }
}
