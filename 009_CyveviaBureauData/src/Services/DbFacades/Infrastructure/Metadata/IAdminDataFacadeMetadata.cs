/*
 * Holds names used for the admin data facade as string constants whose values spell the same text
 * as their identifiers, so callers can refer to a member name through a compile-time symbol
 * instead of a literal. Two of the names also get a WPF PropertyPath built from that constant on
 * each read; the rest exist only as strings. Because they are const, the values are copied into
 * any assembly that references them at compile time, so an edited value reaches that assembly only
 * after it is rebuilt.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Metadata
{
    /// <summary>
    /// Static class with no instances and no state; every member is either a literal constant or a
    /// getter derived from one.
    /// </summary>
    public static class IAdminDataFacadeMetadata
    {
        public const string ClientDataFacade = "ClientDataFacade";
        /// <summary>
        /// Returns a fresh PropertyPath on every access rather than a cached one, so two reads are
        /// equal in content but not the same object. Building it does not check that a property of
        /// this name exists, so a wrong name shows up only when the path is applied.
        /// </summary>
        public static PropertyPath ClientDataFacadePath {get{return new PropertyPath(ClientDataFacade);}}
        public const string DocumentDataFacade = "DocumentDataFacade";
        public static PropertyPath DocumentDataFacadePath {get{return new PropertyPath(DocumentDataFacade);}}
        /// <summary>
        /// From here to the end the constants have no PropertyPath companion, so they are available
        /// only as plain strings.
        /// </summary>
        public const string AddRegion = "AddRegion";
        public const string DeleteRegion = "DeleteRegion";
        public const string GetRegions = "GetRegions";
        public const string GetPersonsByOffice = "GetPersonsByOffice";
        public const string DeleteOffice = "DeleteOffice";
        public const string GetAdministratorCommunications = "GetAdministratorCommunications";
        public const string GetAdministratorFullCommunications = "GetAdministratorFullCommunications";
        public const string GetCommunicationTypeNameById = "GetCommunicationTypeNameById";
        public const string GetFolderTemplates = "GetFolderTemplates";
        public const string AddFolderTemplate = "AddFolderTemplate";
        public const string DeleteFolderTemplate = "DeleteFolderTemplate";
        public const string DeleteFolderTemplateNode = "DeleteFolderTemplateNode";
        public const string GetFolderTemplateNodeByFolderId = "GetFolderTemplateNodeByFolderId";
        public const string GetFolderTemplateNodeById = "GetFolderTemplateNodeById";
        public const string AddFolderTemplateNode = "AddFolderTemplateNode";
        public const string GetFolderTemplateNodes = "GetFolderTemplateNodes";
        public const string SaveAdministrator = "SaveAdministrator";
        public const string GetEntityState = "GetEntityState";
        public const string ShowAdministratorById = "ShowAdministratorById";
        public const string GetOffices = "GetOffices";
        public const string GetOfficeById = "GetOfficeById";
        public const string GetIsHeadquarteredOffice = "GetIsHeadquarteredOffice";
        public const string MakeAdministrator = "MakeAdministrator";
        public const string CreatePerson = "CreatePerson";
        public const string GetAdminById = "GetAdminById";
        public const string GetAllAdmins = "GetAllAdmins";
        public const string GetAdminsSignatures = "GetAdminsSignatures";
        public const string GetAdminFavorite = "GetAdminFavorite";
        public const string RemoveAdminFavorite = "RemoveAdminFavorite";
        public const string UpdateAdminFavorite = "UpdateAdminFavorite";
        public const string AddAdminFavorite = "AddAdminFavorite";
        public const string GetAdministrators = "GetAdministrators";
        public const string GetActiveAdministrators = "GetActiveAdministrators";
        public const string GetInActiveAdministrators = "GetInActiveAdministrators";
        public const string GetAllActiveAdministratorsForListAdminsIds = "GetAllActiveAdministratorsForListAdminsIds";
        public const string GetActiveAdmins = "GetActiveAdmins";
        public const string GetAgreementTypesWithAgreements = "GetAgreementTypesWithAgreements";
        public const string GetClientAssigmentTypeById = "GetClientAssigmentTypeById";
        public const string GetAssigmentTaskTypesForAdmin = "GetAssigmentTaskTypesForAdmin";
        public const string GetAssigmentTaskTypesForClient = "GetAssigmentTaskTypesForClient";
        public const string RemoveClientAssigmanetTaskType = "RemoveClientAssigmanetTaskType";
        public const string AddClientAssigmentTaskType = "AddClientAssigmentTaskType";
        public const string HasClientHaveAssigmentTaskType = "HasClientHaveAssigmentTaskType";
        /// <summary>
        /// Same text as IClientDataFacadeMetadata.GetPrivatePersonBySsn; the two are separate equal
        /// constants, so an ordinal comparison between them returns true.
        /// </summary>
        public const string GetPrivatePersonBySsn = "GetPrivatePersonBySsn";
        public const string IsExistsDuplicatePerson = "IsExistsDuplicatePerson";
        public const string AddExternalCredentail = "AddExternalCredentail";
        public const string GetExternalCredentail = "GetExternalCredentail";
    }
}
