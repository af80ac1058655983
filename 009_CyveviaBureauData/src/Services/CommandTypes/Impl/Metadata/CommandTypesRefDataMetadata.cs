/*
 * Two string constants ending in Guid, each value equal to its member name.
 */
namespace Cyvevia.Bureau.Data.Services.CommandTypes.Impl.Metadata
{
    public static class CommandTypesRefDataMetadata
    {
        public  const string MaterialInlamningCommandTypeGuid = "MaterialInlamningCommandTypeGuid";
        public const string ERPSystemGuid = "ERPSystemGuid";
    }
}
