/*
 * Holds five self-named constants, one for each method name of ISystemFilterDataProvider, so a
 * single string such as "GetClientIds" covers every overload of that name.
 */
namespace Cyvevia.Bureau.Data.Services.SystemFilter.Metadata
{
    public static class ISystemFilterDataProviderMetadata
    {
        public const string GetClientOfficialIds = nameof(GetClientOfficialIds);
        public const string GetClientIds = nameof(GetClientIds);
        public const string GetFavoriteClientIds = nameof(GetFavoriteClientIds);
        public const string GetOfficeClientIds = nameof(GetOfficeClientIds);
        public const string GetAdministratorOffices = nameof(GetAdministratorOffices);
    }
}
