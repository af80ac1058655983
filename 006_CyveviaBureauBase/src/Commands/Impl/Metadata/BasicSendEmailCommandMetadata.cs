/*
 * Holds the names Execute and CanExecute as nameof string constants.
 */
namespace Cyvevia.Bureau.Base.Commands.Impl.Metadata
{
    public static class BasicSendEmailCommandMetadata
    {
        public const string Execute = nameof(Execute);
        public const string CanExecute = nameof(CanExecute);
    }
}
