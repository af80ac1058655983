/*
 * Holds one string constant for each method name of IOperationDataFacade, each value spelled
 * exactly as its field name. The values are const, so they are copied into any referencing
 * assembly at compile time, and editing one here needs those callers rebuilt. Renaming an
 * interface method does not update its string, so the two must be kept in step by hand.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Metadata
{
    public static class IOperationDataFacadeMetadata
    {
        /// <summary>
        /// Several names here, such as AddOperation and GetTopOperations, also appear with the same
        /// value in IOperationDbFacadeMetadata.
        /// </summary>
        public const string AddOperation = "AddOperation";

        /// <summary>
        /// One constant serves both GetOperationById overloads, the one taking an IBureauDbContext
        /// and the one taking only the id, so a key built from it cannot tell them apart.
        /// </summary>
        public const string GetOperationById = "GetOperationById";

        public const string GetOperationByGuid = "GetOperationByGuid";

        public const string GetOperationsByOperationTypeId = "GetOperationsByOperationTypeId";

        public const string DeleteOperation = "DeleteOperation";

        public const string GetPreviousFiscalYearTopOperation = "GetPreviousFiscalYearTopOperation";

        public const string GetNextFiscalYearTopOperation = "GetNextFiscalYearTopOperation";

        public const string GetTopOperations = "GetTopOperations";

        public const string GetAssignmentTypes = "GetAssignmentTypes";

        public const string GetOperationTypes = "GetOperationTypes";

        public const string GetOperationTypeById = "GetOperationTypeById";

        public const string HasOperationInstances = "HasOperationInstances";

        public const string GetOperationTypesWithCheckPointTypes = "GetOperationTypesWithCheckPointTypes";

        public const string GetOperationTypesWithPeriodTypes = "GetOperationTypesWithPeriodTypes";

        public const string ConfigureCoWorker = "ConfigureCoWorker";

        public const string OperationTypeExists = "OperationTypeExists";

        public const string PersonHasOperationType = "PersonHasOperationType";

        public const string DeleteOperationType = "DeleteOperationType";

        public const string CreateOperationType = "CreateOperationType";

        public const string AddOperationType = "AddOperationType";

        public const string CreateCheckPointType = "CreateCheckPointType";

        public const string AddCheckPointType = "AddCheckPointType";

        public const string AddCheckPointTypeToPerson = "AddCheckPointTypeToPerson";

        public const string GetCommandTypes = "GetCommandTypes";

        public const string RemoveCommand = "RemoveCommand";

        public const string DeleteCheckPointType = "DeleteCheckPointType";

        public const string GetCheckPointEvents = "GetCheckPointEvents";

        public const string GetCheckPoints = "GetCheckPoints";

        /// <summary>
        /// GetCheckPointsQueryable and GetOperationsQueryable have their own constants, separate
        /// from those of the IEnumerable methods GetCheckPoints and GetOperations.
        /// </summary>
        public const string GetCheckPointsQueryable = "GetCheckPointsQueryable";

        public const string GetOperations = "GetOperations";

        public const string GetOperationsQueryable = "GetOperationsQueryable";

        public const string GetOperationAssignmentTypes = "GetOperationAssignmentTypes";

        public const string AddOperationAssignmentType = "AddOperationAssignmentType";

        public const string RemoveOperationAssignmentType = "RemoveOperationAssignmentType";
    }
}
