/*
 * Holds string constants naming members: setupConfigurator, Do and InvalidSubjectAskIfClose. A
 * nested class names two message keys.
 */
namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    public static class AskIfUserWantsToSaveTaskMetadata
    {
        public const string setupConfigurator = "setupConfigurator";
        public const string Do = "Do";
        public const string InvalidSubjectAskIfClose = "InvalidSubjectAskIfClose";

        /// <summary>
        /// Message key names, kept apart from the member names above.
        /// </summary>
        public static class MessagesMetadata
        {
            public const string DoYouWannaSave = "DoYouWannaSave";
            public const string InValid = "InValid";
        }
    }
}
