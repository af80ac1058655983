/*
 * Names two members as string constants equal to their identifiers. CanBeSafelyClosed is also
 * wrapped in a new PropertyPath on each read, while Close has no path getter.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose.Metadata
{
    using System.Windows;

    public static class IGuardedCloseMetadata
    {
        public const string CanBeSafelyClosed = "CanBeSafelyClosed";

        public const string Close = "Close";

        public static PropertyPath CanBeSafelyClosedPath
        {
            get
            {
                return new PropertyPath(CanBeSafelyClosed);
            }
        }
    }
}
