/*
 * Holds seven self-named constants, all repeated with identical values in
 * LoadEntityServiceMetadata.
 */
namespace Cyvevia.Bureau.Data.Services.Metadata
{
    public static class ILoadEntityServiceMetadata
    {
        /// <summary>
        /// Singular and plural names differ by a single s, for instance
        /// "LoadOperationTypeForIntegration" and "LoadOperationTypesForIntegration", so they are
        /// distinct values.
        /// </summary>
        public const string LoadPersonForIntegration = nameof(LoadPersonForIntegration);
        public const string LoadPersonsForIntegration = nameof(LoadPersonsForIntegration);
        public const string LoadOperationForIntegration = nameof(LoadOperationForIntegration);
        public const string LoadOperationsForIntegration = nameof(LoadOperationsForIntegration);
        public const string LoadOperationTypeForIntegration = nameof(LoadOperationTypeForIntegration);
        public const string LoadOperationTypesForIntegration = nameof(LoadOperationTypesForIntegration);
        public const string LoadClientOperationsWithTimeTrackedForIntegration = nameof(LoadClientOperationsWithTimeTrackedForIntegration);
    }
}
