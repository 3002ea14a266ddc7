// Stands in for the licence code's hidden-string runtime: it decodes nothing, so every hidden string is empty.
namespace AppRuntime
{
    internal static class ConstantStrings
    {
        internal static string Get(int index)
        {
            return "";
        }

        // The same lookup under the name the licence provider's reader calls.
        internal static string PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(int index)
        {
            return Get(index);
        }
    }

    internal static class TermsCatalog
    {
        internal static readonly string CurrentVersion = typeof(TermsCatalog).Assembly.GetName().Version.ToString();
    }
}
