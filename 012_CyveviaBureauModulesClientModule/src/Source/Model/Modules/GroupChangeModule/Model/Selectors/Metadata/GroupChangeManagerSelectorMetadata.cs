/*
 * Three string constants equal to their identifiers: two lower camelCase entries and
 * SelectTemplate.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Selectors.Metadata
{
    public static class GroupChangeManagerSelectorMetadata
    {
        public const string clientData = "clientData";
        public const string operations = "operations";
        public const string SelectTemplate = "SelectTemplate";
    }
}
