/*
 * Same mapping as OperationIntegrationServiceMetadata: GetTargetOperation holds the name
 * GetTimeTrackedTopOperationGuid.
 */
namespace Cyvevia.Bureau.Base.Integrations.Metadata
{
    public static class IOperationIntegrationServiceMetadata
    {
        public const string GetTargetOperation = "GetTimeTrackedTopOperationGuid";
    }
}
