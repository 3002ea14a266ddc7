using System.ComponentModel;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using System.Management;
using System.Windows.Forms;

namespace Licensing
{
    internal partial class CustomLicenseProvider : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, System.Type type, object instance, bool allowExceptions)
        {
            return new LicenseActivation.ActivationLicenseProvider().GetLicense(context, type, instance, allowExceptions);
        }
    }
}
