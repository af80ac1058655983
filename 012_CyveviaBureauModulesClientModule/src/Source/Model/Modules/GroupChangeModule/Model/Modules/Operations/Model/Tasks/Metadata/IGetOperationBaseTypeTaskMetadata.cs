/*
 * Two constants holding the names of both IGetOperationBaseTypeTask methods, each equal to its
 * identifier.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Metadata
{
    public static class IGetOperationBaseTypeTaskMetadata
    {
        public const string GetOperationType = "GetOperationType";
        public const string GetCheckPointType = "GetCheckPointType";
    }
}
