/*
 * Holds one process-wide static flag for admin access, set by VersionManagerService presets.
 */
namespace Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl
{
    public class AdminModuleVersionSettings
    {
        public static bool EnableAdminAccessLevel { get; set; }
    }
}
