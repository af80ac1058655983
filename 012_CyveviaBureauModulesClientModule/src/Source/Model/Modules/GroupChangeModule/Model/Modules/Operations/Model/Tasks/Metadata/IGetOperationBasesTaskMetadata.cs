/*
 * Two constants holding the names of both IGetOperationBasesTask methods, each equal to its
 * identifier.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Metadata
{
    public static class IGetOperationBasesTaskMetadata
    {
        public const string Operations = "Operations";
        public const string OperationsAndCheckpoints = "OperationsAndCheckpoints";
    }
}
