/*
 * Holds the names of the Execute and CanExecute members as nameof string constants.
 */
namespace Cyvevia.Bureau.Base.Commands.Impl.Metadata
{
    public static class LogOutCommandMetadata
    {
        public const string Execute = nameof(Execute);
        public const string CanExecute = nameof(CanExecute);
    }
}
