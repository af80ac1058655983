/*
 * Holds eight string constants, each equal to its own identifier. UpdateOperationBases matches the
 * IApplyOperationChangesTask method of that name; the lower-case entries and GetEndMonth have no
 * counterpart on that interface.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Impl.Metadata
{
    public static class ApplyOperationChangesTaskMetadata
    {
        public const string configurator = "configurator";
        public const string authorizationForClientModificationTask = "authorizationForClientModificationTask";
        public const string monitoredSaveTask = "monitoredSaveTask";
        public const string getOperationBaseTypeTask = "getOperationBaseTypeTask";
        public const string getMatchesForChangeTask = "getMatchesForChangeTask";
        public const string getOperationPeriodTypeEnumTask = "getOperationPeriodTypeEnumTask";
        public const string UpdateOperationBases = "UpdateOperationBases";
        public const string GetEndMonth = "GetEndMonth";
    }
}
