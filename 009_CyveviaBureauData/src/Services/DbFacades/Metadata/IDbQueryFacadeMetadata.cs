/*
 * Holds the Run and RunQuery operation names as string constants.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Metadata
{
    public static class IDbQueryFacadeMetadata
    {
        public const string Run = "Run";

        public const string RunQuery = "RunQuery";
    }
}
