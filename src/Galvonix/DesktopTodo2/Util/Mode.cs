using System.ComponentModel;

namespace Galvonix.DesktopTodo2.Util
{
    /// <summary>
    /// Tells whether the code runs inside a forms designer.
    /// </summary>
    public static class Mode
    {
        public static bool DesignTime
        {
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }
    }
}
