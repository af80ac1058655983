/*
 * Name constants for the system filter data provider, each valued with its own name. They cover
 * configurator, the three public lookups and Merge, then paired co-worker and responsible helpers
 * for checkpoints and operations. Last come the relevant-checkpoint and relevant-operation
 * lookups, AsFan, AsAdministrator and AsManager.
 */
namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.SystemFilter.Impl.Metadata
{
    public static class SystemFilterDataProviderMetadata
    {
        public const string configurator = "configurator";

        /// <summary>
        /// A single name cannot tell the two GetClientOfficialIds overloads apart.
        /// </summary>
        public const string GetClientOfficialIds = "GetClientOfficialIds";
        public const string GetClientIds = "GetClientIds";
        public const string GetFavoriteClientIds = "GetFavoriteClientIds";
        public const string Merge = "Merge";

        public const string AsCheckPointCoWorker = "AsCheckPointCoWorker";
        public const string AsOperationCoWorker = "AsOperationCoWorker";

        public const string AsCheckPointResponsible = "AsCheckPointResponsible";
        public const string AsOperationResponsible = "AsOperationResponsible";

        public const string GetRelevantCheckPoints = "GetRelevantCheckPoints";
        public const string GetRelevantOperations = "GetRelevantOperations";

        public const string AsFan = "AsFan";

        public const string AsAdministrator = "AsAdministrator";
        public const string AsManager = "AsManager";
    }
}
