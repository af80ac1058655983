/*
 * Names the two IWorkTypesRefDataBase members as strings; values equal identifiers, matching the
 * same-named base metadata constants.
 */
namespace Cyvevia.Bureau.Data.Services.WorkTypes.Metadata
{
    public static class IWorkTypesRefDataBaseMetadata
    {
        public const string GetTransportWorkTypeGuid            = nameof(GetTransportWorkTypeGuid);
        public const string IsSystemDefinedWorkTypeGuid         = nameof(IsSystemDefinedWorkTypeGuid);
    }
}
