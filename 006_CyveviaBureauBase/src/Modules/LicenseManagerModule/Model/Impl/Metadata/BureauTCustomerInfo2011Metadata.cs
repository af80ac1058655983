/*
 * Method-like names kept as const strings through nameof, from HandleOldCertificate to
 * GetPrivateProfileString; each value matches its identifier exactly, casing included.
 */
namespace Cyvevia.Bureau.Base.Modules.LicenseManagerModule.Model.Impl.Metadata
{
    public static class BureauTCustomerInfo2011Metadata
    {
        public const string HandleOldCertificate = nameof(HandleOldCertificate);
        public const string AddValidModuleCodes = nameof(AddValidModuleCodes);
        public const string LaunchLicenseManager = nameof(LaunchLicenseManager);
        public const string CheckLicense = nameof(CheckLicense);
        public const string GetPrivateProfileString = nameof(GetPrivateProfileString);
    }
}
