/*
 * AddOperation and AddChildOperation match the two methods of IAddOperationTask and the constants
 * in AddOperationTaskMetadata.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Metadata
{
    public static class IAddOperationTaskMetadata
    {
        public const string AddOperation = nameof(AddOperation);
        public const string AddChildOperation = nameof(AddChildOperation);
    }
}
