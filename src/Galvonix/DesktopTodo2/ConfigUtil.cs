/*
 * Builds the app's data-folder paths from a profile folder name kept in settings, and copies
 * earlier saved settings forward when the upgrade flag is set.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Galvonix.DesktopTodo2.Properties;
using Galvonix.DesktopTodo2.Util;

namespace Galvonix.DesktopTodo2
{
    public class ConfigUtil
    {
        public static string AppDataPath
        {
            get
            {
                return Util.Util.GetDataPath(Application.ProductName, ProfileDir);
            }

        }

        public static string ProfileDir
        {
            get
            {
                // A blank or whitespace-only name gets a random one with its dot removed, so a
                // name like "ab3cd.xyz" becomes "ab3cdxyz".
                if (Settings.Default.ProfileDir.Trim() == "")
                {
                    Settings.Default.ProfileDir = Path.GetRandomFileName().Replace(".", string.Empty);
                }
                return Settings.Default.ProfileDir;
            }
        }

        public static string GetPath(string filename)
        {
            return Path.Combine(AppDataPath, filename);
        }

        public static void UpgradeConfig()
        {
            if (Settings.Default.UpgradeSettings)
            {
                Settings.Default.Upgrade();
                Settings.Default.Reload();
                // The flag is cleared after Reload because Reload would otherwise restore its
                // stored true value.
                Settings.Default.UpgradeSettings = false;
            }
        }

    }
}
