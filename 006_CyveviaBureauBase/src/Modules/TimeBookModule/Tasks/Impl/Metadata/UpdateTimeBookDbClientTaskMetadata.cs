/*
 * Holds eight string constants, each equal to its identifier, for the client update task and the
 * helper steps around it.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.TimeBookModule.Tasks.Impl.Metadata
{
    public static class UpdateTimeBookDbClientTaskMetadata
    {
        /// <summary>
        /// These two lowercase constants sit beside PascalCase ones, and every value matches its
        /// identifier exactly, case included.
        /// </summary>
        public const string configurator = "configurator";
        public const string fiscalYearDbFacade = "fiscalYearDbFacade";
        public const string ClientExists = "ClientExists";
        public const string UpdateClient = "UpdateClient";
        public const string CleanUpPostalCode = "CleanUpPostalCode";
        public const string CreateNewClient = "CreateNewClient";
        public const string GetCompanyTypeName = "GetCompanyTypeName";
        public const string GetTurnoverInMillion = "GetTurnoverInMillion";
    }
}
