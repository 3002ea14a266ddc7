using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Galvonix.DesktopTodo2.Util
{
    public class Util
    {
        private static readonly HashSet<int> _heldSections = new HashSet<int>();

        public static bool IsGUID(string value)
        {
            Guid guid;
            return Guid.TryParse(value, out guid);
        }

        public static bool isAlphaNumeric(string value)
        {
            return value != null && Regex.IsMatch(value, "^[a-zA-Z0-9]+$");
        }

        /// <summary>
        /// The per-user data folder of the product and profile, ending with a separator; it is created
        /// when missing.
        /// </summary>
        public static string GetDataPath(string productName, string profileDir)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), productName, profileDir);
            Directory.CreateDirectory(path);
            return path + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Enters the critical section with the given id and tells whether it was already held.
        /// A section is held until the UI thread next goes idle, so a call re-entered from the
        /// same message is ignored.
        /// </summary>
        public static bool BeginCriticalSection(int id)
        {
            lock (_heldSections)
            {
                if (!_heldSections.Add(id)) return true;
                if (_heldSections.Count == 1) Application.Idle += EndCriticalSections;
                return false;
            }
        }

        private static void EndCriticalSections(object sender, EventArgs e)
        {
            lock (_heldSections)
            {
                _heldSections.Clear();
                Application.Idle -= EndCriticalSections;
            }
        }
    }
}
