/*
 * Three string constants equal to their identifiers: juridical, physical and SelectTemplate.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.Model.Impl.Metadata
{
    public static class ClientBasicInfoEditorItemTemplateSelectorMetadata
    {
        public const string juridical = "juridical";
        public const string physical = "physical";
        public const string SelectTemplate = "SelectTemplate";
    }
}
