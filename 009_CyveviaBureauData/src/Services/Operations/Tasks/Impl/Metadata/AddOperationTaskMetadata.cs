/*
 * Holds self-named constants; AddOperation and AddChildOperation match IAddOperationTaskMetadata
 * and the two methods of IAddOperationTask, while the rest appear only here.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Impl.Metadata
{
    public static class AddOperationTaskMetadata
    {
        public const string container = nameof(container);
        /// <summary>
        /// periodStartDate and periodEndDate hold their names as text, not DateTime values.
        /// </summary>
        public const string periodStartDate = nameof(periodStartDate);
        public const string periodEndDate = nameof(periodEndDate);
        public const string entityFactory = nameof(entityFactory);
        public const string operationBaseService = nameof(operationBaseService);
		public const string AddOperation = nameof(AddOperation);
		public const string AddChildOperation = nameof(AddChildOperation);
		public const string DoAddOperation = nameof(DoAddOperation);
		public const string AddOperationAssigment = nameof(AddOperationAssigment);
    }
}
