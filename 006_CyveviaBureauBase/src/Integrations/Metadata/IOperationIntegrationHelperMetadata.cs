/*
 * Name constants for the six members of the operation integration helper interface, listed in its
 * declaration order, each value identical to its identifier.
 */
namespace Cyvevia.Bureau.Base.Integrations.Metadata
{
    #region IOperationIntegrationHelperMetadata
    public static class IOperationIntegrationHelperMetadata
    {
        public const string GetTimeTrackedTopOperationGuid = "GetTimeTrackedTopOperationGuid";
        public const string IsTimeTrackedTopOperation = "IsTimeTrackedTopOperation";
        public const string CanChangeIsClosedForOperationBaseShowError = "CanChangeIsClosedForOperationBaseShowError";
        public const string CanChangeIsClosedForOperationBase = "CanChangeIsClosedForOperationBase";
        public const string SaveChangedOperationBaseShowError = "SaveChangedOperationBaseShowError";
        public const string SaveChangedOperationBase = "SaveChangedOperationBase";
    }
    #endregion //IOperationIntegrationHelperMetadata
}
