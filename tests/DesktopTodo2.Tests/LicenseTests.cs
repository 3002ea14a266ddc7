/*
 * Loads the app's custom license provider by type name and checks that, with no licence present,
 * it throws when exceptions are allowed and returns null when they are not.
 */
using System;
using System.ComponentModel;
using Xunit;

namespace DesktopTodo2.Tests
{
    public class LicenseTests
    {
        [Fact]
        public void GetLicenseRefusesWithoutLicence()
        {
            LicenseProvider provider = (LicenseProvider)Activator.CreateInstance(Type.GetType("Licensing.CustomLicenseProvider, DesktopTodo2", true));
            Assert.Throws<LicenseException>(() => provider.GetLicense(null, GetType(), this, true));
            Assert.Null(provider.GetLicense(null, GetType(), this, false));
        }
    }
}
