/*
 * Unlike most name constants, GetTargetOperation holds GetTimeTrackedTopOperationGuid rather than
 * its own name.
 */
namespace Cyvevia.Bureau.Base.Integrations.Impl.Metadata
{
    public static class OperationIntegrationServiceMetadata
    {
        public const string GetTargetOperation = "GetTimeTrackedTopOperationGuid";
    }
}
