// Stand-in for DevExpress.Utils.HorzAlignment / VertAlignment / Locations (DevExpress WinForms, not served).
namespace DevExpress.Utils {
    public enum HorzAlignment { Default, Far }
    public enum VertAlignment { Default, Top }
    public enum Locations { Default, Top, Right }
    public enum EditorShowMode { Default, MouseDownFocused }
}
