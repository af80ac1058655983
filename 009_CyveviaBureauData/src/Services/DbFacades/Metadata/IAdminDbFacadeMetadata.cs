/*
 * Holds administrator facade operation names as string constants equal to their field names.
 * SaveAdministrator and DeleteAdministrator carry the same values in ISubjectDbFacadeMetadata.
 * Each value is const and is embedded in referencing assemblies at compile time, so a changed
 * value reaches them only after they are rebuilt.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Metadata
{
    public static class IAdminDbFacadeMetadata
    {
        public const string SaveAdministrator = "SaveAdministrator";

        public const string DeleteAdministrator = "DeleteAdministrator";

        public const string GetAdminsSignatures = "GetAdminsSignatures";

        public const string GetAdminById = "GetAdminById";

        public const string GetActiveAdminBySignature = "GetActiveAdminBySignature";

        public const string GetAdminPasswordBySignature = "GetAdminPasswordBySignature";

        public const string GetFirstSystemAdministrator = "GetFirstSystemAdministrator";

        public const string GetAllAdmins = "GetAllAdmins";

        public const string GetAdminWithCustomFields = "GetAdminWithCustomFields";

        public const string GetAdminFavorite = "GetAdminFavorite";

        public const string RemoveAdminFavorite = "RemoveAdminFavorite";

        public const string AddAdminFavorite = "AddAdminFavorite";

        public const string UpdateAdminFavorite = "UpdateAdminFavorite";
    }
}
