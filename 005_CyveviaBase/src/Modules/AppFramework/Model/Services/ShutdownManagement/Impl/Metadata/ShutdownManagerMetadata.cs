/*
 * Holds the ShutDown and PerformOnShutDown names and a PropertyPath for the latter.
 * IShutdownManagerMetadata declares the same values separately, so an edit to one does not reach
 * the other.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.ShutdownManagement.Impl.Metadata
{
    using System.Windows;

    public static class ShutdownManagerMetadata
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
