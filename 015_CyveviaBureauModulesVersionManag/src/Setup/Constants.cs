/*
 * Names the feature keys that VersionManagerService.GetFunctionalityState switches on, and the
 * debug file's name.
 */
namespace Cyvevia.Bureau.Modules.VersionManagerModule.Setup
{
    public static class Constants
    {
        public const string ShowIKryss = "ShowIKryss";
        public const string OfficeEnabled = "OfficeEnabled";
        public const string IsBureauTimeUsed = "IsBureauTimeUsed";
        public const string BureauDebugFileName = "BureauDebug.xml";
    }
}
