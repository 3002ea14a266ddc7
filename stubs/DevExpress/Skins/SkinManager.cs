// Stand-in for DevExpress.Skins.SkinManager (DevExpress WinForms, not served): skins are a no-op.
namespace DevExpress.Skins {
    public partial class SkinManager {
        public static void EnableFormSkins() { }
    }
}
