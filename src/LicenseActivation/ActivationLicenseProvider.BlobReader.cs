/*
 * Holds two nested helpers of the license provider: KeyTextBuilder, which grows a text by
 * appending formatted values, and LicenseBlobReader, which carries license settings with their
 * starting values and checks a signed byte blob. VerifySignature splits the blob into a
 * length-prefixed first part and the bytes that follow, then passes both, with a public key loaded
 * from a stored string, to the provider's VerifySignedData. The two helpers share no state in the
 * code here.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using AppRuntime;

namespace LicenseActivation
{
    partial class ActivationLicenseProvider : LicenseProvider
    {
        internal partial class KeyTextBuilder
        {
            /// <summary>
            /// Starts empty and only grows; each Append adds a separator string and then the value.
            /// </summary>
            internal string accumulatedText = "";

            /// <summary>
            /// Accepts only int, DateTime, UInt64 or string. A DateTime contributes its year, month
            /// and day, each with its own format string, so the time of day is dropped.
            /// </summary>
            internal void Append(object value)
            {
                accumulatedText += ConstantStrings.Get(61922);
                // A null or any other type falls through to the throw, but the separator from the
                // previous line has already been appended by then.
                if (value is int)
                    accumulatedText += ((int)value).ToString();
                else if (value is DateTime)
                    accumulatedText += ((DateTime)value).Year.ToString(ConstantStrings.Get(61928)) +
                       ((DateTime)value).Month.ToString(ConstantStrings.Get(61936)) +
                       ((DateTime)value).Day.ToString(ConstantStrings.Get(61944));
                else if (value is UInt64)
                    accumulatedText += ((UInt64)value).ToString();
                else if (value is string)
                    accumulatedText += value.ToString();
                else
                    throw new Exception(ConstantStrings.Get(61952));
            }
        }

        private partial class LicenseBlobReader
        {
            internal string Note;
            /// <summary>
            /// Sets the starting values. Fields not assigned here, such as RetryCount,
            /// AllowRestore, IsExpired and AllowExport, keep their type defaults of 0 or false.
            /// </summary>
            public LicenseBlobReader()
            {
                Note = "";
                Entries = new ArrayList();
                IsActive = true;
                IsValid = true;
                AllowDesignTime = true;
                LogEnabled = true;
                Comment = "";
                IsRenewable = true;
                ProductName = ConstantStrings.Get(61988);
                ProductVersion = TermsCatalog.CurrentVersion;
                GraceDays = 5;
                TrialDays = 31;
                // Relative to the local clock at construction, so an instance created at 10:00
                // gets an expiry of 10:00 the next day.
                ExpiryDate = DateTime.Now.AddDays(1);
                MaxUsers = 20;
                WarningDays = 10;
                CheckIntervalMinutes = 60;
                LicenseCount = 1;
                AllowPrint = true;
                AllowEdit = true;
                AllowSave = true;
                AllowShare = true;
                AllowPlugins = true;
                AllowUpdates = true;
                AllowReports = true;
                AllowImport = true;
                AllowScripting = true;
                AllowCloud = true;
                AllowSync = true;
                AllowBackup = true;
                ContactAddress = ConstantStrings.Get(62006);
                ProductUrl = ConstantStrings.Get(62318);
                ActivationUrl = ConstantStrings.Get(62540);
                ValidationUrl = ConstantStrings.Get(62968);
                SupportUrl = ConstantStrings.Get(63238);
                ReleaseNotesUrl = ConstantStrings.Get(63412);
                Vendor = ConstantStrings.Get(63746);
                Edition = ConstantStrings.Get(63800);
                Signature = "";
                Footer = ConstantStrings.Get(63962);
                Cache = new Hashtable();
            }
            internal bool LogEnabled;
            internal string Comment;
            internal string Signature;
            internal string ProductName;
            internal string ProductVersion;
            internal string ContactAddress;
            internal string ProductUrl;
            internal string ActivationUrl;
            internal string ValidationUrl;
            internal string SupportUrl;
            internal string ReleaseNotesUrl;
            internal string Vendor;
            internal string Edition;
            internal string Footer;
            internal int GraceDays;
            internal int RetryCount;
            internal int TrialDays;
            internal int MaxUsers;
            internal int WarningDays;
            internal int CheckIntervalMinutes;
            internal int LicenseCount;
            internal bool AllowPrint;
            internal bool AllowEdit;
            internal bool AllowSave;
            internal bool AllowShare;
            internal bool AllowPlugins;
            internal bool AllowUpdates;
            internal bool AllowReports;
            internal bool AllowImport;
            internal bool AllowScripting;
            internal bool AllowCloud;
            internal bool AllowSync;
            internal bool AllowBackup;
            internal bool AllowRestore;
            internal bool ShowWarning;
            internal bool IsActive;
            internal bool IsValid;
            internal bool IsLocked;
            internal bool IsPerpetual;
            internal bool AllowOffline;
            internal bool AllowDesignTime;
            internal bool IsExpired;
            internal bool IsTrial;
            internal bool IsRegistered;
            internal bool IsRenewable;
            internal bool IsTampered;
            internal bool IsBlacklisted;
            internal bool IsSigned;
            internal bool IsOnline;
            internal bool IsNetworked;
            internal bool IsDebugBuild;
            internal bool IsUpgradable;
            internal bool IsHardwareLocked;
            internal bool IsCounted;
            internal bool AllowExport;
            internal DateTime ExpiryDate;
            /// <summary>
            /// Entries and Cache are created empty in the constructor, so they are non-null unless
            /// reassigned later.
            /// </summary>
            internal System.Collections.ArrayList Entries;
            internal System.Collections.Hashtable Cache;

            /// <summary>
            /// Returns true only when VerifySignedData accepts the two parts of the blob. Every
            /// failure, including a malformed blob, yields false instead of an exception.
            /// </summary>
            internal bool VerifySignature(byte[] data)
            {
                try
                {
                    MemoryStream sr = new MemoryStream(data);
                    BinaryReader br = new BinaryReader(sr);
                    sr.Position = 0;
                    // The blob starts with a little-endian Int32 count N, followed by N bytes. If
                    // fewer than N bytes remain, ReadBytes returns only what is available.
                    byte[] k = br.ReadBytes(br.ReadInt32());
                    // The remaining length is the total minus the 4-byte prefix minus the first
                    // part. For example, a 100-byte blob with N = 64 leaves 32 bytes here. A
                    // negative N makes the earlier ReadBytes throw, and the exception is caught
                    // below.
                    byte[] x = br.ReadBytes((int)(sr.Length - 4 - k.Length));
                    br.Close();
                    // The public key is rebuilt from a stored string on every call, so nothing is
                    // cached between verifications.
                    if (ActivationLicenseProvider.VerifySignedData(ActivationLicenseProvider.LoadPublicKey(ConstantStrings.Get(63984)), x, k))
                        return true;
                    else
                        return false;
                }
                catch
                {
                    // Also reached when data is null, when the blob is shorter than 4 bytes, or
                    // when loading the key fails.
                    return false;
                }
            }
        }
    }
}
