/*
 * Start page flags, all false under Light and all true otherwise.
 */
namespace Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl
{
    public class StartPageModuleVersionSettings
    {
        public static bool ShowLatestOpenedList { get; set; }
        public static bool ShowCreateNewCommunication { get; set; }
        public static bool ShowMailConflict { get; set; }
    }
}
