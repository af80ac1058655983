/*
 * Mirrors ShutdownManagerMetadata with identical strings and getter. The two classes share no
 * code, so their values must be kept in step by hand.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.ShutdownManagement.Metadata
{
    using System.Windows;

    public static class IShutdownManagerMetadata
    {
        public const string ShutDown = "ShutDown";

        public const string PerformOnShutDown = "PerformOnShutDown";

        public static PropertyPath PerformOnShutDownPath
        {
            get
            {
                return new PropertyPath(PerformOnShutDown);
            }
        }
    }
}
