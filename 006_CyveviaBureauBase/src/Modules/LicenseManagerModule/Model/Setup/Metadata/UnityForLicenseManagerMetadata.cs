/*
 * One nameof constant, Mgr, with the value "Mgr".
 */
namespace Cyvevia.Bureau.Base.Modules.LicenseManagerModule.Model.Setup.Metadata
{
    public static class UnityForLicenseManagerMetadata
    {
        public const string Mgr = nameof(Mgr);
    }
}
