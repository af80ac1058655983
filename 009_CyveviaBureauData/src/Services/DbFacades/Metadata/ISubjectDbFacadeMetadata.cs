/*
 * Holds two administrator operation names whose values match those in IAdminDbFacadeMetadata.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Metadata
{
    public static class ISubjectDbFacadeMetadata
    {
        public const string SaveAdministrator = "SaveAdministrator";

        public const string DeleteAdministrator = "DeleteAdministrator";
    }
}
