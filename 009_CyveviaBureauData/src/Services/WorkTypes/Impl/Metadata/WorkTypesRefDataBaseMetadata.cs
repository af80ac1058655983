/*
 * Names the members of the reference-data base: a SystemDefinedWorkTypeGuids entry plus the two
 * contract methods, each value equal to its identifier.
 */
namespace Cyvevia.Bureau.Data.Services.WorkTypes.Impl.Metadata
{
    public static class WorkTypesRefDataBaseMetadata
    {
        public const string SystemDefinedWorkTypeGuids          = nameof(SystemDefinedWorkTypeGuids);
        public const string GetTransportWorkTypeGuid            = nameof(GetTransportWorkTypeGuid);
        public const string IsSystemDefinedWorkTypeGuid          = nameof(IsSystemDefinedWorkTypeGuid);
    }
}
