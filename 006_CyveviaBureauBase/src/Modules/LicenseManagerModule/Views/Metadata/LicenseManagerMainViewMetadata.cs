/*
 * Names kept as nameof constants: one lower-case name, then the Loaded handler name,
 * RegisterWindowMessage and WndProc, each equal to its identifier.
 */
namespace Cyvevia.Bureau.Base.Modules.LicenseManagerModule.Views.Metadata
{
    public static class LicenseManagerMainViewMetadata
    {
        public const string licenseManagerOnActivatedMessage = nameof(licenseManagerOnActivatedMessage);
        public const string LicenseManagerMainView_Loaded = nameof(LicenseManagerMainView_Loaded);
        public const string RegisterWindowMessage = nameof(RegisterWindowMessage);
        public const string WndProc = nameof(WndProc);
    }
}
