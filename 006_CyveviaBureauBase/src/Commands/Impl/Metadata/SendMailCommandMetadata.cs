/*
 * Holds member names for a send mail command as string constants. The five lowercase ones are
 * written as literals, so their values stay fixed on rename, and the rest use nameof and track
 * their identifiers.
 */
namespace Cyvevia.Bureau.Base.Commands.Impl.Metadata
{
    public static class SendMailCommandMetadata
    {
        public const string receiverEmailId = "receiverEmailId";
        public const string senderEmailId = "senderEmailId";
        public const string clientId = "clientId";
        public const string contactPersonId = "contactPersonId";
        public const string wrapperList = "wrapperList";
        public const string CanExecute = nameof(CanExecute);

        public const string SendEmailFromClientExecute = nameof(SendEmailFromClientExecute);

        public const string Execute = nameof(Execute);

        public const string RemoveWrapperFromListAndStopSubscribing = nameof(RemoveWrapperFromListAndStopSubscribing);
    }
}
