/*
 * Holds one string constant whose value equals its identifier.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl.Metadata
{
    public static class AuditorHelperMetadata
    {
        #region Properties

        public const string GetNotAuditor = "GetNotAuditor";

        #endregion
    }
}
