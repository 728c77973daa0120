// Stand-in for the LogicNP.CryptoLicensing library (an outside library that can't be had here),
// written from the project's callers. It always refuses: no code, key, setting, date or file
// makes a licence valid, nothing loads or saves, and no feature is present.
using System;

namespace LogicNP.CryptoLicensing
{
    // Valid is deliberately not the default (0) value, so an unset status never reads as valid.
    public enum LicenseStatus
    {
        NotValidated = 0,
        SignatureInvalid = 1,
        Deactivated = 2,
        EvaluationExpired = 3,
        Valid = 4,
    }

    [Flags]
    public enum LicenseFeatures
    {
        Feature1 = 1,
        Feature2 = 2,
    }

    public class CryptoLicense
    {
        string _licenseCode;

        // Never Valid: NotValidated until a code is given, then SignatureInvalid.
        public LicenseStatus Status
        {
            get { return _licenseCode == null ? LicenseStatus.NotValidated : LicenseStatus.SignatureInvalid; }
        }

        public string LicenseCode
        {
            get { return _licenseCode; }
            set { _licenseCode = value ?? ""; }
        }

        public string UserData
        {
            get { return ""; }
        }

        public short MaxUsageDays
        {
            get { return 0; }
        }

        public short CurrentExecutions
        {
            get { return 0; }
        }

        public short MaxExecutions
        {
            get { return 0; }
        }

        public bool Load()
        {
            return false;
        }

        public bool Save()
        {
            return false;
        }

        public bool IsFeaturePresent(LicenseFeatures features, bool all)
        {
            return false;
        }

        public string GetLocalMachineCodeAsString()
        {
            return Environment.MachineName;
        }

        // No deactivation code: there is nothing to deactivate.
        public string DeactivateLocally()
        {
            return null;
        }
    }
}
