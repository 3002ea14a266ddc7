// Stand-in for DevExpress.LookAndFeel.UserLookAndFeel (DevExpress WinForms, not served): look and feel is a no-op.
namespace DevExpress.LookAndFeel {
    public partial class UserLookAndFeel {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "";
    }
}
