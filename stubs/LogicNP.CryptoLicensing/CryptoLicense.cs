// Stand-in for the LogicNP CryptoLicensing library (not served). A licence code is kept in the
// current user's registry (Mono's registry here); since no signature can be checked, a stored code
// is never valid: Status is Invalid, no evaluation days remain and no dates are known.
using System;
using Microsoft.Win32;

namespace LogicNP.CryptoLicensing
{
    public enum LicenseStorageMode { None, Registry_CurrentUser }

    public enum LicenseStatus { NotValidated, OK, Expired, Invalid }

    public class CryptoLicense : IDisposable
    {
        /// <summary>The registry key under the current user that holds the codes, one value per validation key.</summary>
        public const string RegistryKey = @"Software\CryptoLicensing";

        public string ValidationKey { get; set; } = "";
        public LicenseStorageMode StorageMode { get; set; }
        public string LicenseCode { get; set; }

        /// <summary>True when a licence code is stored; the code is then in LicenseCode.</summary>
        public bool Load()
        {
            if (StorageMode != LicenseStorageMode.Registry_CurrentUser) return false;
            using (var key = Registry.CurrentUser.OpenSubKey(RegistryKey))
            {
                var code = key?.GetValue(ValidationKey) as string;
                if (string.IsNullOrEmpty(code)) return false;
                LicenseCode = code;
                return true;
            }
        }

        public bool Save()
        {
            if (StorageMode != LicenseStorageMode.Registry_CurrentUser) return false;
            using (var key = Registry.CurrentUser.CreateSubKey(RegistryKey))
                key.SetValue(ValidationKey, LicenseCode ?? "");
            return true;
        }

        public LicenseStatus Status => string.IsNullOrEmpty(LicenseCode) ? LicenseStatus.NotValidated : LicenseStatus.Invalid;

        public bool IsEvaluationLicense() => false;

        public int RemainingUsageDays => 0;

        public DateTime DateGenerated => DateTime.MinValue;

        public bool HasDateExpires => false;

        public DateTime DateExpires => DateTime.MinValue;

        public string UserData => "";

        public void Dispose() { }
    }
}
