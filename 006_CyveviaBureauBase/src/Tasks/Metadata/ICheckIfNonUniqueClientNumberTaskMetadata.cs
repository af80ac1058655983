namespace Cyvevia.Bureau.Base.Tasks.Metadata
{
    /// <summary>
    /// Holds one string constant, AskIfUserWantToSaveIfNonUnique, whose value equals its name.
    /// </summary>
    public static class ICheckIfNonUniqueClientNumberTaskMetadata
    {
        public const string AskIfUserWantToSaveIfNonUnique = "AskIfUserWantToSaveIfNonUnique";
    }
}
