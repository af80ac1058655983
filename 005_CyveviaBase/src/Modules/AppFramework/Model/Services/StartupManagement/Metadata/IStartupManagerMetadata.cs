/*
 * Declares the Startup and PerformOnStartup names plus a per-read PropertyPath for
 * PerformOnStartup, matching the same two members of StartupManagerMetadata.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.StartupManagement.Metadata
{
    using System.Windows;

    public static class IStartupManagerMetadata
    {
        public const string Startup = "Startup";

        public const string PerformOnStartup = "PerformOnStartup";

        public static PropertyPath PerformOnStartupPath
        {
            get
            {
                return new PropertyPath(PerformOnStartup);
            }
        }
    }
}
