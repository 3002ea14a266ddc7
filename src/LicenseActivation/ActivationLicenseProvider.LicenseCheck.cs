using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Security;
using System.Security.Cryptography;
using System.Threading;
using System.Text;
using System.Management;
using System.Windows.Forms;
using System.Web.Services;
using System.ComponentModel.Design;

namespace LicenseActivation
{
    #region LicenseProvider

    /// <summary>
    /// Represents a provider that provides run-time licenses.
    /// </summary>
    internal partial class ActivationLicenseProvider : LicenseProvider
    {
        /// <summary>
        /// Grants a license only when LicenseBlob is signed, its data loads, and it is valid and not
        /// expired; otherwise refuses.
        /// </summary>
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            LicenseBlobReader reader = new LicenseBlobReader();
            if (reader.VerifySignature(LicenseBlob) && reader.LoadLicenseData(LicenseBlob)
                && reader.IsValid && !reader.IsExpired && reader.ExpiryDate >= DateTime.Today)
                return new ActivationLicense(type.FullName);
            if (allowExceptions)
                throw new LicenseException(type, instance);
            return null;
        }

        internal static RSACryptoServiceProvider LoadPublicKey(string keyXml)
        {
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(keyXml);
            return rsa;
        }

        internal static bool VerifySignedData(RSACryptoServiceProvider key, byte[] data, byte[] signature)
        {
            return key.VerifyData(data, new SHA1CryptoServiceProvider(), signature);
        }

        private class ActivationLicense : License
        {
            private string licenseKey;

            public ActivationLicense(string key)
            {
                licenseKey = key;
            }

            public override string LicenseKey
            {
                get { return licenseKey; }
            }

            public override void Dispose()
            {
            }
        }

        internal class ActivationResult
        {
        }

        private partial class LicenseBlobReader
        {
            private static Dictionary<string, int> keywordIndex;

