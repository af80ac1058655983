/*
 * Holds the names of the show-preview task implementation's container field and Do method.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl.Metadata
{
    public static class ShowPreviewTaskMetadata
    {
        public const string container = nameof(container);
        public const string Do        = nameof(Do);
    }
}
