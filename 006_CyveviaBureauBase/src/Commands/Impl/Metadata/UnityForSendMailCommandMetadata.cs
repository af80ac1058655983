/*
 * Holds the name Mgr as a string constant built with nameof.
 */
namespace Cyvevia.Bureau.Base.Commands.Impl.Metadata
{
	public static class UnityForSendMailCommandMetadata
    {
        public const string Mgr = nameof(Mgr);
    }
}
