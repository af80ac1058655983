/*
 * Name constants for the file helper's read-only flag and attribute members, each value matching
 * its identifier.
 */
namespace Cyvevia.Bureau.Base.Helper.Metadata
{
    #region FileHelperMetadata
    public static class FileHelperMetadata
    {
        public const string RemoveReadOnlyFlag = "RemoveReadOnlyFlag";
        public const string RemoveAttribute = "RemoveAttribute";
        public const string IsFileReadOnly = "IsFileReadOnly";
    }
    #endregion //FileHelperMetadata
}
