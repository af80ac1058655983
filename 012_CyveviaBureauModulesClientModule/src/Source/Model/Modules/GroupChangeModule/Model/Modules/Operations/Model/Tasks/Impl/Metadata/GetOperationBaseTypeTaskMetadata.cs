/*
 * Two string constants, each equal to its identifier and to one IGetOperationBaseTypeTask method
 * name.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Impl.Metadata
{
    public static class GetOperationBaseTypeTaskMetadata
    {
        public const string GetOperationType = "GetOperationType";
        public const string GetCheckPointType = "GetCheckPointType";
    }
}
