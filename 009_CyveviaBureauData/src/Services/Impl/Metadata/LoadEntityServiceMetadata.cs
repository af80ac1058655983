/*
 * Declares self-named string constants; all seven names in ILoadEntityServiceMetadata appear here
 * in a different order, along with container and AddOperationsForLoadOperationsForIntegration.
 */
namespace Cyvevia.Bureau.Data.Services.Impl.Metadata
{
    public static class LoadEntityServiceMetadata
    {
        public const string container = nameof(container);
        /// <summary>
        /// Singular and plural names differ by one letter, so "LoadPersonForIntegration" and
        /// "LoadPersonsForIntegration" are distinct strings that an ordinal comparison keeps apart.
        /// </summary>
        public const string LoadPersonForIntegration = nameof(LoadPersonForIntegration);
        public const string LoadPersonsForIntegration = nameof(LoadPersonsForIntegration);
        public const string LoadOperationForIntegration = nameof(LoadOperationForIntegration);
        public const string LoadOperationsForIntegration = nameof(LoadOperationsForIntegration);
        public const string AddOperationsForLoadOperationsForIntegration = nameof(AddOperationsForLoadOperationsForIntegration);
        public const string LoadClientOperationsWithTimeTrackedForIntegration = nameof(LoadClientOperationsWithTimeTrackedForIntegration);
        public const string LoadOperationTypeForIntegration = nameof(LoadOperationTypeForIntegration);
        public const string LoadOperationTypesForIntegration = nameof(LoadOperationTypesForIntegration);
    }
}
