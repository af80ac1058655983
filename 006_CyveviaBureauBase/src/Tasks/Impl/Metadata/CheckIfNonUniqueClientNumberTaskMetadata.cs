/*
 * Holds one string constant, AskIfUserWantToSaveIfNonUnique, whose value equals its name.
 */
namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    public static class CheckIfNonUniqueClientNumberTaskMetadata
    {
        public const string AskIfUserWantToSaveIfNonUnique = "AskIfUserWantToSaveIfNonUnique";
    }
}
