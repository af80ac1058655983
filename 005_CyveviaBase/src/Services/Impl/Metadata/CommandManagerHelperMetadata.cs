/*
 * Five name strings held as constants, each equal to its identifier. AddWeakReferenceHandler and
 * RemoveWeakReferenceHandler differ only in their first word.
 */
namespace Cyvevia.Base.Services.Impl.Metadata
{
	public static class CommandManagerHelperMetadata
	{
		public const string CallWeakReferenceHandlers = "CallWeakReferenceHandlers";
		public const string AddHandlersToRequerySuggested = "AddHandlersToRequerySuggested";
		public const string RemoveHandlersFromRequerySuggested = "RemoveHandlersFromRequerySuggested";
		public const string AddWeakReferenceHandler = "AddWeakReferenceHandler";
		public const string RemoveWeakReferenceHandler = "RemoveWeakReferenceHandler";
	}
}
