/*
 * Names for the partner data facade as string constants matching their identifiers; only
 * ClientDataFacade is also exposed as a PropertyPath, created anew on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Metadata
{
    public static class IPartnerDataFacadeMetadata
    {
        public const string ClientDataFacade = "ClientDataFacade";
        public static PropertyPath ClientDataFacadePath {get{return new PropertyPath(ClientDataFacade);}}
        /// <summary>
        /// The constants below have no PropertyPath pair. Each value repeats its identifier letter
        /// for letter, and renaming an identifier alone leaves the old text in place.
        /// </summary>
        public const string SavePartner = "SavePartner";
        public const string CreatePartner = "CreatePartner";
        public const string GetPartnerClients = "GetPartnerClients";
        public const string GetPartnerByMemberId = "GetPartnerByMemberId";
        public const string GetClientPartners = "GetClientPartners";
        public const string GetClientPartnersByFiscalYear = "GetClientPartnersByFiscalYear";
        public const string DeleteEmployeeFromPartner = "DeleteEmployeeFromPartner";
        public const string DeletePartnerEmployees = "DeletePartnerEmployees";
        public const string AddPartnerMember = "AddPartnerMember";
        public const string CheckIfPartnerMemberExits = "CheckIfPartnerMemberExits";
        public const string AddPartnerToPartnerMemberTable = "AddPartnerToPartnerMemberTable";
        public const string UpdateEmployeeAddress = "UpdateEmployeeAddress";
    }
}
