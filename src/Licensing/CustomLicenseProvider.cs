using System.ComponentModel;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using System.Management;
using System.Windows.Forms;

namespace Licensing
{
    internal partial class CustomLicenseProvider : LicenseProvider
    {
    }
}
