// Stand-in for DevExpress.Utils.HorzAlignment / VertAlignment / Locations (DevExpress WinForms, not served).
namespace DevExpress.Utils {
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
}
