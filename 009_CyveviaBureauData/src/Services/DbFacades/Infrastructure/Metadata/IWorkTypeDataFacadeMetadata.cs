/*
 * Holds string constants naming ten work-type data operations: listing work types, fetching one by
 * numeric id or by Guid, adding, deleting, checking whether a name exists, and linking work types
 * to or unlinking them from operation types. Each value comes from nameof, so it is exactly its
 * identifier's text.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Metadata
{
    public static class IWorkTypeDataFacadeMetadata
    {
        public const string GetWorkTypes                        = nameof(GetWorkTypes);
        public const string GetWorkTypeById                     = nameof(GetWorkTypeById);
        public const string GetWorkTypeByGuid                   = nameof(GetWorkTypeByGuid);
        public const string AddWorkType                         = nameof(AddWorkType);
        public const string DeleteWorkType                      = nameof(DeleteWorkType);
        public const string DoesWorkTypeNameExist               = nameof(DoesWorkTypeNameExist);
        /// <summary>
        /// Plural form, distinct from the singular RemoveWorkTypeFromOperationType below; the two
        /// values differ only by that 's'.
        /// </summary>
        public const string RemoveWorkTypesFromOperationTypes   = nameof(RemoveWorkTypesFromOperationTypes);
        public const string GetWorkTypesLinkedToOperationType   = nameof(GetWorkTypesLinkedToOperationType);
        public const string AddWorkTypeToOperationType          = nameof(AddWorkTypeToOperationType);
        public const string RemoveWorkTypeFromOperationType     = nameof(RemoveWorkTypeFromOperationType);
    }
}
