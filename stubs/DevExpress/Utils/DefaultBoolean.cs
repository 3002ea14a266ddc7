// Stand-in for DevExpress.Utils.DefaultBoolean (DevExpress WinForms, not served).
namespace DevExpress.Utils {
    public enum DefaultBoolean { True, False, Default }
}
