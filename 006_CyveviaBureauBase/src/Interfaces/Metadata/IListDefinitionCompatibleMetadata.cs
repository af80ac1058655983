/*
 * Name constants for the three list definition members: restoring from, getting and resetting a
 * definition; values equal identifiers.
 */
namespace Cyvevia.Bureau.Base.Interfaces.Metadata
{
    #region IListDefinitionCompatibleMetadata
    public static class IListDefinitionCompatibleMetadata
    {
        public const string RestoreFromDefinition = "RestoreFromDefinition";
        public const string GetDefinition = "GetDefinition";
        public const string ResetDefinition = "ResetDefinition";
    }
    #endregion //IListDefinitionCompatibleMetadata
}
