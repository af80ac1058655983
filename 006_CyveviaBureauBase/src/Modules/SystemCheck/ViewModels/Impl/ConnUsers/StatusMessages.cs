/*
 * Holds the localized missing-config-file text, read once when the class is first used.
 */
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels.Impl.ConnUsers {
    public static class StatusMessages {
        public static string MissingConfigFile = ResourcesBureauBase.Config_File_Is_Missing;
    }
}
