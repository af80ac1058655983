/*
 * Holds the name of the show-detail-tab task implementation's Do method.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl.Metadata
{
    public static class ShowDetailTabTaskMetadata
    {
        public const string Do = nameof(Do);
    }
}
