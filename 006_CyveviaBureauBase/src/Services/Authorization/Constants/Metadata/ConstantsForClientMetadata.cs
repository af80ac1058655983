/*
 * Holds string constants, each equal to its identifier, for client authorization names. A nested
 * ClientListMetadata holds ListType and KeyColumnName.
 */
using Cyvevia.Bureau.Base.Services.Authorization;
using Metadata=Cyvevia.Bureau.Base.Services.Authorization.Metadata;

namespace Cyvevia.Bureau.Base.Services.Authorization.Constants.Metadata 
{
    public static class ConstantsForClientMetadata
    {
        public static class ClientListMetadata 
        {
            public const string ListType = "ListType";
            public const string KeyColumnName = "KeyColumnName";
        }

        /// <summary>
        /// Name is a plain identifier value, unlike the Auth names that follow.
        /// </summary>
        public const string Name = "Name";
        /// <summary>
        /// These three rights have no scope partner, and each stands alone.
        /// </summary>
        public const string AuthClientListMultiChange = "AuthClientListMultiChange";
        public const string AuthModifyAdministratorOnClient = "AuthModifyAdministratorOnClient";
        public const string AuthDeleteClient = "AuthDeleteClient";
        /// <summary>
        /// Most rights from here on come in pairs: one for all clients and one for the user's own
        /// clients. The own-clients name ends in My for editing, fiscal year, activation,
        /// agreements and documents, and in Own for assignment tasks, folder templates, person type
        /// and the access right. Values keep each spelling exactly, so these forms are not
        /// interchangeable as strings.
        /// </summary>
        public const string AuthEditAllClients = "AuthEditAllClients";
        public const string AuthEditMyClients = "AuthEditMyClients";
        public const string AuthFiscalYearAdministrationOnAllClients = "AuthFiscalYearAdministrationOnAllClients";
        public const string AuthFiscalYearAdministrationOnMyClients = "AuthFiscalYearAdministrationOnMyClients";
        public const string AuthActivateOrDeActivateClientOnAllClients = "AuthActivateOrDeActivateClientOnAllClients";
        public const string AuthActivateOrDeActivateClientOnMyClients = "AuthActivateOrDeActivateClientOnMyClients";
        public const string AuthAgreementAdministrationOnAllClients = "AuthAgreementAdministrationOnAllClients";
        public const string AuthAgreementAdministrationOnMyClients = "AuthAgreementAdministrationOnMyClients";
        /// <summary>
        /// AuthAdministrateTemplateCompanies has no scope partner, unlike its neighbors.
        /// </summary>
        public const string AuthAdministrateTemplateCompanies = "AuthAdministrateTemplateCompanies";
        public const string AuthAdministrateClientAssignmentTaskOnAllClients = "AuthAdministrateClientAssignmentTaskOnAllClients";
        public const string AuthAdministrateClientAssignmentTaskOnOwnClients = "AuthAdministrateClientAssignmentTaskOnOwnClients";
        public const string AuthAdministrateFolderTemplateOnAllClients = "AuthAdministrateFolderTemplateOnAllClients";
        public const string AuthAdministrateFolderTemplateOnOwnClients = "AuthAdministrateFolderTemplateOnOwnClients";
        public const string AuthToChangePersonTypeOnAllClients = "AuthToChangePersonTypeOnAllClients";
        public const string AuthToChangePersonTypeOnOwnClients = "AuthToChangePersonTypeOnOwnClients";
        public const string AuthToAccessPenneoOnAllClients = "AuthToAccessPenneoOnAllClients";
        public const string AuthToAccessPenneoOnOwnClients = "AuthToAccessPenneoOnOwnClients";
		public const string AuthAdministrateDocumentsOnAllClients = "AuthAdministrateDocumentsOnAllClients";
		public const string AuthAdministrateDocumentsOnMyClients = "AuthAdministrateDocumentsOnMyClients";
	}
}
