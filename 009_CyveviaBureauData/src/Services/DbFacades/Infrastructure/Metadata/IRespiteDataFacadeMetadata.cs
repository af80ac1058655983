/*
 * Names for the respite data facade, kept as string constants that repeat their identifiers. The
 * two facade names in the middle of the list each come with a PropertyPath built from the constant
 * on every read, while the remaining names are plain strings. As constants, their values are
 * inlined into callers at build time.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Metadata
{
    public static class IRespiteDataFacadeMetadata
    {
        public const string GetRespiteStatusTypes = "GetRespiteStatusTypes";
        public const string GetRespiteRequests = "GetRespiteRequests";
        public const string GetRespiteRequestById = "GetRespiteRequestById";
        public const string GetRespiteRequestIncludeClientsById = "GetRespiteRequestIncludeClientsById";
        public const string GetRespiteStatusTypeById = "GetRespiteStatusTypeById";
        public const string DeleteRespiteRequest = "DeleteRespiteRequest";
        public const string DeleteRespiteClient = "DeleteRespiteClient";
        public const string DeleteRespiteClients = "DeleteRespiteClients";
        public const string GetRespiteClient = "GetRespiteClient";
        public const string GetRespiteRequest = "GetRespiteRequest";
        public const string AddRespiteRequest = "AddRespiteRequest";
        public const string GetCurrentTaxYear = "GetCurrentTaxYear";
        public const string CreateBureauRespiteRequest = "CreateBureauRespiteRequest";
        public const string GetCommandTypes = "GetCommandTypes";
        /// <summary>
        /// Has the same text as the equally named constants in the admin, partner, Sru and subject
        /// metadata classes, yet it is a separate declaration, so editing it does not update them.
        /// </summary>
        public const string ClientDataFacade = "ClientDataFacade";
        public static PropertyPath ClientDataFacadePath {get{return new PropertyPath(ClientDataFacade);}}
        public const string BureauInformationDataFacade = "BureauInformationDataFacade";
        public static PropertyPath BureauInformationDataFacadePath {get{return new PropertyPath(BureauInformationDataFacade);}}
        public const string GetSlimRespiteClientList = "GetSlimRespiteClientList";
        public const string GetSlimIncomDeclarationAdministrator = "GetSlimIncomDeclarationAdministrator";
        public const string GetRespiteClients = "GetRespiteClients";
    }
}
