/*
 * Holds operation database facade names as string constants equal to their field names. Most of
 * them, such as GetTopOperations, AddOperation and the fiscal-year top operation lookups, have
 * identical values in IOperationDataFacadeMetadata.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Metadata
{
    public static class IOperationDbFacadeMetadata
    {
        public const string GetTopOperations = "GetTopOperations";

        public const string AddOperation = "AddOperation";

        /// <summary>
        /// AddChildOperation and DeleteOperationBase have no constant of the same name in
        /// IOperationDataFacadeMetadata.
        /// </summary>
        public const string AddChildOperation = "AddChildOperation";

        public const string DeleteOperationBase = "DeleteOperationBase";

        public const string GetOperationById = "GetOperationById";

        public const string GetOperationTypes = "GetOperationTypes";

        public const string OperationTypeExists = "OperationTypeExists";

        public const string CreateOperationType = "CreateOperationType";

        public const string AddOperationType = "AddOperationType";

        public const string GetOperationAssignmentTypes = "GetOperationAssignmentTypes";

        public const string AddOperationAssignmentType = "AddOperationAssignmentType";

        public const string RemoveOperationAssignmentType = "RemoveOperationAssignmentType";

        public const string GetPreviousFiscalYearTopOperation = "GetPreviousFiscalYearTopOperation";

        public const string GetNextFiscalYearTopOperation = "GetNextFiscalYearTopOperation";
    }
}
