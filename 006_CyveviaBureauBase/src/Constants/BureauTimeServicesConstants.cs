/*
 * Holds the current version string as a constant; being const, its value is copied into
 * referencing assemblies at compile time, so they see a change only after they are rebuilt.
 */
namespace Cyvevia.Bureau.Base.Constants
{
    public static class BureauTimeServicesConstants
    {
        public const string CurrentVersion = "7.243.25";
    }
}
