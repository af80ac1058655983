namespace Cyvevia.Bureau.Base.Tasks.Metadata
{
    /// <summary>
    /// Holds string constants naming Do and InvalidSubjectAskIfClose, each value equal to its name.
    /// </summary>
    public static class IAskIfUserWantsToSaveTaskMetadata
    {
        public const string Do = "Do";
        public const string InvalidSubjectAskIfClose = "InvalidSubjectAskIfClose";
    }
}
