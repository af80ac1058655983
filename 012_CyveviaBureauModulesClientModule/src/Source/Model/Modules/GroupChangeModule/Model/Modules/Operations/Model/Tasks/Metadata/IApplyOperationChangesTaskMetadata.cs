/*
 * One constant holding the name of IApplyOperationChangesTask's only method.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Metadata
{
    public static class IApplyOperationChangesTaskMetadata
    {
        public const string UpdateOperationBases = "UpdateOperationBases";
    }
}
