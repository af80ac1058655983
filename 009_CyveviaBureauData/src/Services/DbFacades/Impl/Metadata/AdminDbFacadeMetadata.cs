/*
 * Holds string constants whose values repeat their own identifiers. Comments group them into
 * dependency names, method names and, in the nested MessagesMetadata class, message keys. Because
 * they are const, their values are compiled into every referencing assembly, so a changed value
 * takes effect there only after a rebuild.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl.Metadata
{
    public static class AdminDbFacadeMetadata
    {
        #region Properties

        // Dependencies
        public const string container = "container";
        /// <summary>
        /// The dependency constants are lower camel case, and their values match that casing
        /// exactly.
        /// </summary>
        public const string personDbFacade = "personDbFacade";
        public const string entityFactory = "entityFactory";

        // Methods
        public const string GetFirstSystemAdministrator = "GetFirstSystemAdministrator";
        /// <summary>
        /// Each method-name value is spelled exactly like its constant. Renaming a constant needs
        /// the string changed too, or the two drift apart.
        /// </summary>
        public const string SaveAdministrator = "SaveAdministrator";
        public const string DeleteAdministrator = "DeleteAdministrator";
        public const string GetAdminsSignatures = "GetAdminsSignatures";
        public const string GetAllAdmins = "GetAllAdmins";
        public const string GetAdminWithCustomFields = "GetAdminWithCustomFields";
        public const string GetAdminById = "GetAdminById";
        public const string GetActiveAdminBySignature = "GetActiveAdminBySignature";
        public const string GetAdminPasswordBySignature = "GetAdminPasswordBySignature";
        public const string GetAdminFavorite = "GetAdminFavorite";
        public const string RemoveAdminFavorite = "RemoveAdminFavorite";
        public const string AddAdminFavorite = "AddAdminFavorite";
        public const string UpdateAdminFavorite = "UpdateAdminFavorite";
        public const string SetDefaultAdmin = "SetDefaultAdmin";
        /// <summary>
        /// SetDefaultAdmin is followed by one constant for each SetDefaultAdminOn variant, nine in
        /// all, each with the same name-equals-value pattern.
        /// </summary>
        public const string SetDefaultAdminOnClientAdmins = "SetDefaultAdminOnClientAdmins";
        public const string SetDefaultAdminOnActivities = "SetDefaultAdminOnActivities";
        public const string SetDefaultAdminOnCommunications = "SetDefaultAdminOnCommunications";
        public const string SetDefaultAdminOnDocuments = "SetDefaultAdminOnDocuments";
        public const string SetDefaultAdminOnMaterials = "SetDefaultAdminOnMaterials";
        public const string SetDefaultAdminOnOperationAssignments = "SetDefaultAdminOnOperationAssignments";
        public const string SetDefaultAdminOnOperations = "SetDefaultAdminOnOperations";
        public const string SetDefaultAdminOnRespiteDeliveryPlans = "SetDefaultAdminOnRespiteDeliveryPlans";
        public const string SetDefaultAdminOnRespiteRequests = "SetDefaultAdminOnRespiteRequests";
        public const string DeleteLastOpenedDocuments = "DeleteLastOpenedDocuments";
        public const string AddMainOfficeToAdminOfficies = "AddMainOfficeToAdminOfficies";
        public const string DeleteClientViews = "DeleteClientViews";
        public const string CannotBeUpdated = "CannotBeUpdated";
        #endregion
        #region Messages

        /// <summary>
        /// Message keys live in a nested static class, so callers reach them as
        /// AdminDbFacadeMetadata.MessagesMetadata.Header and so on.
        /// </summary>
        public static class MessagesMetadata
        {
            public const string VerifyDeletion = "VerifyDeletion";

            public const string StillHasClientWarning = "StillHasClientWarning";

            public const string Header = "Header";

            /// <summary>
            /// The remove, deactivate and change-user-type keys below share a separate header key,
            /// LastSystemAdministratorHeader, apart from the general Header.
            /// </summary>
            public const string RemoveLastSystemAdministrator = "RemoveLastSystemAdministrator";

            public const string DeActivateLastSystemAdministrator = "DeActivateLastSystemAdministrator";

            public const string ChangeUserTypeLastSystemAdministrator = "ChangeUserTypeLastSystemAdministrator";

            public const string LastSystemAdministratorHeader = "LastSystemAdministratorHeader";
        }
        #endregion

    }
}
