/*
 * Four names for the Sru data facade, each paired with a PropertyPath that a getter constructs
 * from the constant on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Metadata
{
    public static class ISruDataFacadeMetadata
    {
        /// <summary>
        /// ClientDataFacade and DocumentDataFacade repeat texts declared in
        /// IAdminDataFacadeMetadata; FiscalYearDataFacade and RespiteDataFacade appear in no other
        /// metadata class.
        /// </summary>
        public const string ClientDataFacade = "ClientDataFacade";
        public static PropertyPath ClientDataFacadePath {get{return new PropertyPath(ClientDataFacade);}}
        public const string FiscalYearDataFacade = "FiscalYearDataFacade";
        public static PropertyPath FiscalYearDataFacadePath {get{return new PropertyPath(FiscalYearDataFacade);}}
        public const string RespiteDataFacade = "RespiteDataFacade";
        public static PropertyPath RespiteDataFacadePath {get{return new PropertyPath(RespiteDataFacade);}}
        public const string DocumentDataFacade = "DocumentDataFacade";
        public static PropertyPath DocumentDataFacadePath {get{return new PropertyPath(DocumentDataFacade);}}
    }
}
