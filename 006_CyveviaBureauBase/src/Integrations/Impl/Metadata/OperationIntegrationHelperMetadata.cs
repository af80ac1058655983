/*
 * Name constants for the operation integration helper implementation: a lowercase field name for
 * its integration data facade and one entry for each of the six interface methods, each value
 * equal to its identifier.
 */
namespace Cyvevia.Bureau.Base.Integrations.Impl.Metadata
{
    #region OperationIntegrationHelperMetadata
    public static class OperationIntegrationHelperMetadata
    {
        public const string integrationDataFacade = "integrationDataFacade";
        public const string GetTimeTrackedTopOperationGuid = "GetTimeTrackedTopOperationGuid";
        public const string CanChangeIsClosedForOperationBaseShowError = "CanChangeIsClosedForOperationBaseShowError";
        public const string CanChangeIsClosedForOperationBase = "CanChangeIsClosedForOperationBase";
        public const string SaveChangedOperationBaseShowError = "SaveChangedOperationBaseShowError";
        public const string SaveChangedOperationBase = "SaveChangedOperationBase";
        public const string IsTimeTrackedTopOperation = "IsTimeTrackedTopOperation";
    }
    #endregion //OperationIntegrationHelperMetadata
}
