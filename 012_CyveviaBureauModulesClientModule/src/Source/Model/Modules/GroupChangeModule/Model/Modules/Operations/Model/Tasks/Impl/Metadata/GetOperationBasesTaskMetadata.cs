/*
 * Three string constants equal to their identifiers; Operations and OperationsAndCheckpoints
 * repeat the IGetOperationBasesTask method names.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Impl.Metadata
{
    public static class GetOperationBasesTaskMetadata
    {
        public const string configurator = "configurator";
        public const string Operations = "Operations";
        public const string OperationsAndCheckpoints = "OperationsAndCheckpoints";
    }
}
