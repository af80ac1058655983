/*
 * Holds the names of the new-document task implementation's members; _configurator keeps its
 * leading underscore in the value.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl.Metadata
{
    public static class NewDocumentFromTemplateTaskMetadata
    {
        public const string _configurator                             = nameof(_configurator);
        public const string Do                                        = nameof(Do);
    }
}
