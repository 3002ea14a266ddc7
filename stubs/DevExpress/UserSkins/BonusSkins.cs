// Stand-in for DevExpress.UserSkins.BonusSkins (DevExpress WinForms, not served): skins are a no-op.
namespace DevExpress.UserSkins {
    public partial class BonusSkins {
        public static void Register() { }
    }
}