            internal bool LoadLicenseData(byte[] e)
            {
                try
                {
                    MemoryStream MyFileData = new MemoryStream(e);
                    BinaryReader MyBinaryData = new BinaryReader(MyFileData);
                    MyFileData.Position = 0;
                    byte[] headerBytes = MyBinaryData.ReadBytes((Int32)MyBinaryData.ReadInt32());
                    byte[] payloadBytes = MyBinaryData.ReadBytes((Int32)(MyFileData.Length - 4 - headerBytes.Length));
                    MyBinaryData.Close();
                    string payloadText = System.Text.Encoding.Unicode.GetString(payloadBytes,0,payloadBytes.Length);
                    Entries.Clear();
                    Cache.Clear();
                    string[] parts = payloadText.Split(new char[] { '|' });
                    for (int i = 0; i < parts.Length / 2; i++)
                    {
                        if (parts[i * 2] != null)
                        {
                            if (keywordIndex == null)
                            {
                                Dictionary<string, int> index = new Dictionary<string, int>(57);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(64818), 0);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(64862), 1);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(64896), 2);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(64918), 3);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(64940), 4);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(64968), 5);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(64978), 6);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(64988), 7);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65000), 8);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65008), 9);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65032), 10);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65058), 11);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65068), 12);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65090), 13);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65118), 14);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65138), 15);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65168), 16);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65192), 17);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65236), 18);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65268), 19);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65306), 20);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65338), 21);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65382), 22);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65414), 23);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65458), 24);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65482), 25);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65518), 26);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65536), 27);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65566), 28);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65590), 29);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65626), 30);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65648), 31);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65682), 32);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65698), 33);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65746), 34);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65800), 35);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65826), 36);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65860), 37);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65908), 38);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65934), 39);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65960), 40);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(65998), 41);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(66044), 42);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(66080), 43);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(66110), 44);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(66134), 45);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(66166), 46);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(66204), 47);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(66242), 48);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(66292), 49);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(66350), 50);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(66398), 51);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(66440), 52);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(66476), 53);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(66520), 54);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(66564), 55);
                                index.Add(AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(66590), 56);
                                keywordIndex = index;
                            }
                            int keyword;
                            if (keywordIndex.TryGetValue(parts[i * 2], out keyword))
                            {
                                switch (keyword)
                                {
                                    case 0:
                                        IsLocked = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 1:
                                        IsPerpetual = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 2:
                                        IsActive = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 3:
                                        IsValid = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 4:
                                        AllowOffline = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 5:
                                        AllowDesignTime = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 6:
                                        IsExpired = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 7:
                                        LogEnabled = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 8:
                                        IsRegistered = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 9:
                                        ShowWarning = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 10:
                                        Comment = DecodeBase64Text(parts[i * 2 + 1]);
                                        continue;
                                    case 11:
                                        IsTrial = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 12:
                                        IsRenewable = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 13:
                                        IsTampered = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 14:
                                        IsBlacklisted = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 15:
                                        ProductName = DecodeBase64Text(parts[i * 2 + 1]);
                                        continue;
                                    case 16:
                                        ProductVersion = DecodeBase64Text(parts[i * 2 + 1]);
                                        continue;
                                    case 17:
                                        GraceDays = ParseInt32(parts[i * 2 + 1]);
                                        continue;
                                    case 18:
                                        RetryCount = ParseInt32(parts[i * 2 + 1]);
                                        continue;
                                    case 19:
                                        IsSigned = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 20:
                                        IsOnline = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 21:
                                        TrialDays = ParseInt32(parts[i * 2 + 1]);
                                        continue;
                                    case 22:
                                        IsNetworked = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 23:
                                        ExpiryDate = ParseDate(parts[i * 2 + 1]);
                                        continue;
                                    case 24:
                                        IsDebugBuild = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 25:
                                        MaxUsers = ParseInt32(parts[i * 2 + 1]);
                                        continue;
                                    case 26:
                                        IsUpgradable = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 27:
                                        WarningDays = ParseInt32(parts[i * 2 + 1]);
                                        continue;
                                    case 28:
                                        IsHardwareLocked = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 29:
                                        CheckIntervalMinutes = ParseInt32(parts[i * 2 + 1]);
                                        continue;
                                    case 30:
                                        IsCounted = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 31:
                                        LicenseCount = ParseInt32(parts[i * 2 + 1]);
                                        continue;
                                    case 32:
                                        AllowExport = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 33:
                                        AllowPrint = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 34:
                                        AllowEdit = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 35:
                                        AllowSave = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 36:
                                        AllowShare = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 37:
                                        AllowPlugins = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 38:
                                        AllowUpdates = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 39:
                                        AllowReports = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 40:
                                        AllowImport = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 41:
                                        AllowCloud = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 42:
                                        AllowSync = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 43:
                                        AllowBackup = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 44:
                                        AllowRestore = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 45:
                                        AllowScripting = ParseFlag(parts[i * 2 + 1]);
                                        continue;
                                    case 46:
                                        ContactAddress = DecodeBase64Text(parts[i * 2 + 1]);
                                        continue;
                                    case 47:
                                        ProductUrl = DecodeBase64Text(parts[i * 2 + 1]);
                                        continue;
                                    case 48:
                                        ActivationUrl = DecodeBase64Text(parts[i * 2 + 1]);
                                        continue;
                                    case 49:
                                        ValidationUrl = DecodeBase64Text(parts[i * 2 + 1]);
                                        continue;
                                    case 50:
                                        SupportUrl = DecodeBase64Text(parts[i * 2 + 1]);
                                        continue;
                                    case 51:
                                        ReleaseNotesUrl = DecodeBase64Text(parts[i * 2 + 1]);
                                        continue;
                                    case 52:
                                        Edition = DecodeBase64Text(parts[i * 2 + 1]);
                                        continue;
                                    case 53:
                                        Vendor = DecodeBase64Text(parts[i * 2 + 1]);
                                        continue;
                                    case 54:
                                        Signature = DecodeBase64Text(parts[i * 2 + 1]);
                                        continue;
                                    case 55:
                                        Footer = DecodeBase64Text(parts[i * 2 + 1]);
                                        continue;
                                    case 56:
                                        string cacheText = DecodeBase64Text(parts[i * 2 + 1]);
                                        string[] cacheParts = cacheText.Split(new char[] { '|' });
                                        for (int j = 0; j < cacheParts.Length / 2; j++)
                                        {
                                            Cache.Add(cacheParts[j * 2], cacheParts[j * 2 + 1]);
                                        }
                                        continue;
                                    default:
                                        continue;
                                }
                            }
                        }
                    }
                }
                catch { return false; }
                return true;
            }

            internal bool ParseFlag(string e)
            {
                if (e == AppRuntime.ConstantStrings.PJNNIGDLAOOIPBFBPMLJBPJCOMJADDGLIPKG(66620)) return true;
                return false;
            }
            internal Int32 ParseInt32(string e)
            {
                return Convert.ToInt32(e);
            }

            internal string DecodeBase64Text(string e)
            {
                if (e.Length > 0)
                {
                    byte[] MyData = Convert.FromBase64String(e);
                    return Encoding.Unicode.GetString(MyData, 0, MyData.Length).Trim();
                }
                return "";

            }

            internal DateTime ParseDate(string e)
            {
                string year = e.Substring(0, 4);
                string month = e.Substring(4, 2);
                string day = e.Substring(6, 2);
                return new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day));
            }
        }

        #region webservice proxies

        [DesignerCategory("code")]
        [WebServiceBindingAttribute(Name = "ActivationServiceSoap", Namespace = "http://tempuri.org/")]
        [DebuggerStepThrough]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        internal partial class ActivationService : System.Web.Services.Protocols.SoapHttpClientProtocol
        {
            private System.Threading.SendOrPostCallback licenseCompletedCallback;
            private ActivationLicenseProvider.ActivationResult activationResult;

            public ActivationService(string url)
            {
                AppBootstrap.Bootstrap.SLV0fFIsptsZtjvFft17();
                this.Url = url;
            }
        }

        #endregion
    }
    #endregion
}
