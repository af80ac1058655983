/*
 * Holds the names of the template editor selector's juridical and physical editor members and its
 * SelectTemplate method.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl.Metadata
{
    public static class ClientTemplateEditorItemTemplateSelectorMetadata
    {
        public const string juridicalEditor          = nameof(juridicalEditor);
        public const string physicalEditor           = nameof(physicalEditor);
        public const string SelectTemplate           = nameof(SelectTemplate);
    }
}
