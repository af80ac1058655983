/*
 * Names eight database-facade members of the C5 module as constants, each valued with its own
 * name: existence checks for clients and persons, person load and save, client creation and three
 * lookups.
 */
namespace Cyvevia.Bureau.Base.Modules.C5Module.Facades.Metadata
{
    public static class IC5BureauModuleDbFacadeMetadata
    {
        public const string ClientExists = "ClientExists";
        public const string PersonExists = "PersonExists";
        public const string GetPerson = "GetPerson";
        public const string SavePerson = "SavePerson";
        public const string CreateClient = "CreateClient";
        public const string GetFiscalYearType = "GetFiscalYearType";
        public const string GetAdministratorId = "GetAdministratorId";
        public const string GetExternalGuid = "GetExternalGuid";
    }
}
