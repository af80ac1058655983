/*
 * Holds one string constant naming the GetBureauInformation operation.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Metadata
{
    public static class IBureauInformationDataFacadeMetadata
    {
        public const string GetBureauInformation = "GetBureauInformation";
    }
}
