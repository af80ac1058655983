/*
 * Holds the names of the dirty-row navigation task implementation's save-prompt task field and Do
 * method.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl.Metadata
{
    public static class PreventNavigatingFromDirtyRowTaskMetadata
    {
        public const string askIfUserWantsToSaveTask               = nameof(askIfUserWantsToSaveTask);
        public const string Do                                     = nameof(Do);
    }
}
