/*
 * Holds the name CurrentVersion as a string constant built with nameof.
 */
namespace Cyvevia.Bureau.Base.Constants.Metadata
{
    public static class BureauTimeServicesConstantsMetadata
    {
        public const string CurrentVersion = nameof(CurrentVersion);
    }
}
